using UnityEngine;

namespace UI
{
	/// <summary>
	/// The scene's wait pop-up, shown while the store is asked.
	/// </summary>
	public class WaitPopUp : MonoBehaviour
	{
		private static WaitPopUp _instance;

		private void Awake()
		{
			_instance = this;
			gameObject.SetActive(false);
		}

		public static void Show()
		{
			_instance.gameObject.SetActive(true);
		}

		public static void Hide()
		{
			_instance.gameObject.SetActive(false);
		}
	}
}
