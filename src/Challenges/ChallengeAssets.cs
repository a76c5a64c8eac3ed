using Lean.Localization;
using UnityEngine;

namespace Challenges
{
    [System.Serializable]
    public class ChallengeAssets
    {
        public int Id;
        public ChallengeType Type;

        [LeanPhraseName]
        [SerializeField] private string _localizedInstructionsPhrase;

        public string GetInstructionsText()
        {
            string translation = LeanLocalization.GetTranslationText(_localizedInstructionsPhrase);

            // No translation for the current language falls back to the phrase name itself.
            return string.IsNullOrEmpty(translation) ? _localizedInstructionsPhrase : translation;
        }
    }
}
