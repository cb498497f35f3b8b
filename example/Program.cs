// The engine's part for a try of the scripts on the stand-in of stubs/UnityEngine: builds the scene
// that the first argument names, as that scene would, then plays the events that the others name.
//   dotnet run --project example -- title [KEY=VALUE ...] [adventure|bookmark|no|logo|link ...]
//   dotnet run --project example -- prologue [start|tap|adventure ...]
using System;
using System.Collections.Generic;
using GodTouches;
using NendUnityPlugin.AD;
using UnityEngine;
using UnityEngine.UI;

var objects = new List<GameObject>();
var events = new Dictionary<string, Action>();
Text window = null;

// Wires each GameObject field of the controller to an object of the field's name.
void Wire(object controller, params string[] hidden)
{
    foreach (var field in controller.GetType().GetFields())
    {
        if (field.FieldType == typeof(GameObject))
        {
            var gameObject = new GameObject(field.Name);
            gameObject.SetActive(Array.IndexOf(hidden, field.Name) < 0);
            objects.Add(gameObject);
            field.SetValue(controller, gameObject);
        }
    }
}

string scene = args.Length > 0 ? args[0] : "";
int next = 1;
if (scene == "title")
{
    // What earlier plays left stored on the device.
    for (; next < args.Length && args[next].Contains('='); next++)
    {
        string[] pair = args[next].Split('=', 2);
        PlayerPrefs.SetString(pair[0], pair[1]);
    }
    var bgm = new GameObject("BGM");
    var music = bgm.AddComponent<AudioSource>();
    music.clip = new AudioClip { name = "bgm" };
    music.Play();
    bgm.AddComponent<SoundController>();
    var ads = new GameObject("AdMediationManager").AddComponent<AdMediationManager>();
    ads.bottomBanner = new GameObject("BottomBanner").AddComponent<NendAdBanner>();
    var title = new GameObject("Title");
    title.AddComponent<AudioSource>();
    var controller = title.AddComponent<TitleController>();
    Wire(controller, "buttonBookmark", "imageWindow3", "imageWhite");
    controller._animator = new GameObject("TitleAnimation").AddComponent<Animator>();
    controller.sound01 = new AudioClip { name = "click" };
    events["adventure"] = controller.OnClickStartAdventure;
    events["bookmark"] = controller.OnClickStartBookmark;
    events["no"] = controller.OnClickNo;
    events["logo"] = controller.OnTitleLogoEndCallBack;
    events["link"] = controller.Link;
}
else if (scene == "prologue")
{
    var controller = new GameObject("Prologue").AddComponent<PrologueController>();
    Wire(controller, "mainCanvas", "changeAnimeCanvas");
    window = new GameObject("textPrologueWindow").AddComponent<Text>();
    controller.textPrologueWindow = window;
    events["start"] = controller.startPrologue;
    events["tap"] = () => { Engine.Frame(TouchPhase.Began); Engine.Frame(TouchPhase.Ended); };
    events["adventure"] = controller.startAdventure;
}
else
{
    Console.WriteLine("unknown scene: " + scene);
    return 1;
}

// One second of frames, then what the scene shows.
void Play()
{
    Engine.Frames(60);
    Console.WriteLine("shown: " + string.Join(", ", objects.FindAll(o => o.activeSelf).ConvertAll(o => o.name)));
    if (window != null)
    {
        Console.WriteLine("window: " + window.text);
    }
}

Play();
for (; next < args.Length; next++)
{
    if (!events.TryGetValue(args[next], out Action play))
    {
        Console.WriteLine("unknown event: " + args[next]);
        return 1;
    }
    Console.WriteLine("> " + args[next]);
    play();
    Play();
}
return 0;
