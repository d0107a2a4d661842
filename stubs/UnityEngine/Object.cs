// Stand-in for the Unity engine's UnityEngine.Object: a destroyed object compares equal to null.
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		private bool m_destroyed = false;

		public virtual string name { get; set; }

		public static bool operator ==(Object left, Object right)
		{
			if (is_null(left) || is_null(right))
			{
				return is_null(left) && is_null(right);
			}
			return ReferenceEquals(left, right);
		}

		public static bool operator !=(Object left, Object right)
		{
			return !(left == right);
		}

		private static bool is_null(Object target)
		{
			return ReferenceEquals(target, null) || target.m_destroyed;
		}

		/// <summary>
		/// Clones a GameObject with copies of its components; references between them point at the
		/// copies. The clone keeps the original's name.
		/// </summary>
		public static T Instantiate<T>(T original) where T : Object
		{
			return (original as GameObject).clone() as T;
		}

		public static void Destroy(Object target)
		{
			if (!is_null(target))
			{
				target.m_destroyed = true;
				target.on_destroy();
			}
		}

		/// <summary>
		/// There is one scene and it is never unloaded, so nothing needs keeping.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return FindObjectsOfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Components of the active objects in the scene.
		/// </summary>
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return GameObject.s_scene.Where(x => x.m_active).SelectMany(x => x.GetComponents<T>()).ToArray();
		}

		internal virtual void on_destroy()
		{
		}

		internal Object copy()
		{
			return (Object) MemberwiseClone();
		}
	}
}
