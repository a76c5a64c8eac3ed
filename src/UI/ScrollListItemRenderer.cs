/*
 * Base item component; its constraints mirror ScrollList's, so a renderer and its data type name
 * each other.
 */
using UnityEngine;

namespace UI
{
	public abstract class ScrollListItemRenderer<ItemRendererData, ItemRenderer> : MonoBehaviour
		where ItemRendererData : ScrollListItemRendererData<ItemRenderer, ItemRendererData>
		where ItemRenderer : ScrollListItemRenderer<ItemRendererData, ItemRenderer>
	{
	}
}
