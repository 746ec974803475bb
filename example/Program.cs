// Host program: plays the Unity engine's part for the scripts; README.md tells its input.
using System;
using UnityEngine;

static class Program {
	/// <summary>
	/// Awake and Start go to all objects once; then each input line becomes one message followed by
	/// a round of LateUpdate, until input ends.
	/// </summary>
	static void Main() {
		var ball = new GameObject("Ball") { tag = "Ball" };
		ball.transform.position = new Vector3(0, 1, 0);
		var ballCollider = ball.AddComponent<Collider>();
		var camera = new GameObject("Camera") { tag = "MainCamera" };
		camera.AddComponent<MyCamera>().target = ball.transform;
		var ui = new GameObject("UI");
		ui.AddComponent<AdInitialization>();
		ui.AddComponent<AdsScript>();
		var buttons = ui.AddComponent<buttonmanager1>();
		buttons.audioSource = ui.AddComponent<AudioSource>();
		buttons.impact = new AudioClip { name = "impact" };
		var textures = ui.AddComponent<Material_Texture_Change>();
		textures.m = new Material { name = "Ball" };
		textures.t = new[] { new Texture { name = "red" }, new Texture { name = "green" }, new Texture { name = "blue" } };
		var scene = new[] { ball, camera, new GameObject("rit"), new GameObject("left"), new GameObject("center"), ui };
		// Indices 2 to 4 are the three zones; each one is tagged with its own name so that an
		// enter line can find it.
		for (int zone = 2; zone < 5; zone++) {
			scene[zone].tag = scene[zone].name;
			scene[zone].AddComponent<campositionsetting>();
		}
		foreach (string message in new[] { "Awake", "Start" })
			Array.ForEach(scene, g => g.SendMessage(message));
		for (string line; (line = Console.ReadLine()) != null; ) {
			string[] words = line.Split();
			// For example, enter rit Cube sends OnTriggerEnter to the zone tagged rit with a new
			// collider tagged Cube. Without the third word the ball's collider is sent. Other
			// lines go to the UI object as a message name and an optional argument.
			bool enter = words.Length > 1 && words[0] == "enter";
			if (enter)
				Array.Find(scene, g => g.tag == words[1])?.SendMessage("OnTriggerEnter",
					words.Length > 2 ? new GameObject(words[2]) { tag = words[2] }.AddComponent<Collider>() : ballCollider);
			else
				ui.SendMessage(words[0], words.Length > 1 ? words[1] : null);
			Array.ForEach(scene, g => g.SendMessage("LateUpdate"));
			if (enter) Console.WriteLine("Camera at " + camera.transform.position);
		}
	}
}
