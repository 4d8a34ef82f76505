using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts as the program does: no objects, fresh prefs in a file of its own, and the
// game's static fields at the values they hold when the program starts.
public abstract class GameTest : IDisposable
{
    static readonly (FieldInfo field, object value)[] startValues = typeof(Countdown).Assembly.GetTypes()
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, f.GetValue(null))).ToArray();

    readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
        Host.Reset();
        foreach ((FieldInfo field, object value) in startValues) field.SetValue(null, value);
        Scenes.Register();
    }

    public void Dispose() => File.Delete(prefs);

    protected static void Run(float seconds) => Host.Run(seconds);

    // Loads the scene at the end of one frame and starts it in the next.
    protected static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Run(2 / 60f);
    }

    // A round in FLOW2 whose intro text is done, so the count runs.
    protected static void StartRound()
    {
        Load("FLOW2");
        Run(4.5f);
    }

    protected static T Find<T>() where T : UnityEngine.Object => UnityEngine.Object.FindObjectOfType<T>();

    protected static GameObject Find(string path) => GameObject.Find(path);

    protected static string Text(string path) => Find(path).GetComponent<SuperTextMesh>().text;

    protected static bool Playing(string sound) => Array.Find(Find<AudioManager>().sounds, s => s.name == sound).source.isPlaying;

    protected static void Turn(float mouseX)
    {
        Host.MoveMouse(mouseX, 0);
        Run(0.1f);
    }

    protected static void Press(KeyCode key)
    {
        Host.Press(key);
        Run(0.1f);
    }
}
