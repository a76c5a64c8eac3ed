/*
 * Scroll list of challenge item renderers, with no members of its own.
 */
namespace UI.Challenges
{
    public class ChallengesList : ScrollList<ChallengesListItemRenderer, ChallengesListItemRendererData>
    {
    }
}
