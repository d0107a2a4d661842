// Stand-in for NGUI's UILabel: the text it would draw is printed when set.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	private string m_text = string.Empty;

	public string text
	{
		get
		{
			return m_text;
		}
		set
		{
			m_text = value;
			Debug.Log(name + ": " + m_text);
		}
	}
}
