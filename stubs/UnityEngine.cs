// Stand-in for the Unity engine: the UnityEngine members that src/ calls, in their plainest working
// form, so the scripts build and run outside the engine. Members marked "start and tests" are not
// called by src/; the start and the tests use them to play the engine's part.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		// The objects of the level now loaded.
		private static List<GameObject> loaded = new List<GameObject>();

		private List<Component> components = new List<Component>();

		public string name;

		public string tag;

		public bool active = true;

		// Start and tests: builds an object of the level now loaded.
		public GameObject(string name)
		{
			this.name = name;
			loaded.Add(this);
		}

		// Start and tests: attaches a component, as a scene does.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)this.components.Find(c => c is T);
		}

		public void SendMessage(string methodName)
		{
			foreach(Component component in this.components.ToArray())
			{
				System.Reflection.MethodInfo method = component.GetType().GetMethod(methodName, Type.EmptyTypes);
				if(method != null)
				{
					method.Invoke(component, null);
				}
			}
		}

		public static GameObject Find(string name)
		{
			return loaded.Find(o => o.active && o.name == name);
		}

		public static GameObject FindWithTag(string tag)
		{
			return loaded.Find(o => o.tag == tag);
		}

		internal static void UnloadAll()
		{
			loaded.Clear();
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component
		{
			return this.gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		// Start and tests: forgets every stored value.
		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Random
	{
		private static System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public enum RuntimePlatform
	{
		WindowsPlayer,
		Android
	}

	public static class Application
	{
		// Start and tests: the platform the game runs on.
		public static RuntimePlatform platform = RuntimePlatform.WindowsPlayer;

		// Start and tests: the level loaded last, and whether quitting was asked.
		public static string loadedLevelName;

		public static bool quitRequested;

		public static void LoadLevel(string name)
		{
			GameObject.UnloadAll();
			loadedLevelName = name;
		}

		public static void Quit()
		{
			quitRequested = true;
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public enum TouchPhase
	{
		Began,
		Ended
	}

	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Touch
	{
		public TouchPhase phase;

		public Vector2 position;
	}

	public static class Input
	{
		// Start and tests: this frame's touches and the keys pressed down in it.
		public static Touch[] touches = new Touch[0];

		public static KeyCode[] keysDown = new KeyCode[0];

		public static int touchCount
		{
			get { return touches.Length; }
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return Array.IndexOf(keysDown, key) >= 0;
		}
	}

	public struct Color
	{
		public float a;
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Texture
	{
		public string name;
	}

	public class Texture2D : Texture
	{
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class GUITexture : Component
	{
		public Color color;

		public Texture texture;

		// Start and tests: the screen rectangle the texture covers.
		public Rect pixelInset;

		public bool HitTest(Vector2 position)
		{
			return position.x >= this.pixelInset.x && position.x < this.pixelInset.x + this.pixelInset.width
				&& position.y >= this.pixelInset.y && position.y < this.pixelInset.y + this.pixelInset.height;
		}
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class AudioSource : Component
	{
		public bool isPlaying;

		public void Play()
		{
			this.isPlaying = true;
		}

		public void Stop()
		{
			this.isPlaying = false;
		}
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}
}
