// Stand-in for NGUI's UIMultiPopupList: a popup list whose open items are printed; a new selection
// sends OnSelectionChange with it to the list's own object, and a click opens the list.
using UnityEngine;
using System.Collections.Generic;

public class UIMultiPopupList : MonoBehaviour
{
	public List<string> items = new List<string>();

	private string m_selection = null;

	public bool isOpen { get; private set; }

	public string selection
	{
		get
		{
			return m_selection;
		}
		set
		{
			if (m_selection != value)
			{
				m_selection = value;
				gameObject.SendMessage("OnSelectionChange", m_selection, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	public void Open()
	{
		isOpen = true;
		Debug.Log(name + ":\n  " + string.Join("\n  ", items));
	}

	public void Close()
	{
		isOpen = false;
	}

	private void OnClick()
	{
		Open();
	}
}
