// Stand-in for the board's shake system: a type the debug menu holds; nothing of it is called.
using UnityEngine;

public class ShakeSystem : MonoBehaviour
{
}
