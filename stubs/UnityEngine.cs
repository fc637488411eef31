// A plain stand-in for the parts of the Unity engine that src/Chick.cs calls; Unity does not run here.
using System;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);
public class AudioClip { }
public class Transform { public Vector3 position; }
public class Rigidbody2D { public Vector2 velocity; }
public class Animator : Dictionary<string, bool>
{
	public void SetBool(string name, bool value) => this[name] = value;
}

public static class Mathf
{
	public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	public static float SmoothStep(float from, float to, float t)
	{
		t = Math.Clamp(t, 0, 1);
		return from + (to - from) * t * t * (3 - 2 * t);
	}
}

public class AudioSource
{
	public AudioClip clip;
	public bool loop, isPlaying;
	public float volume;
	public void Play() => isPlaying = true;
	public void Stop() => isPlaying = false;
}

public class GameObject
{
	public static List<GameObject> scene = new();
	public static float time;
	public string tag;
	public Transform transform = new();
	public GameObject gameObject => this;
	public GameObject() => scene.Add(this);
	public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);
	/// <summary>
	/// Removal is immediate here, whereas Unity destroys the object after the current update loop.
	/// </summary>
	public static void Destroy(GameObject obj) => scene.Remove(obj);
}

public class Collider2D : GameObject { }

public class MonoBehaviour : GameObject
{
	public Rigidbody2D rigidbody2D = new();
	public AudioSource audio = new();
	public Animator animator = new();
	List<(float time, string name)> pending = new();
	/// <summary>
	/// Returns the animator for every T, where Unity returns the component of type T or null.
	/// </summary>
	public T GetComponent<T>() => (T)(object)animator;
	public void Invoke(string name, float delay) => pending.Add((time + delay, name));
	public void CancelInvoke(string name) => pending.RemoveAll(call => call.name == name);
	public void SendMessage(string name, params object[] args) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
	public void Step()
	{
		SendMessage("FixedUpdate");
		// Only x moves here; Unity's physics would move y as well.
		transform.position.x += rigidbody2D.velocity.x * 0.02f;
		audio.Stop();
		time += 0.02f;
		foreach (var call in pending.FindAll(call => call.time <= time))
		{
			pending.Remove(call);
			SendMessage(call.name);
		}
	}
}
