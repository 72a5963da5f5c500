// The example plays Unity's part, as the Android build: it builds the scenes as their scene files
// would, presses the buttons named on standard input, runs the frames and reports what it sees.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Boots into the puzzle scene and prints its state after the first frame, before any input is
// read.
Scenes.Start();
Scenes.Report();
// Engine.quit is set by Application.Quit, so the loop ends after a command that quits the app, or
// at the end of input.
for (string line; !Engine.quit && (line = Console.ReadLine()) != null;)
{
    // Runs of spaces collapse, so a blank line is skipped with no frame and no report.
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    // A failing line prints only its message and no report, and the next line is read. With
    // DoNotWrapExceptions, a handler's own exception message is shown.
    try
    {
        Scenes.Command(words);
        Scenes.Report();
    }
    catch (Exception e)
    {
        Console.WriteLine("error: " + e.Message);
    }
}
// Closing at end of input writes PlayerPrefs out; this is skipped when a command already quit, so
// Save does not run twice.
if (!Engine.quit) Application.Quit();

/// <summary>
/// Builds the scenes for Engine and turns input words into handler calls and frames; components is
/// cleared on each load, so it holds only the current scene's scripts.
/// </summary>
public static class Scenes
{
    // The scripts of the scene loaded now, by type name.
    public static readonly Dictionary<string, MonoBehaviour> components = new Dictionary<string, MonoBehaviour>();

    // Starts the app on the puzzle scene and runs its first frame.
    public static void Start()
    {
        Application.platform = RuntimePlatform.Android;
        // Hooked before Boot, which builds the first scene through BuildScene at once.
        Engine.BuildScene = Build;
        Engine.Boot("puzzle");
        // Boot only builds the objects; this frame runs their Start.
        Engine.Frame();
    }

    /// <summary>
    /// An ending scene gets only MoveEnd, because FlagManager and FadeManager are kept from the
    /// puzzle scene. The title scene gets nothing, not even banners, and any other name gets only
    /// the banners.
    /// </summary>
    static void Build(string scene)
    {
        components.Clear();
        if (scene == "puzzle")
        {
            // Added first, so its Awake has loaded the flags before any later script's Awake runs.
            Add<FlagManager>();
            // Clips SE0 to SE28, one for each sound number 0 to 28; Sounds maps a played clip back
            // to its index.
            Add<AudioManager>().SE = Enumerable.Range(0, 29).Select(i => new AudioClip { name = "SE" + i }).ToArray();
            Add<FadeManager>();
            Add<Moves>();
            Add<MoveAboutItems>();
            Add<ImageDel>();
            // x 4500 is where the quit dialog waits; the tests expect it back there after PushNo.
            Add<Daiarogu>().End1.localPosition = new Vector3(4500, 0, 0);
            Hide("Moves", Enumerable.Range(1, 10).Select(i => "Waku" + i).Append("FIRE1").Append("FIRE2"));
        }
        else if (scene.StartsWith("ending"))
        {
            Add<MoveEnd>();
            Hide("MoveEnd", new[] { "NetworkWindow" });
        }
        else if (scene == "title") return;
        Add<AdmobHeader>();
        Add<AdmobFooter>();
    }

