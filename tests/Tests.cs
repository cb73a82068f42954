using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in's scene and the console are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Music and sound effects, played through the AudioSources that the example sets up.
/// </summary>
public class AudioTests
{
    private static string[] Play(Action<object> player, params string[] sounds)
    {
        Application.LoadLevel("audio");
        Application.EndFrame();
        new GameObject("Audioemitter_music").AddComponent<AudioSource>();
        new GameObject("Main Camera").AddComponent<AudioSource>();
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        foreach (string sound in sounds)
            player(sound);
        // RemoveEmptyEntries drops the empty piece after the final newline, so the result has one
        // entry per written line.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void MusicStopsThenPlaysTheNamedTrack()
    {
        Assert.Equal(new[] { "Audioemitter_music: stop", "Audioemitter_music: play MyChoice_OST_Lvl2 at volume 0.8" }, Play(Playmusic.Playthemonstersound, "Lvl2"));
    }

    [Fact]
    public void TutoPlaysAtALowerVolume()
    {
        Assert.Equal("Audioemitter_music: play My_Choice_OST_Tuto at volume 0.1", Play(Playmusic.Playthemonstersound, "Tuto")[1]);
    }

    [Fact]
    public void UnknownMusicLeavesTheMusicStopped()
    {
        Assert.Equal(new[] { "Audioemitter_music: stop" }, Play(Playmusic.Playthemonstersound, "Nothing"));
    }

    [Fact]
    public void SoundEffectsOverlapWithoutStop()
    {
        // Two effects give two play lines on Main Camera and no stop line.
        Assert.Equal(new[] { "Main Camera: play MyChoice_FX_Réception_Saut at volume 0.8", "Main Camera: play MyChoice_FX_TP at volume 0.8" }, Play(Playsound.Playthemonstersound, "Réception_Saut", "TP"));
    }
}

/// <summary>
/// The door, run for one frame in a room built as the example builds it.
/// </summary>
public class DoorTests
{
    private static string Frame(string level, float playerDistance, float sparkleY)
    {
        Application.LoadLevel(level);
        Application.EndFrame();
        Porte door = new GameObject("Porte").AddComponent<Porte>();
        Transform sparkle = new GameObject("Sparkle Rising").transform;
        sparkle.parent = door.transform;
        sparkle.localPosition = new Vector3(0, sparkleY, 0);
        new GameObject("Player").transform.localPosition = new Vector3(playerDistance, 0, 0);
        door.Start();
        door.Update();
        // This second EndFrame applies a level requested during Update; otherwise loadedLevelName
        // stays the level passed in.
        Application.EndFrame();
        return Application.loadedLevelName;
    }

    [Fact]
    public void OpenDoorWithPlayerNearLoadsTheNextRoomOnly()
    {
        Assert.Equal("prototype", Frame("title", 1, -0.2f));
    }

    /// <summary>
    /// Each case changes one thing from the passing case: sparkle at y 0, player 3 away, or level
    /// end; all expect the level unchanged.
    /// </summary>
    [Theory]
    [InlineData("salle2", 1, 0)]
    [InlineData("salle2", 3, -0.2f)]
    [InlineData("end", 1, -0.2f)]
    public void ClosedDoorFarPlayerOrLastRoomLoadsNothing(string level, float playerDistance, float sparkleY)
    {
        Assert.Equal(level, Frame(level, playerDistance, sparkleY));
    }
}
