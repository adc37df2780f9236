// Stand-in of the Unity engine (not the engine): game objects, components and coroutines,
// only as far as the scripts in src/ and the host that drives them need.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// a new GameObject with new components of the prefab's component types
		public static Object Instantiate(Object original) {
			GameObject prefab = (GameObject) original;
			GameObject copy = new GameObject(prefab.name);
			foreach (Component c in prefab.components) {
				copy.Add((Component) Activator.CreateInstance(c.GetType()));
			}
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public Transform transform = new Transform();

		public GameObject(string name) {
			this.name = name;
		}

		internal Component Add(Component c) {
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component, new() {
			return (T) Add(new T());
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component c in components) {
				if (c is T t) {
					return t;
				}
			}
			return null;
		}

		// calls the method on each component, private ones included, as the engine calls Start, Update and OnGUI
		public void SendMessage(string methodName) {
			foreach (Component c in components.ToArray()) {
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				if (m != null) {
					m.Invoke(c, null);
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform
	{
		public Transform parent;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public void SetParent(Transform parent, bool worldPositionStays) {
			this.parent = parent;
		}
	}

	public class MonoBehaviour : Component
	{
		// runs the coroutine through to its end at once; a yielded coroutine runs inside it
		public void StartCoroutine(IEnumerator routine) {
			while (routine.MoveNext()) {
				if (routine.Current is IEnumerator inner) {
					StartCoroutine(inner);
				}
			}
		}
	}

	// waits for nothing: a coroutine runs at once
	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds) { }
	}

	public class WaitForEndOfFrame { }
}
