/*
 * Plain container of vertex, texture-coordinate, colour and selected-face arrays, with no
 * behaviour.
 */
namespace DradaTix.Views.Controls
{
    class GlMesh
    {
        public float[] Verts { get; set; }
        public float[] TextureCoords { get; set; }
        public float[] Colors { get; set; }
        public int[] SelectedFaces { get; set; }
    }
}
