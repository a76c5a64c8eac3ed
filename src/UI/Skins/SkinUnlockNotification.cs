/*
 * Sets the notification icon to the selector sprite of the given skin type and id when Init is
 * called.
 */
using UnityEngine;
using UnityEngine.UI;
using Skins;

namespace UI.Skins
{
    public class SkinUnlockNotification : MonoBehaviour
    {
        [SerializeField] private Image _icon;
        
        public void Init(SkinType skinType, SkinId skinId)
        {
            _icon.sprite = SkinsManager.Instance.GetSkinAssets(skinType, skinId).SkinSelectorSprite;
        }
    }
}
