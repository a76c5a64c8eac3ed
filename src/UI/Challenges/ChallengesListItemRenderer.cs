/*
 * Challenge item renderer, tied to its data type, with no members.
 */
namespace UI.Challenges
{
    public class ChallengesListItemRenderer : ScrollListItemRenderer<ChallengesListItemRendererData, ChallengesListItemRenderer>
    {
    }
}
