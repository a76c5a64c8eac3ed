/*
 * Keeps one tab selected: Awake hands this group to each tab, and TabSelected unselects the
 * previous tab before selecting the new one, even when both are the same tab.
 */
using UnityEngine;

namespace UI
{
	public class TabGroup : MonoBehaviour
	{
		[SerializeField]
		private Tab[] _tabs;

		private Tab _selectedTab;

		private void Awake()
		{
			foreach (Tab tab in _tabs)
			{
				tab.TabGroup = this;
			}
		}

		public void TabSelected(Tab tab)
		{
			if (_selectedTab != null)
			{
				_selectedTab.Unselect();
			}
			_selectedTab = tab;
			tab.Select();
		}
	}
}
