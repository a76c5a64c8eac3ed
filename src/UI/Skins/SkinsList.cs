/*
 * Scroll list of skin item renderers, with no members of its own.
 */
namespace UI.Skins
{
    public class SkinsList : ScrollList<SkinsListItemRenderer, SkinsListItemRendererData>
    {
    }
}
