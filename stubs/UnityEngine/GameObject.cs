// Stand-in for the Unity engine's GameObject: one flat scene of objects, each with its components.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal static List<GameObject> s_scene = new List<GameObject>();

		internal List<Component> m_components = new List<Component>();
		internal bool m_active = true;

		public GameObject(string name) : this(name, true)
		{
		}

		/// <summary>
		/// An object outside the scene is an asset: a prefab that Resources.Load reads.
		/// </summary>
		internal GameObject(string name, bool in_scene)
		{
			this.name = name;
			if (in_scene)
			{
				s_scene.Add(this);
			}
		}

		public static GameObject Find(string name)
		{
			return s_scene.FirstOrDefault(x => x.m_active && x.name == name);
		}

		public T GetComponent<T>()
		{
			return m_components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>()
		{
			return m_components.OfType<T>().ToArray();
		}

		/// <summary>
		/// Objects have no children here, so this looks at the object itself.
		/// </summary>
		public T GetComponentInChildren<T>()
		{
			return GetComponent<T>();
		}

		public T AddComponent<T>() where T : Component
		{
			T component = (T) add_component(typeof(T));
			send(component, "Awake", null);
			return component;
		}

		public void SetActive(bool value)
		{
			m_active = value;
		}

		public void SendMessage(string method_name, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component component in m_components.ToArray())
			{
				received |= send(component, method_name, value);
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
			{
				Debug.LogError("SendMessage " + method_name + " has no receiver!", this);
			}
		}

		internal Component add_component(Type type)
		{
			Component component = (Component) Activator.CreateInstance(type);
			component.m_game_object = this;
			m_components.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the named method, public or not, with the value when it takes one, as Unity does.
		/// </summary>
		internal static bool send(Component component, string method_name, object value)
		{
			for (Type type = component.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method_name && x.GetParameters().Length <= 1);
				if (method != null)
				{
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
					return true;
				}
			}
			return false;
		}

		internal GameObject clone()
		{
			GameObject copy = new GameObject(name);
			copy.m_active = m_active;
			foreach (Component component in m_components)
			{
				Component component_copy = (Component) component.copy();
				component_copy.m_game_object = copy;
				copy.m_components.Add(component_copy);
			}
			foreach (Component component_copy in copy.m_components)
			{
				for (Type type = component_copy.GetType(); type != typeof(Component); type = type.BaseType)
				{
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						int index = m_components.IndexOf(field.GetValue(component_copy) as Component);
						if (index >= 0)
						{
							field.SetValue(component_copy, copy.m_components[index]);
						}
					}
				}
			}
			foreach (Component component_copy in copy.m_components.ToArray())
			{
				send(component_copy, "Awake", null);
			}
			return copy;
		}

		internal override void on_destroy()
		{
			s_scene.Remove(this);
			foreach (Component component in m_components.ToArray())
			{
				Destroy(component);
			}
		}
	}
}
