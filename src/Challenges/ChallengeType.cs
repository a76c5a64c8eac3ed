/*
 * Difficulty of a challenge; Scene gives four ids to each type.
 */
namespace Challenges
{
    public enum ChallengeType
    {
        Easy,
        Medium,
        Hard
    }
}
