// A plain stand-in for the Unity engine, which is not on these machines and is not rebuilt: only the
// UnityEngine members that the scripts and the start call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {

		public string name { get; set; }

		// A destroyed component leaves its GameObject; Destroy(null) does nothing.
		public static void Destroy(Object obj)
		{
			var component = obj as Component;
			if(component != null)
			{
				component.gameObject.components.Remove(component);
			}
		}
	}

	public class Component : Object {

		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(string type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {

		static readonly List<GameObject> scene = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();

		// A new object joins the scene, active.
		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			scene.Add(this);
		}

		public bool activeSelf { get; private set; }

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		// An active object of that name, else null.
		public static GameObject Find(string name)
		{
			return scene.FirstOrDefault(gameObject => gameObject.activeSelf && gameObject.name == name);
		}

		// The component's constructor runs, as in Unity.
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		// By the component's type name, such as "AudioSource".
		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(component => component.GetType().Name == type);
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Component {

		public AudioClip clip;

		public float volume;

		AudioClip played;

		// Whether the clip that Play was last called for is still the source's clip.
		public bool isPlaying
		{
			get { return played != null && played == clip; }
		}

		// There is no sound device: Play records that the clip plays.
		public void Play()
		{
			played = clip;
		}
	}

	public static class Time {

		// Set by the host before each step.
		public static float deltaTime;
	}

	public static class Random {

		static readonly System.Random generator = new System.Random();

		// Like Unity's int overload, max is excluded.
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}
}
