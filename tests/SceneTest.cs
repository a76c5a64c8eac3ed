using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Events;
using Example;
using Lean.Touch;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

// GameEvents, PlayerPrefs and the engine's objects are static and shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a clean state and a newly loaded scene.
/// </summary>
public abstract class SceneTest
{
    protected readonly Scene Scene;

    /// <summary>
    /// The clearing comes before the new Scene, so the scene's listeners are the only ones
    /// registered and the stats start from their defaults.
    /// </summary>
    protected SceneTest()
    {
        PlayerPrefs.DeleteAll();
        LeanTouch.Fingers.Clear();
        Time.time = 0;
        ClearStatic(typeof(GameObject), "All");
        ClearStatic(typeof(AppStore), "PaidProducts");
        // Without this, listeners from earlier tests would still hear this test's events.
        ClearStatic(typeof(GameEvents), "Dispatcher", "_typeToListeners");
        Scene = new Scene();
    }

    /// <summary>
    /// The fields are found by name and must be static and non-public, with a Clear method;
    /// renaming them breaks every test.
    /// </summary>
    private static void ClearStatic(Type type, string field, string innerField = null)
    {
        object value = type.GetField(field, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        if (innerField != null)
        {
            value = value.GetType().GetField(innerField, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(value);
        }
        value.GetType().GetMethod("Clear").Invoke(value, null);
    }

    protected static void Dispatch(params Events.Event[] events)
    {
        foreach (Events.Event e in events)
        {
            GameEvents.DispatchEvent(e);
        }
    }

    protected static List<Events.Event> Heard(params string[] types)
    {
        List<Events.Event> heard = new List<Events.Event>();
        foreach (string type in types)
        {
            // These listeners stay registered until the next test clears GameEvents.
            GameEvents.AddListener(type, heard.Add);
        }
        return heard;
    }

    /// <summary>
    /// The last value announced for each stat.
    /// </summary>
    protected static Dictionary<string, int> AnnouncedStats()
    {
        Dictionary<string, int> stats = new Dictionary<string, int>();
        // A later update of the same key overwrites the earlier value.
        GameEvents.AddListener(StatUpdateEvent.TYPE, e => stats[((StatUpdateEvent)e).Key] = ((StatUpdateEvent)e).Value);
        return stats;
    }

    protected static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            // Restored in finally, so an exception in the action doesn't leave the console
            // captured.
            Console.SetOut(console);
        }
        return output.ToString();
    }
}
