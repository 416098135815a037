// Does the host's part that Unity and Vuforia do for the scripts of src/: builds one scene of
// GameObjects with the scripts on them, fills their fields as the Inspector would, sends each its
// Start, then delivers the events read from standard input, one a line (see README.md).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;

// Builds one scene with a GameObject for each listed script and fills their public fields. It
// sends each script its Start, then reads commands from standard input a line at a time and hands
// each to Handle. Run stops when input ends or once Application.quitting has set the quit flag.
// Button clicks go through the buttons map, and named scripts are reached through the objects map.
// Image targets are made only when a found or lost line first names a card, and Target keeps them
// for later lines.
new Scene().Run(Console.In);

public class Scene
{
    /// <summary>
    /// Keyed by script type name, which is also the object's name; Handle looks up Kim, PlaySound,
    /// Showabc and overleyk here.
    /// </summary>
    readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
    /// <summary>
    /// Keyed by the owning object's name, so "click web" reaches the Button stored for the object
    /// web; a later Button field of the same object would take the entry over.
    /// </summary>
    readonly Dictionary<string, Button> buttons = new Dictionary<string, Button>();
    /// <summary>
    /// Keyed "handler card", so the same card under karamen1 and under karamen2 gives two separate
    /// objects.
    /// </summary>
    readonly Dictionary<string, TrackableBehaviour> targets = new Dictionary<string, TrackableBehaviour>();
    readonly MenuManager menu;
    readonly Animator menuPanel;
    /// <summary>
    /// Checked by Run before each read, so no line after a quit is handled.
    /// </summary>
    bool quit;

    public Scene()
    {
        foreach (var script in new[] { typeof(MenuManager), typeof(Showabc), typeof(overleyk), typeof(Kim), typeof(PlaySound),
            typeof(Scene_home), typeof(klmat), typeof(play1), typeof(web), typeof(web_cavition), typeof(web_elagtabee), typeof(web_fac),
            typeof(web_gem), typeof(web_kaashaf), typeof(web_masag), typeof(web_sawna), typeof(web_sit), typeof(web_takh),
            typeof(web_takhses), typeof(web_twater), typeof(web_you) })
            Add(objects[script.Name] = new GameObject(script.Name), script);
        // Kept for the goto, toggle and quit lines.
        menu = objects["MenuManager"].GetComponent<MenuManager>();
        menuPanel = new GameObject("menu panel").AddComponent<Animator>();
        // Seeded false, so the first toggle prints True and the second False.
        menuPanel.parameters["isDisplayed"] = false;
        // Uses the AudioSource already on the Kim object; the clip's name is what the "play ... on
        // Kim" lines print.
        objects["Kim"].GetComponent<AudioSource>().clip = new AudioClip { name = "Kim's voice" };
        objects["PlaySound"].AddComponent<AudioSource>();
        var playSound = objects["PlaySound"].GetComponent<PlaySound>();
        playSound.SoundToPlay = new AudioClip { name = "trigger sound" };
        playSound.Volume = 0.5f;
        // Sent only after every field above is filled, so each Start sees them; SendMessage finds
        // Start even when it is private.
        foreach (var o in objects.Values) o.SendMessage("Start");
        Application.quitting += () => quit = true;
    }

    // Adds the script, with a new object in each Button and GameObject field.
    void Add(GameObject o, Type script)
    {
        // AddComponent first adds any type the script names in RequireComponent.
        var behaviour = o.AddComponent(script);
        // GetFields gives only public fields, so private ones stay unset; for example, Showabc's
        // GameObject field overley becomes the object "Showabc.overley" that the show and hide
        // lines print.
        foreach (var field in script.GetFields())
            if (field.FieldType == typeof(Button))
                field.SetValue(behaviour, buttons[o.name] = new GameObject(o.name + "." + field.Name).AddComponent<Button>());
            else if (field.FieldType == typeof(GameObject))
                field.SetValue(behaviour, new GameObject(o.name + "." + field.Name));
    }

    // The image target of that card for that handler, made and started on first use.
    public TrackableBehaviour Target(string handler, string card)
    {
        var key = handler + " " + card;
        // Returning the cached target makes a lost line reach the same target and handler as the
        // found line before it.
        if (targets.TryGetValue(key, out var target)) return target;
        // The object takes the card's name, which appears in lines such as "log: Trackable B
        // found" and "play ... on B".
        var o = new GameObject(card);
        target = o.AddComponent<TrackableBehaviour>();
        target.TrackableName = card;
        // Any handler name other than karamen1 gives karamen2; Handle lets only these two through.
        Add(o, handler == "karamen1" ? typeof(karamen1) : typeof(karamen2));
        // The child model carries the Renderer and Collider whose enable and disable lines follow
        // a found or lost status.
        var model = new GameObject(card + ".model");
        model.transform.SetParent(o.transform);
        model.AddComponent<Renderer>();
        model.AddComponent<Collider>();
        // Start runs only once the target, its handler's fields and the model exist.
        o.SendMessage("Start");
        return targets[key] = target;
    }

    public void Handle(string line)
    {
        // An empty line still gives one word, "", which falls to the default case.
        var words = line.Split(' ');
        var name = words.Length > 1 ? words[1] : "";
        // For example, "found karamen1 Rec_312" qualifies, while "found karamen1" or "found other
        // X" falls to the default case.
        var handlerAndCard = words.Length == 3 && (name == "karamen1" || name == "karamen2");
        switch (words[0])
        {
            // A click on a name with no Button fails the guard and is reported as unknown.
            case "click" when buttons.ContainsKey(name): buttons[name].onClick.Invoke(); break;
            case "goto" when name != "": menu.GoTo(name); break;
            case "toggle": menu.ToggleVisible(menuPanel); break;
            case "quit": menu.Quit(); break;
            case "open" or "close" when name == "Showabc" || name == "overleyk":
                // Open and close reach the panel scripts by method name, so those methods may be
                // private.
                objects[name].SendMessage(words[0] == "open" ? "openmune" : "closemune"); break;
            case "speak": objects["Kim"].GetComponent<Kim>().speakKim(); break;
            case "enter": objects["PlaySound"].SendMessage("OnTriggerEnter"); break;
            // The handler is told the previous status as well; a first found goes from NOT_FOUND
            // to TRACKED.
            case "found" when handlerAndCard: Target(name, words[2]).ChangeStatus(TrackableBehaviour.Status.TRACKED); break;
            case "lost" when handlerAndCard: Target(name, words[2]).ChangeStatus(TrackableBehaviour.Status.NOT_FOUND); break;
            default: Console.WriteLine("unknown: " + line); break;
        }
    }

    public void Run(TextReader input)
    {
        // The quit flag is tested before each read, so after a quit line the rest of the input is
        // left unread.
        string line;
        while (!quit && (line = input.ReadLine()) != null) Handle(line);
    }
}
