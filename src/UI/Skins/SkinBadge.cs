/*
 * Shows this object only while one of its configured skin types has more unlocked skins than used
 * ones; it checks at Start and again on each first-time-use event naming one of those types.
 */
using Events;
using Skins;
using System.Linq;
using UnityEngine;

namespace UI.Skins
{
	public class SkinBadge : MonoBehaviour
	{
		[SerializeField]
		private SkinType[] _skinTypes;
    
		private void Awake()
		{
			GameEvents.AddListener(SkinEvent.USED_FIRST_TIME, OnSkinsChange);
		}

		private void Start()
		{
			UpdateVisibility();
		}

		private void OnSkinsChange(Events.Event e)
		{
			if (_skinTypes.Contains(((SkinEvent)e).SkinType))
			{
				UpdateVisibility();
			}
		}

		private void UpdateVisibility()
		{
			foreach (SkinType type in _skinTypes)
			{
				if (SkinsManager.Instance.GetUsedSkinsCountForType(type) < SkinsManager.Instance.GetUnlockedSkinsCountForType(type))
				{
					gameObject.SetActive(true);
					return;
				}
			}

			// Reached when no type has unused unlocked skins, which includes an empty array.
			gameObject.SetActive(false);
		}

		private void OnDestroy()
		{
			GameEvents.RemoveListener(SkinEvent.USED_FIRST_TIME, OnSkinsChange);
		}
	}
}
