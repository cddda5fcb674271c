// Stand-in for the game engine's objects, components and assets, which can't be had here: art and
// sound are named placeholders, audio prints what it would play, physics is what the host sets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Texture2D : Object { }
	public class Sprite : Object { }
	public class AudioClip : Object { }
	public class GUISkin : Object { }

	/// <summary>An object of the open scene; it goes with the scene.</summary>
	public class GameObject : Object
	{
		public readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
		public void SetActive(bool value) { activeSelf = value; }

		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour c in components.OfType<MonoBehaviour>().ToList()) Engine.Call(c, methodName, value);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;

		/// <summary>Goes to the engine's log file, Player.log beside the settings.</summary>
		public static void print(object message) { Engine.Log(message); }

		public void Invoke(string methodName, float time) { Engine.Later(Call(methodName), time); }
		public void StartCoroutine(string methodName) { Engine.Later((IEnumerator)Engine.Call(this, methodName), 0); }

		IEnumerator Call(string methodName)
		{
			Engine.Call(this, methodName);
			yield break;
		}
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		public Vector3 forward
		{
			get {
				Quaternion q = localRotation;
				return new Vector3(2 * (q.x * q.z + q.w * q.y), 2 * (q.y * q.z - q.w * q.x), 1 - 2 * (q.x * q.x + q.y * q.y));
			}
		}
	}

	public class Collider : Component { }

	/// <summary>The physics' answer: the host sets the velocity.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;

		public void Play() { Console.WriteLine("audio play " + clip.name); }
		public void Stop() { Console.WriteLine("audio stop " + clip.name); }
		public void PlayOneShot(AudioClip oneShot) { Console.WriteLine("audio one shot " + oneShot.name); }
	}

	/// <summary>A screen-space picture; pixelInset is its rect in screen pixels.</summary>
	public class GUITexture : Component
	{
		public Texture2D texture;
		public Rect pixelInset;

		public bool HitTest(Vector2 screenPosition) { return pixelInset.Contains(screenPosition); }
	}
}

namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite;
	}
}
