/*
 * Plays short sound effects through the audio source on the object named Main Camera. Each call
 * reloads the ten effect clips from Resources and fires the one whose name equals the argument as
 * a one-shot at volume 0.8. Unlike the music player, it never stops the source first, so effects
 * can overlap one another.
 */
using UnityEngine;

public static class Playsound {
[System.NonSerialized]
private static AudioClip DashHautBas;
[System.NonSerialized]
private static AudioClip BreakWoodBox;
[System.NonSerialized]
private static AudioClip Charge;
[System.NonSerialized]
private static AudioClip ClicRetour;
[System.NonSerialized]
private static AudioClip ClicValider;
[System.NonSerialized]
private static AudioClip Creer_Poser_Box;
[System.NonSerialized]
private static AudioClip Glissade;
[System.NonSerialized]
private static AudioClip Item;
[System.NonSerialized]
private static AudioClip Reception_Saut;
[System.NonSerialized]
private static AudioClip TP;

 public static void Playthemonstersound (object sound) {
 // The scene needs an active object with this exact name that carries an audio source, or the
 // audio access below throws.
 GameObject Son_emitter = GameObject.Find("Main Camera");

 	// DashHautBas and Glissade load the same asset, so both names play an identical clip.
 	DashHautBas = (AudioClip)Resources.Load("Sounds/OST/FX/bruits de mouvements");
 	 BreakWoodBox = (AudioClip)Resources.Load("Sounds/OST/FX/Door_Smash_Open");
 	 Charge = (AudioClip)Resources.Load("Sounds/OST/FX/MyChoice_FX_Charge");
 	 ClicRetour = (AudioClip)Resources.Load("Sounds/OST/FX/MyChoice_FX_ClicRetour");
 	 ClicValider = (AudioClip)Resources.Load("Sounds/OST/FX/MyChoice_FX_ClicValider");
 	 Creer_Poser_Box = (AudioClip)Resources.Load("Sounds/OST/FX/MyChoice_FX_Creer_Poser_Box");
 	 Glissade = (AudioClip)Resources.Load("Sounds/OST/FX/bruits de mouvements");
 	 Item= (AudioClip)Resources.Load("Sounds/OST/FX/MyChoice_FX_Item!");
 	 Reception_Saut = (AudioClip)Resources.Load("Sounds/OST/FX/MyChoice_FX_Réception_Saut");
 	 TP= (AudioClip)Resources.Load("Sounds/OST/FX/MyChoice_FX_TP");
 	
// Names are compared by value, and an unknown name loads the clips but plays nothing.
if(object.Equals(sound, "DashHautBas")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(DashHautBas);
 	}
 	if(object.Equals(sound, "BreakWoodBox")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(BreakWoodBox);
 	}
 if(object.Equals(sound, "Charge")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(Charge);
 	}
 	if(object.Equals(sound, "ClicRetour")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(ClicRetour);
 	}
 	 if(object.Equals(sound, "ClicValider")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(ClicValider);
 	}
 	if(object.Equals(sound, "Creer_Poser_Box")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(Creer_Poser_Box);
 	}
 	 if(object.Equals(sound, "Glissade")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(Glissade);
 	}
 	if(object.Equals(sound, "Item")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(Item);
 	}
 	 // Callers must pass the accented spelling here, although the field name has no accent.
 	 if(object.Equals(sound, "Réception_Saut")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(Reception_Saut);
 	}
 	if(object.Equals(sound, "TP")){
 	Son_emitter.audio.volume=0.8f;
 	Son_emitter.audio.PlayOneShot(TP);
 	}
}}
