// A stand-in for the Unity engine: only the members that the scripts in src/ call, and what the
// host (the example and the tests) needs to play the engine's part. No physics, rendering or
// animation playback: a Rigidbody2D keeps the velocity it is given, an Animator its parameters.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { None, Space, A, D, F, LeftArrow, RightArrow }

	public struct Vector2
	{
		public float x, y;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public static class Mathf
	{
		public static float Abs(float f) { return Math.Abs(f); }
	}

	public static class Time
	{
		// Set by the host before each frame.
		public static float deltaTime;
	}

	public static class Input
	{
		// The keys held in this frame, set by the host.
		public static readonly HashSet<KeyCode> heldKeys = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) { return heldKeys.Contains(key); }

		public static float GetAxis(string axisName)
		{
			if (axisName != "Horizontal")
				throw new ArgumentException("Input Axis " + axisName + " is not set up");
			float sag = GetKey(KeyCode.RightArrow) || GetKey(KeyCode.D) ? 1 : 0;
			float sol = GetKey(KeyCode.LeftArrow) || GetKey(KeyCode.A) ? 1 : 0;
			return sag - sol;
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 eulerAngles;
	}

	public class GameObject
	{
		public readonly Transform transform = new Transform();
		public bool activeSelf = true;
		readonly List<Component> components = new List<Component>();

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody2D rigidbody2D { get { return gameObject.GetComponent(typeof(Rigidbody2D)) as Rigidbody2D; } }
	}

	public class MonoBehaviour : Component { }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public class Animator : Component
	{
		readonly Dictionary<string, float> parameters = new Dictionary<string, float>();

		public void SetFloat(string name, float value) { parameters[name] = value; }
		public float GetFloat(string name) { float value; parameters.TryGetValue(name, out value); return value; }
	}
}