    // A script on its own object, each of its object, sound and panel fields given an object of its name.
    static T Add<T>() where T : MonoBehaviour, new()
    {
        // AddComponent runs Awake now, before the loop below fills the fields, so an Awake that
        // reads them finds null.
        T component = new GameObject(typeof(T).Name).AddComponent<T>();
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Only these three field types are filled; others, such as the SE array, are left to
            // the caller.
            if (field.FieldType == typeof(GameObject)) field.SetValue(component, new GameObject(field.Name));
            else if (field.FieldType == typeof(AudioSource)) field.SetValue(component, new GameObject(field.Name).AddComponent<AudioSource>());
            else if (field.FieldType == typeof(RectTransform)) field.SetValue(component, new GameObject(field.Name, typeof(RectTransform)).transform);
        }
        components[typeof(T).Name] = component;
        return component;
    }

    static void Hide(string type, IEnumerable<string> fields)
    {
        foreach (string field in fields) Field<GameObject>(type, field).SetActive(false);
    }

    /// <summary>
    /// A type missing from the scene throws KeyNotFoundException.
    /// </summary>
    static T Field<T>(string type, string field) => (T)components[type].GetType().GetField(field).GetValue(components[type]);

    // One line of input: a button's handler, then one frame; or wait, back, offline, online.
    public static void Command(string[] words)
    {
        switch (words[0])
        {
            // Frames run while under the seconds: wait 2 gives 64 frames, and no further frame
            // follows.
            case "wait": Engine.Run(float.Parse(words[1])); return;
            case "back": Engine.Frame(KeyCode.Escape); return;
            case "offline": Application.internetReachability = NetworkReachability.NotReachable; break;
            case "online": Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork; break;
            default:
                // Moves.ItemSelectno58 6 gives the script Moves, the method ItemSelectno58 and the
                // argument 6; a name without exactly one dot is refused.
                string[] name = words[0].Split('.');
                MonoBehaviour component = name.Length == 2 ? components.GetValueOrDefault(name[0]) : null;
                MethodInfo handler = component != null ? component.GetType().GetMethod(name[1], BindingFlags.Public | BindingFlags.Instance) : null;
                if (handler == null) throw new ArgumentException("no handler " + words[0] + " in scene " + Engine.scene);
                // Each further word must parse as an int, and their count must match the method's
                // parameters.
                handler.Invoke(component, BindingFlags.DoNotWrapExceptions, null, words.Skip(1).Select(w => (object)int.Parse(w)).ToArray(), null);
                break;
        }
        // This frame runs Start, Update and anything now due, such as a zero-second Invoke.
        Engine.Frame();
    }

    // The room view shown: STAGE001 at x 0, one view every 2500 to the left.
    public static int Stage() => (int)(1 - Field<GameObject>("Moves", "PanelRooms").transform.localPosition.x / 2500);

    // The sound effect numbers played since the last call.
    public static int[] Sounds()
    {
        AudioManager audio = (AudioManager)components["AudioManager"];
        // A clip not found in SE shows as -1. Clearing means each report lists only sounds played
        // since the previous call.
        int[] played = audio.SESource.playedOneShots.Select(clip => Array.IndexOf(audio.SE, clip)).ToArray();
        audio.SESource.playedOneShots.Clear();
        return played;
    }

    public static void Report()
    {
        var line = new List<string> { "[" + Engine.scene + "]" };
        if (components.ContainsKey("Moves"))
        {
            line.Add("view STAGE" + Stage().ToString("000"));
            // Add gave Moves and MoveAboutItems a PanelItems object each, so both strips are
            // shown.
            line.Add("items x " + Field<GameObject>("Moves", "PanelItems").transform.localPosition.x + " / " + Field<GameObject>("MoveAboutItems", "PanelItems").transform.localPosition.x);
            line.Add("se " + string.Join(",", Sounds()));
            line.Add("End1 x " + Field<RectTransform>("Daiarogu", "End1").localPosition.x);
        }
        foreach (var (type, field) in new[] { ("Moves", "Taki_BGM"), ("MoveEnd", "EndBGM") }.Where(s => components.ContainsKey(s.Item1)))
        {
            line.Add(field + (Field<AudioSource>(type, field).isPlaying ? " on" : " off"));
        }
        // bannerView is static and null until a banner starts; it keeps the last banner through
        // the title scene, which makes none.
        line.Add("banners " + (AdmobHeader.bannerView?.shown == true ? "top" : "-") + "/" + (AdmobFooter.bannerView?.shown == true ? "bottom" : "-"));
        Console.WriteLine(string.Join("  ", line));
        var active = new List<string>();
        foreach (string type in new[] { "Moves", "ImageDel", "MoveEnd" }.Where(components.ContainsKey))
        {
            // Panel objects are left out, and because shown != null uses the engine's equality,
            // destroyed objects are left out too.
            foreach (FieldInfo field in components[type].GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && !f.Name.StartsWith("Panel")))
            {
                GameObject shown = (GameObject)field.GetValue(components[type]);
                if (shown != null && shown.activeSelf) active.Add(field.Name);
            }
        }
        Console.WriteLine("  active: " + string.Join(" ", active));
        // Instance finds the kept FlagManager in an ending scene too, where components has none.
        bool[] flags = FlagManager.Instance.flags;
        Console.WriteLine("  flags: " + string.Join(" ", Enumerable.Range(0, flags.Length).Where(i => flags[i])));
    }
}
