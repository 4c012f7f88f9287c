// A stand-in for the Unity engine: what the scripts call, and Step.
global using Vector2 = System.Numerics.Vector2;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Vector2Extensions { extension(Vector2) { public static Vector2 down => new(0, -1); } }

public struct Quaternion { public static Quaternion identity; }
public enum ForceMode2D { Impulse }
public class Transform { public Vector2 position; }
public record Collision2D(GameObject gameObject);
public record WaitForSeconds(float seconds);

public class Component {
	public GameObject gameObject;
	public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	public bool CompareTag(string tag) => gameObject.tag == tag;
	public static GameObject Instantiate(GameObject original, Vector2 position, Quaternion rotation) =>
		new(original.tag, original.components.Select(c => (Component)c.MemberwiseClone()).ToArray()) { transform = { position = position } };
}

public class GameObject : Component {
	public static List<GameObject> scene = [];
	public string tag;
	public Transform transform = new();
	public Component[] components;
	public GameObject(string tag, params Component[] components)
	{
		this.tag = tag;
		this.components = components;
		gameObject = this;
		foreach (var c in components) c.gameObject = this;
		scene.Add(this);
		MonoBehaviour.At(0, () => SendMessage("Start"));
	}
	public void SendMessage(string method, params object[] args)
	{
		foreach (var c in components)
			if (c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args) is IEnumerator e)
				MonoBehaviour.Run(e);
	}
}

public class Collider2D : Component { }
public class Renderer : Component { public bool enabled; }
public class AudioSource : Component { public void Play() => Console.WriteLine($"{gameObject.tag} sounds"); }

public class Rigidbody2D : Component {
	public Vector2 velocity;
	public float gravityScale = 1;
	/// <summary>
	/// Adds the force straight to velocity, ignoring mode and mass, unlike Unity, whose Impulse
	/// divides by mass.
	/// </summary>
	public void AddForce(Vector2 force, ForceMode2D mode) => velocity += force;
}

public class MonoBehaviour : Component {
	public static float time;
	static List<(float when, Action what)> timers = [];
	internal static void At(float t, Action what) => timers.Add((time + t, what));
	internal static void Run(IEnumerator e) { if (e.MoveNext()) At(((WaitForSeconds)e.Current).seconds, () => Run(e)); }
	public static void Destroy(GameObject obj, float t = 0) => At(t, () => GameObject.scene.Remove(obj));
	public void InvokeRepeating(string method, float time, float repeatRate) =>
		At(time, () => { gameObject.SendMessage(method); InvokeRepeating(method, repeatRate, repeatRate); });

	/// <summary>
	/// Runs due timers and sends FixedUpdate and Update, but unlike Unity moves nothing by velocity
	/// or gravity.
	/// </summary>
	public static void Step(float dt)
	{
		for (int i; (i = timers.FindIndex(t => t.when <= time)) >= 0; timers.RemoveAt(i)) timers[i].what();
		foreach (var o in GameObject.scene.ToArray()) { o.SendMessage("FixedUpdate"); o.SendMessage("Update"); }
		time += dt;
	}
}

public static class Input {
	public static Dictionary<string, float> axes = [];
	public static string key;
	public static float GetAxis(string name) => axes.GetValueOrDefault(name);
	/// <summary>
	/// True on every step while key holds the name, unlike Unity, which reports only the frame the
	/// key went down.
	/// </summary>
	public static bool GetKeyDown(string name) => key == name;
}

public static class Random {
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Application { public static void Quit() => Environment.Exit(0); }
