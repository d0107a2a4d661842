// Stand-in for the board's collectable item: the base of the items that fall into the tray.
using UnityEngine;

public class ItemCollectable : MonoBehaviour
{
}
