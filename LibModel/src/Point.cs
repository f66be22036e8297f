/*
 * Holds one triangle corner as nullable indices into a Model's vertex, texture and normal lists.
 */
using System;

namespace LibModel
{
    /// <summary>
    /// 面顶点,存储索引位置
    /// </summary>
    public struct Point
    {
        public int? Index;
        public int? TextureCoordIndex;
        public int? NormalIndex;
        public override string ToString() => $"{Index},{TextureCoordIndex},{NormalIndex}";
    }
}
