/*
 * Holds a mesh as shared vertex, texture coordinate, normal and colour lists, with Groups whose
 * faces refer to these lists by index; Name and Directory record where the model was loaded or
 * will be saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Threading.Tasks;

namespace LibModel
{
    /// <summary>
    /// 模型
    /// </summary>
    public class Model
    {
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// The folder that group texture names are resolved against; Bym.Write copies textures from
        /// here.
        /// </summary>
        public string Directory
        {
            get;
            set;
        }
        /// <summary>
        /// 标准化模型
        /// </summary>
        public void Standardize()
        {
            // Moves the vertex mean to the origin: (0,0,0) and (2,4,6) give centre (1,2,3) and
            // become (-1,-2,-3) and (1,2,3); an empty Vertices list makes Average throw.
            float X = Vertices.Average(v => v.X);
            float Y = Vertices.Average(v => v.Y);
            float Z = Vertices.Average(v => v.Z);
            var center = new Vector3(X, Y, Z);
            Parallel.For(0, Vertices.Count, i =>
            {
                Vertices[i] -= center;
            });
        }
        /// <summary>
        /// 顶点列表
        /// </summary>
        public List<Vector3> Vertices
        {
            get;
            set;
        } = new List<Vector3>();
        /// <summary>
        /// 纹理坐标列表
        /// </summary>
        public List<Vector2> TextureCoords
        {
            get;
            set;
        } = new List<Vector2>();
        /// <summary>
        /// 法线列表
        /// </summary>
        public List<Vector3> Normals
        {
            get;
            set;
        } = new List<Vector3>();
        /// <summary>
        /// 颜色集合
        /// </summary>
        public List<System.Drawing.Color> Colors
        {
            get;
            set;
        } = new List<System.Drawing.Color>();
        /// <summary>
        /// 模型组件
        /// </summary>
        public List<Group> Groups
        {
            get;
            set;
        } = new List<Group>();
    }
}
