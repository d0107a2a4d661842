/*
 * Declares a collectable item type with no members beyond ItemCollectable.
 */
using UnityEngine;
using TMPro;
using Spine;

public class ItemTypeMysteryBox : ItemCollectable
{
}
