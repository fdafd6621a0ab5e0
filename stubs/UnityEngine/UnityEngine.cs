// Stand-in for the Unity engine: the members that the scripts in src/ call, and a plain frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);

		public override string ToString() => $"({x:0.###}, {y:0.###}, {z:0.###})";
	}

	public class GameObject
	{
		public string name, tag;
		public bool activeSelf = true;
		public readonly Transform transform = new();
		internal readonly List<Component> components = new();

		public GameObject(string name) { this.name = name; }

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Transform
	{
		public Vector3 forward = new Vector3(0, 0, 1);
	}

	public class Collider : Component { }

	public class Rigidbody : Component
	{
		public float mass = 1;
		public Vector3 velocity;

		// The force acts for one physics step.
		public void AddForce(Vector3 force) => velocity = velocity + force * (Engine.Step / mass);
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) => Console.WriteLine(message);

		public void Invoke(string methodName, float time) { Engine.pending.Add((Engine.now + Engine.Micro(time), this, methodName)); }
	}

	public static class Time
	{
		public static float timeScale = 1, deltaTime;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, float> floats = new();

		public static void SetFloat(string key, float value) => floats[key] = value;

		public static float GetFloat(string key) => floats.GetValueOrDefault(key);
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	// The engine's own part: the scene, calls by name, frames and Invoke's timers.
	public static class Engine
	{
		public const float Step = 0.02f;
		public static readonly List<GameObject> Scene = new();
		internal static long now; // game time in microseconds: Invoke delays are counted without drift
		internal static readonly List<(long due, MonoBehaviour script, string method)> pending = new();

		public static void Clear()
		{
			Scene.Clear();
			pending.Clear();
			now = 0;
			Time.timeScale = 1;
		}

		internal static long Micro(float seconds) => (long)Math.Round(seconds * 1e6);

		static void Call(MonoBehaviour script, string method, object[] args) =>
			script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, args);

		// Calls the method, private or not, on the object's scripts.
		public static void Send(GameObject go, string method, params object[] args)
		{
			foreach (var script in go.components.OfType<MonoBehaviour>().ToList()) Call(script, method, args);
		}

		public static void SendAll(string method) => Scene.ToList().ForEach(go => Send(go, method));

		// Game time moves a step times timeScale; active objects get FixedUpdate, then Update; due Invokes run.
		public static void Frame()
		{
			Time.deltaTime = Step * Time.timeScale;
			now += Micro(Time.deltaTime);
			foreach (var method in new[] { "FixedUpdate", "Update" })
				Scene.Where(go => go.activeSelf).ToList().ForEach(go => Send(go, method));
			foreach (var due in pending.Where(p => p.due <= now).ToList())
			{
				pending.Remove(due);
				Call(due.script, due.method, null);
			}
		}
	}
}
