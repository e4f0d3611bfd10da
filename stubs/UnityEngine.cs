// Stand-in for the Unity engine: the members the scripts call and the host needs.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
	public record struct Vector3(float x, float y, float z);
	public record struct Rect(float x, float y, float width, float height);
	public record struct Color(float r, float g, float b, float a) { public static Color clear; }
	public class Texture {}
	public class Material { public Color color; }

	public class GameObject {
		List<Component> components = new();
		public Transform transform;
		public GameObject() {
			transform = AddComponent<Transform>();
		}
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }
		// Calls the named method on each component that has one.
		public void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver) {
			bool received = false;
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, null);
				received |= method != null;
			}
			// Unity only logs an error when a required receiver is missing; this stub throws
			// MissingMethodException instead.
			if (!received && options == SendMessageOptions.RequireReceiver)
				throw new MissingMethodException(methodName);
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.GetComponent<Renderer>();
	}
	public class MonoBehaviour : Component {}
	public class Transform : Component { public Vector3 localScale = new(1, 1, 1); }
	public class Renderer : Component { public Material material = new(); }

	public static class Screen { public static int width, height; }
	public static class Time { public static float deltaTime; }

	public static class GUI {
		public static Color backgroundColor;
		// The host's tap, 0,0 top left.
		public static float tapX = -1, tapY = -1;
		/// <summary>
		/// Unlike Unity, which reports clicks from GUI events, this Button is true whenever the
		/// stored tap lies inside the rect, right and bottom edges excluded.
		/// </summary>
		public static bool Button(Rect r, object content) { return tapX >= r.x && tapX < r.x + r.width && tapY >= r.y && tapY < r.y + r.height; }
		public static void DrawTexture(Rect r, Texture image) { Console.WriteLine("DrawTexture " + r); }
	}

	public static class Application {
		public static void LoadLevel(object level) { Console.WriteLine("LoadLevel " + level); }
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}
}
