/*
 * Perspective camera that orbits Center: the eye sits Zoom units out along the rotation's third
 * row, with its second row as up, so Zoom acts as viewing distance.
 */
namespace Camera3D
{
    public class PerspectiveCamera : ProjectionCamera
    {
        public override Matrix ViewMatrix
        {
            get
            {
                var r2 = Rotation.ToRotationMatrix();
                var position = new Vector3(r2[6], r2[7], r2[8]) * Zoom + Center;
                Vector3 up = new Vector3(r2[3], r2[4], r2[5]);

                return Matrix.CreateLookAt(position, Center, up);
            }
        }
        public override Matrix ProjectionMatrix { get => Matrix.CreatePerspectiveFieldOfView(MathHelper.ToRadians(FieldOfView), AspectRatio, NearClip, FarClip); }

        /// <summary>
        /// Vertical field of view in whole degrees, converted to radians for the projection.
        /// </summary>
        public int FieldOfView { get; set; } = 50;

        public PerspectiveCamera()
        {
            NearClip = 0.1f;
            FarClip = 1000;
            Zoom = 5;
        }
    }
}
