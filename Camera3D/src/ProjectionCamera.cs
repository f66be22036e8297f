/*
 * Base camera holding the rotation, target, clip range, aspect and zoom that subclasses turn into
 * view and projection matrices, plus arcball-style drag rotation.
 */
namespace Camera3D
{
    public abstract class ProjectionCamera
    {
        public abstract Matrix ViewMatrix { get; }
        public abstract Matrix ProjectionMatrix { get; }

        public Quaternion Rotation { get; set; }
        public float AspectRatio { get; set; }
        public Vector3 Center { get; set; }
        public float NearClip { get; set; }
        public float FarClip { get; set; }
        public float Zoom { get; set; }

        /// <summary>
        /// Lifts both points onto a sphere of radius 0.95 and multiplies the rotation from the new
        /// point to the old one onto Rotation on the right.
        /// </summary>
        public void Rotate(Vector2 pos, Vector2 oldPos)
        {
            var p1 = new Vector3(oldPos.X, oldPos.Y, 0.0f);
            var p2 = new Vector3(pos.X, pos.Y, 0.0f);

            float radius = 0.95f;
            p1 = Utils.Project2Sphere(radius, p1);
            p2 = Utils.Project2Sphere(radius, p2);

            var q = Utils.GetQuaternionFromTwoVectors(p2, p1);
            Rotation *= q;
        }

        public ProjectionCamera()
        {
            Rotation = Quaternion.Identity;
            Center = Vector3.Zero;
            AspectRatio = 1.0f;
        }
    }
}
