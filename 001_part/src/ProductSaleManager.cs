using UnityEngine;

/// <summary>
/// Runs the shop's timed sales; the debug menu holds it.
/// </summary>
public class ProductSaleManager : MonoBehaviour
{
}
