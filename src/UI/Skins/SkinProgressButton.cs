/*
 * Fills a child slider with the unlocked share of all skins across the configured types, checked
 * at Start and refreshed on every unlock event.
 */
using Events;
using Skins;
using UnityEngine;
using UnityEngine.UI;

namespace UI.Skins
{
	public class SkinProgressButton : MonoBehaviour
	{
		[SerializeField]
		private SkinType[] _skinTypes;

		private Slider _slider;

		private void Awake()
		{
			_slider = GetComponentInChildren<Slider>();
			GameEvents.AddListener(SkinEvent.UNLOCKED, OnSkinUnlocked);
		}

		private void Start()
		{
			UpdateProgress();
		}

		private void OnSkinUnlocked(Events.Event obj)
		{
			UpdateProgress();
		}

		private void UpdateProgress()
		{
			// Floats, so the final division is not integer division.
			float total = 0;
			float unlocked = 0;
			// Counts are pooled before dividing, so 3 of 10 and 1 of 10 give 4/20 = 0.2, not an
			// average of ratios.
			foreach (SkinType type in _skinTypes)
			{
				total += SkinsManager.Instance.GetSkinsCountForType(type);
				unlocked += SkinsManager.Instance.GetUnlockedSkinsCountForType(type);
			}
			_slider.value = unlocked / total;
		}

		private void OnDestroy()
		{
			GameEvents.RemoveListener(SkinEvent.UNLOCKED, OnSkinUnlocked);
		}
	}
}
