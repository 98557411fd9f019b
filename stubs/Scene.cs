// Stand-in for the game engine (UnityEngine): scene objects, components and messages. Not the engine:
// the host calls the messages and sets what the engine would compute.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
		internal virtual bool alive => true;

		public static implicit operator bool(Object o) => (object) o != null && o.alive;

		/// <summary>
		/// The clone gets the name, tag and pose but none of the original's components, whereas
		/// Unity copies the whole object.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original is Component c ? c.gameObject : (GameObject) original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return original is Component ? clone.transform : clone;
		}

		/// <summary>
		/// Only sets a time, after which the object tests false although it stays in the list;
		/// passing a component throws InvalidCastException, whereas Unity removes that component.
		/// </summary>
		public static void Destroy(Object obj, float t)
		{
			((GameObject) obj).destroyAt = Time.time + t;
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> level = new List<GameObject>();
		internal float destroyAt = float.PositiveInfinity;
		List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool active = true;
		public Transform transform;
		public GameObject gameObject => this;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			level.Add(this);
		}

		internal override bool alive => level.Contains(this) && Time.time < destroyAt;

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T) GetComponent(typeof(T));

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

		public Component GetComponentInChildren(Type type)
		{
			Component found = GetComponent(type);
			foreach (Transform child in transform)
				found = found ?? child.gameObject.GetComponentInChildren(type);
			return found;
		}

		/// <summary>
		/// Reaches only public methods and stays silent when none matches, whereas Unity also calls
		/// private ones and by default logs an error when no method receives the message.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
				script.GetType().GetMethod(methodName)?.Invoke(script, null);
		}

		public static GameObject Find(string name) => level.Find(g => g && g.active && g.name == name);

		public static GameObject[] FindGameObjectsWithTag(string tag) => level.FindAll(g => g && g.active && g.tag == tag).ToArray();
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Renderer renderer => GetComponent<Renderer>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public AudioSource audio => GetComponent<AudioSource>();
		public GUIText guiText => GetComponent<GUIText>();

		public override string name { get => gameObject.name; set => gameObject.name = value; }
		internal override bool alive => gameObject;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public class Transform : Component, IEnumerable
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Transform parent;

		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value.x, value.y, value.z); }
		public Vector3 localEulerAngles { get => eulerAngles; set => eulerAngles = value; }
		public Vector3 up => rotation * Vector3.up;

		public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

		public void Rotate(Vector3 eulers)
		{
			Rotate(eulers.x, eulers.y, eulers.z);
		}

		public void Rotate(float x, float y, float z)
		{
			rotation = rotation * Quaternion.Euler(x, y, z);
		}

		public IEnumerator GetEnumerator() => GameObject.level.Where(g => g.transform.parent == this).Select(g => g.transform).GetEnumerator();
	}
}
