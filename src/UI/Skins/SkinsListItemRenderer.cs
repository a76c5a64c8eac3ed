/*
 * Skin item renderer, tied to its data type, with no members.
 */
namespace UI.Skins
{
    public class SkinsListItemRenderer : ScrollListItemRenderer<SkinsListItemRendererData, SkinsListItemRenderer>
    {
    }
}
