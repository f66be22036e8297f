/*
 * Lists three outcomes of testing one shape against another.
 */
namespace Camera3D
{
    public enum ContainmentType
    {
        Disjoint,
        Contains,
        Intersects
    }
}
