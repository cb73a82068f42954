// Plays the engine's part: builds the objects that the scripts look up, and calls them.
using System;
using System.Globalization;
using UnityEngine;

// With no arguments the empty string matches no case, so the usage line is printed and 1 returned.
switch (args.Length > 0 ? args[0] : "")
{
    case "music":
    case "sound":
        new GameObject("Audioemitter_music").AddComponent<AudioSource>();
        new GameObject("Main Camera").AddComponent<AudioSource>();
        if (args[0] == "music")
            Playmusic.Playthemonstersound(args[1]);
        else
            Playsound.Playthemonstersound(args[1]);
        return 0;
    case "door":
        // The level is loaded before the room is built because EndFrame clears the scene, so any
        // object made earlier would be dropped.
        Application.LoadLevel(args[1]);
        Application.EndFrame();
        Porte door = new GameObject("Porte").AddComponent<Porte>();
        Transform sparkle = new GameObject("Sparkle Rising").transform;
        sparkle.parent = door.transform;
        // InvariantCulture makes "-0.2" parse the same under any locale; the sparkle's y is
        // relative to the door's position.
        sparkle.localPosition = new Vector3(0, float.Parse(args[3], CultureInfo.InvariantCulture), 0);
        new GameObject("Player").transform.localPosition = new Vector3(float.Parse(args[2], CultureInfo.InvariantCulture), 0, 0);
        door.Start();
        door.Update();
        // Applies any level the door asked for in Update; with none, the printed name stays
        // args[1].
        Application.EndFrame();
        Console.WriteLine("level: " + Application.loadedLevelName);
        return 0;
    default:
        Console.Error.WriteLine("usage: music NAME | sound NAME | door LEVEL PLAYER_DISTANCE SPARKLE_Y");
        return 1;
}
