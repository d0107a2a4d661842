// Stand-in for the TextMesh Pro library: only its namespace, which ItemTypeMysteryBox names.
namespace TMPro
{
}
