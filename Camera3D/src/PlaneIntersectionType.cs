namespace Camera3D
{
    /// <summary>
    /// Describes how a 
    /// <see cref="Plane"/> 
    /// intersects with another geometric object.
    /// </summary>
    public enum PlaneIntersectionType
    {
        /// <summary>Front.</summary>
        Front,
        /// <summary>Back.</summary>
        Back,
        /// <summary>En-plane.</summary>
        Intersecting
    }
}
