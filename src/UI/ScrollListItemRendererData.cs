/*
 * Base data for one scroll list item; the type parameters pair each data type with its renderer,
 * and the owning list is set only at construction.
 */
using UnityEngine;

namespace UI
{
	public abstract class ScrollListItemRendererData<ItemRenderer, ItemRendererData>
		where ItemRenderer : ScrollListItemRenderer<ItemRendererData, ItemRenderer>
		where ItemRendererData : ScrollListItemRendererData<ItemRenderer, ItemRendererData>
	{
		public ScrollList<ItemRenderer, ItemRendererData> List
		{
			get; private set;
		}

		protected ScrollListItemRendererData(ScrollList<ItemRenderer, ItemRendererData> list)
		{
			List = list;
		} 
	}
}
