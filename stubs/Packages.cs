// Stand-ins for the Unity packages that the scripts use: DOTween (tweening), Lean Touch (fingers on
// the screen) and Lean Localization (translated phrases). Only the members that the project calls.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public static class TransformTweens
    {
        /// <summary>
        /// No frames are rendered here, so the end scale is set at once.
        /// </summary>
        public static void DOScale(this Transform transform, float endValue, float duration)
        {
            transform.localScale = new Vector3(endValue, endValue, endValue);
        }
    }
}

namespace Lean.Touch
{
    public class LeanFinger
    {
    }

    public static class LeanTouch
    {
        /// <summary>
        /// The fingers on the screen; the start or a test adds one for a touch.
        /// </summary>
        public static readonly List<LeanFinger> Fingers = new List<LeanFinger>();
    }
}

namespace Lean.Localization
{
    public static class LeanLocalization
    {
        /// <summary>
        /// The current language's phrases by name, given by the scene.
        /// </summary>
        public static readonly Dictionary<string, string> CurrentTranslations = new Dictionary<string, string>();

        public static string GetTranslationText(string phraseName)
        {
            return phraseName != null && CurrentTranslations.TryGetValue(phraseName, out string text) ? text : null;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class LeanPhraseName : Attribute
    {
    }
}
