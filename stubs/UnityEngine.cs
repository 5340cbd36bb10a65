// Stand-in for Unity, which can't run here: only what the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector2 { public float x, y; }

public struct Vector3
{
	public float x, y, z;
	public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	public static Vector3 up => new(0, 1, 0);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public struct Color { public float a; }
public enum TouchPhase { Began, Moved }
public struct Touch { public TouchPhase phase; public Vector2 deltaPosition; }

public class Object
{
	internal static List<Component> all = new();
	/// <summary>
	/// This is only a null check, unlike Unity, where a destroyed object also counts as false.
	/// </summary>
	public static implicit operator bool(Object o) => o != null;
	/// <summary>
	/// Returns inactive objects too, unlike Unity, which skips them by default.
	/// </summary>
	public static T[] FindObjectsOfType<T>() => all.OfType<T>().ToArray();
}

public class GameObject : Object
{
	public bool activeSelf = true;
	public Transform transform;
	public GameObject() => transform = new() { gameObject = this };

	public T AddComponent<T>() where T : Component, new()
	{
		T c = new() { gameObject = this };
		all.Add(c);
		c.Call("Awake");
		if (activeSelf) c.Call("OnEnable");
		return c;
	}

	public T GetComponent<T>() where T : Component => all.OfType<T>().FirstOrDefault(c => c.gameObject == this);

	public void SetActive(bool value)
	{
		if (value == activeSelf) return;
		activeSelf = value;
		// Deactivating sends no OnDisable, unlike Unity, which calls it.
		if (value) SendMessage("OnEnable");
	}

	public void SendMessage(string method)
	{
		foreach (Component c in all.FindAll(c => c.gameObject == this)) c.Call(method);
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Transform : Component
{
	public Vector3 position, localScale = new(1, 1, 1);
	public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
}

public class Behaviour : Component { public bool enabled = true; }
public class Animator : Behaviour { }
public class SpriteRenderer : Component { public Color color = new() { a = 1 }; }
public class TextMesh : Component { public string text; public float characterSize; }
public class AudioClip : Object { public string name; }
/// <summary>
/// Prints the clip name instead of playing audio.
/// </summary>
public class AudioSource : Behaviour { public void PlayOneShot(AudioClip clip) => Console.WriteLine("Sound " + clip.name); }

public class MonoBehaviour : Behaviour
{
	internal bool started;
	public void Invoke(string method, float time) => Engine.invokes.Add((this, method, Time.time + time));
	public void CancelInvoke() => Engine.invokes.RemoveAll(i => i.who == this);
}

public static class Input
{
	public static float vertical;
	public static Touch[] touches = { };
	/// <summary>
	/// Ignores the axis name and returns vertical for every axis, unlike Unity, which reads each
	/// named axis.
	/// </summary>
	public static float GetAxis(string axis) => vertical;
	public static int touchCount => touches.Length;
	public static Touch GetTouch(int i) => touches[i];
}

public static class Time { public static float time, deltaTime; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class PlayerPrefs
{
	static Dictionary<string, int> values = new();
	public static int GetInt(string key, int value = 0) => values.GetValueOrDefault(key, value);
	public static void SetInt(string key, int value) => values[key] = value;
}

public static class Engine
{
	internal static List<(MonoBehaviour who, string method, float due)> invokes = new();

	public static void Frame(float deltaTime)
	{
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		foreach (MonoBehaviour b in Object.FindObjectsOfType<MonoBehaviour>())
		{
			if (!b.gameObject.activeSelf || !b.enabled) continue;
			if (!b.started) { b.started = true; b.Call("Start"); }
			b.Call("Update");
		}
		foreach (var i in invokes.FindAll(i => i.due <= Time.time))
			if (invokes.Remove(i)) i.who.Call(i.method);
	}
}
