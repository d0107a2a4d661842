using UnityEngine;

/// <summary>
/// One instance of T for the scene: the one set, else the scene's own, else a new one on an object
/// of its own.
/// </summary>
public class MonoBehaviourSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T s_instance = null;

	public static T Instance
	{
		get
		{
			if (s_instance == null)
			{
				s_instance = FindObjectOfType<T>();
				if (s_instance == null)
				{
					s_instance = new GameObject(typeof(T).Name).AddComponent<T>();
				}
			}
			return s_instance;
		}
		set
		{
			s_instance = value;
		}
	}
}
