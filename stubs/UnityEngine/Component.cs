// Stand-in for the Unity engine's Component: a part of one GameObject.
namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_game_object;

		public GameObject gameObject
		{
			get
			{
				return m_game_object;
			}
		}

		public override string name
		{
			get
			{
				return m_game_object.name;
			}
			set
			{
				m_game_object.name = value;
			}
		}

		public T GetComponent<T>()
		{
			return m_game_object.GetComponent<T>();
		}

		public T[] GetComponents<T>()
		{
			return m_game_object.GetComponents<T>();
		}

		internal override void on_destroy()
		{
			GameObject.send(this, "OnDestroy", null);
			m_game_object.m_components.Remove(this);
		}
	}
}
