using UnityEngine;

/// <summary>
/// Names a dialog by its path under Resources.
/// </summary>
[System.Serializable]
public class ResourceID
{
	[SerializeField]
	private string m_path;

	public ResourceID(string path)
	{
		m_path = path;
	}

	public string Path
	{
		get
		{
			return m_path;
		}
	}
}
