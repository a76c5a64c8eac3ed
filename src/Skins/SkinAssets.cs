/*
 * Serializable per-skin data for a skin selector: an id, a sprite and an unlock text looked up
 * through Lean Localization, optionally filled with one parameter.
 */
using Lean.Localization;
using UnityEngine;
using Skins.PlayerSkins;
using Skins.SettingSkins;

namespace Skins
{
    [System.Serializable]
    public class SkinAssets
    {
        public SkinId Id;
        public Sprite SkinSelectorSprite;

        [LeanPhraseName]
        [SerializeField] private string _localizedUnlockingPhrase;
        [SerializeField] private string _localizedUnlockingParameterValue;

        public string GetUnlockingText()
        {
            string translation = LeanLocalization.GetTranslationText(_localizedUnlockingPhrase);

            // A null or empty lookup falls back to the raw phrase name.
            if (string.IsNullOrEmpty(translation))
            {
                translation = _localizedUnlockingPhrase;
            }

            // The value fills the translation's format slot, e.g. "Reach {0}" with "5" gives
            // "Reach 5".
            if (!string.IsNullOrEmpty(_localizedUnlockingParameterValue))
            {
                return string.Format(translation, _localizedUnlockingParameterValue);
            }
            else
            {
                return translation;
            }
        }
    }
}
