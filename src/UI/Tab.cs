/*
 * Clicks on an unselected tab are passed to its TabGroup; Select and Unselect set the state and
 * tween the button's scale to the matching configured value over the transition duration.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace UI
{
	public class Tab : MonoBehaviour
	{
		/// <summary>
		/// Hidden in the Inspector and set from code; while it is null, clicks change nothing.
		/// </summary>
		[HideInInspector]
		public TabGroup TabGroup;

		[SerializeField]
		private float _unselectedScale = 1f;
		[SerializeField]
		private float _selectedScale = 1.2f;
		[SerializeField]
		private float _transitionDuration = 0.2f;

		private Button _button;
		private bool _isSelected;
		public bool IsSelected => _isSelected;

		protected void Awake()
		{
			_isSelected = false;
			_button = GetComponentInChildren<Button>();
			_button.onClick.AddListener(OnTriggered);
		}

		public void OnTriggered()
		{
			// Clicking the already selected tab is ignored.
			if (_isSelected)
			{
				return;
			}

			if (TabGroup != null)
			{
				TabGroup.TabSelected(this);
			}
		}

		public void Select()
		{
			_isSelected = true;
			_button.transform.DOScale(_selectedScale, _transitionDuration);
		}

		public void Unselect()
		{
			_isSelected = false;
			_button.transform.DOScale(_unselectedScale, _transitionDuration);
		}
	}
}
