/*
 * Shows how many skins of one type are unlocked out of the total, such as "2/8". The text is
 * written at Start and again on every skin unlocked event.
 */
using Skins;
using UnityEngine;
using UnityEngine.UI;
using Event = Events.Event;

namespace UI.Skins
{
    public class SkinsTab : Tab
    {
        public SkinType SkinType;
    
        [SerializeField] private Text _progressText;
    
        private void Awake()
        {
            base.Awake();
            // Subscribing in Awake means unlocks raised after this point refresh the text, even
            // before Start.
            Events.GameEvents.AddListener(Events.SkinEvent.UNLOCKED, OnSkinUnlocked);
        }
    
        private void Start()
        {
            UpdateProgressText();
        }
    
        /// <summary>
        /// Any unlock refreshes the text, whatever its skin type.
        /// </summary>
        private void OnSkinUnlocked(Event obj)
        {
            UpdateProgressText();
        }
    
        private void UpdateProgressText()
        {
            _progressText.text = SkinsManager.Instance.GetUnlockedSkinsCountForType(SkinType) + "/" +
                                 SkinsManager.Instance.GetSkinsCountForType(SkinType);
        }
    
        private void OnDestroy()
        {
            // Removes the listener so a destroyed tab no longer gets unlock events.
            Events.GameEvents.RemoveListener(Events.SkinEvent.UNLOCKED, OnSkinUnlocked);
        }
    }
}
