/*
 * Shows this badge object at Start if any configured challenge type reports new challenges, and
 * hides it otherwise.
 */
using Challenges;
using UnityEngine;

namespace UI.Challenges
{
    public class ChallengesBadge : MonoBehaviour
    {
        [SerializeField] private ChallengeType[] _challengesTypes;
        
        private void Start()
        {
            foreach (var challengeType in _challengesTypes)
            {
                if (ChallengesManager.Instance.GetNewChallengesCountForType(challengeType) > 0)
                {
                    gameObject.SetActive(true);
                    return;
                }
            }
            
            // No type had new challenges, or the array is empty, so the badge stays hidden.
            gameObject.SetActive(false);
        }
    }
}
