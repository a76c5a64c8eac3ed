/*
 * Base list component; its generic constraints pair each renderer type with its data type in both
 * directions.
 */
using UnityEngine;

namespace UI
{
	public abstract class ScrollList<ItemRenderer, ItemRendererData> : MonoBehaviour
		where ItemRenderer : ScrollListItemRenderer<ItemRendererData, ItemRenderer>
		where ItemRendererData : ScrollListItemRendererData<ItemRenderer, ItemRendererData>
	{
	}
}
