namespace Camera3D
{
    ///<summary>
    /// Packed vector type.
    ///</summary>
    public interface IPackedVector
    {
        /// <summary>
        /// Implementers convert between their packed form and a Vector4.
        /// </summary>
        void PackFromVector4(Vector4 vector);
        Vector4 ToVector4();
    }
}
