/*
 * Plays one music track at a time on the audio source of the object named Audioemitter_music. A
 * caller passes a track name, and the single method reloads all eight clips from Resources, stops
 * the emitter, then plays the clip whose name matches.
 */
using UnityEngine;

public static class Playmusic  {
	
[System.NonSerialized]
private static AudioClip SoundTeleport;
[System.NonSerialized]
private static AudioClip MainMenu;
[System.NonSerialized]
private static AudioClip Choix_Skill;
[System.NonSerialized]
private static AudioClip Tuto;
[System.NonSerialized]
private static AudioClip CreditOutro;
[System.NonSerialized]
private static AudioClip Intro;
[System.NonSerialized]
private static AudioClip Lvl1;
[System.NonSerialized]
private static AudioClip Lvl2;
[System.NonSerialized]
private static AudioClip Lvl3;

 public static void Playthemonstersound (object sound) {
 // The scene needs an active object with this name that has an audio source, because
 // GameObject.Find returns null otherwise and the audio access below throws.
 GameObject Son_emitter = GameObject.Find("Audioemitter_music");

 	// All clips are reloaded on every call, so the static fields only hold the clips loaded by the
 	// latest call.
 	MainMenu = (AudioClip)Resources.Load("Sounds/OST/MyChoice_OST_MainMenu");
	 Choix_Skill= (AudioClip)Resources.Load("Sounds/OST/My_Choice_OST_Choix_Skill");
	 Tuto  = (AudioClip)Resources.Load("Sounds/OST/My_Choice_OST_Tuto");
	 CreditOutro = (AudioClip)Resources.Load("Sounds/OST/MyChoice_OST_CréditOutro");
	 Intro = (AudioClip)Resources.Load("Sounds/OST/MyChoice_OST_Intro");
	 Lvl1 = (AudioClip)Resources.Load("Sounds/OST/MyChoice_OST_Lvl1");
	 Lvl2 = (AudioClip)Resources.Load("Sounds/OST/MyChoice_OST_Lvl2");
	 Lvl3 = (AudioClip)Resources.Load("Sounds/OST/MyChoice_OST_Lvl3");

Son_emitter.audio.Stop();
 	// A string argument is matched by value, and any other name or type still calls Stop but plays
 	// nothing.
 	if(object.Equals(sound, "MainMenu")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(MainMenu);
 	}
 		if(object.Equals(sound, "Choix_Skill")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(Choix_Skill);
 	}
 	if(object.Equals(sound, "Tuto")){
 	// The tutorial track alone plays at volume 0.1 instead of 0.8.
 	Son_emitter.audio.volume=0.1f;
 	Son_emitter.audio.PlayOneShot(Tuto);
 	}
		 	if(object.Equals(sound, "CreditOutro")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(CreditOutro);
 	}
 		 	if(object.Equals(sound, "Lvl1")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(Lvl1);
 	}
 		 	if(object.Equals(sound, "Lvl2")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(Lvl2);
 	}
 		 	if(object.Equals(sound, "Lvl3")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(Lvl3);
 	}
 		if(object.Equals(sound, "Intro")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(Intro);
 	}
}}
