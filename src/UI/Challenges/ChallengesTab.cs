/*
 * Shows a challenge type's progress as completed over total, such as "3/10". The text is written
 * only once, at Start.
 */
using Challenges;
using UnityEngine;
using UnityEngine.UI;

namespace UI.Challenges
{
    public class ChallengesTab : Tab
    {
        public ChallengeType ChallengeType;
        [SerializeField] private Text _progressText;
        
        private void Start()
        {
            _progressText.text = ChallengesManager.Instance.GetCompletedChallengesCountForType(ChallengeType) + "/" +
                                 ChallengesManager.Instance.GetChallengesCountForType(ChallengeType);
        }
    }
}
