// Stand-in for the Spine animation runtime: only its namespace, which ItemTypeMysteryBox names.
namespace Spine
{
}
