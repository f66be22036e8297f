/*
 * Holds the triangles of one model part and its optional texture path.
 */
using System.Collections.Generic;

namespace LibModel
{
    /// <summary>
    /// 相同材质的模型组件
    /// </summary>
    public class Group
    {
        public string ImageTexture;
        public List<Face> Faces = new List<Face>();
    }
}
