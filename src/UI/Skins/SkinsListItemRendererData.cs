/*
 * Holds the data for one row of a SkinsList scroll list: the skin type and id, with the owning
 * list passed to the generic base.
 */
using Skins;

namespace UI.Skins
{
    public class SkinsListItemRendererData : ScrollListItemRendererData<SkinsListItemRenderer, SkinsListItemRendererData>
    {
        public SkinType SkinType { get; private set; }
        public SkinId SkinId { get; private set; }
    
        public SkinsListItemRendererData(SkinType skinType, SkinId skinId, SkinsList skinsList) : base(skinsList)
        {
            SkinType = skinType;
            SkinId = skinId;
        }
    }
}
