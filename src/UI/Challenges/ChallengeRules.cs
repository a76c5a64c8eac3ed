/*
 * Once, on Awake, fills the attached Text with the instructions of the challenge whose id is
 * ChallengesManager.CurrentChallengeId.
 */
using Challenges;
using UnityEngine;
using UnityEngine.UI;

namespace UI.Challenges
{
    [RequireComponent(typeof(Text))]
    public class ChallengeRules : MonoBehaviour
    {
        private void Awake()
        {
            GetComponent<Text>().text =
                ChallengesManager.Instance.GetChallengeAssets(ChallengesManager.CurrentChallengeId).GetInstructionsText();
        }
    }
}
