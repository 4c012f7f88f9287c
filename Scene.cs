// The example scene: plays the host's part on the Unity stand-in.
using System;
using System.Linq;
using UnityEngine;

static class Scene {
	static void Main()
	{
		// The cow is only a template: removing it from the scene keeps it out of each Step's
		// updates and out of the printed cow count.
		var cow = new GameObject("cow", new Rigidbody2D(), new Collider2D(), new AudioSource());
		GameObject.scene.Remove(cow);
		var world = new GameObject("world", new game { cow = [cow], x0 = -1, x1 = 1, y0 = 5, y1 = 9 }, new Rigidbody2D());
		var player = new GameObject("player", new Movement { Speed = 5 }, new bounce(), new Rigidbody2D(), new Collider2D(), new AudioSource());
		var barn = new GameObject("barn", new target { world = world, correct = "cow", delay = 2 }, new Renderer());
		var edge = new GameObject("edge", new theend { world = world });
		Input.axes["Horizontal"] = 1;
		GameObject launched = null;
		for (var t = 0; t <= 8; t++) {
			// scene[^1] is the newest object still in the scene, kept as launched so the barn
			// trigger one step later gets that same object.
			if (t == 2) player.SendMessage("OnCollisionEnter2D", new Collision2D(launched = GameObject.scene[^1]));
			if (t == 3) barn.SendMessage("OnTriggerEnter2D", launched.GetComponent<Collider2D>());
			if (t == 7) edge.SendMessage("OnTriggerEnter2D", player.GetComponent<Collider2D>());
			if (t == 8) Input.key = "escape";
			// Each Step runs due timers, then updates, then advances time by one, so
			// MonoBehaviour.time equals t while step t runs.
			MonoBehaviour.Step(1);
			Console.WriteLine($"{t} s: player {player.GetComponent<Rigidbody2D>().velocity}, {GameObject.scene.Count(o => o.tag == "cow")} cows, barn {barn.GetComponent<Renderer>().enabled}, gravity {world.GetComponent<Rigidbody2D>().gravityScale}");
		}
	}
}
