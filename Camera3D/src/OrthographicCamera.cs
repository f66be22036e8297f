/*
 * Orthographic camera that looks at Center from one unit along the rotation's third row, with its
 * second row as up. Zoom is the visible height and AspectRatio times Zoom the width, so Zoom 10
 * with aspect 1.5 shows 15 by 10.
 */
namespace Camera3D
{
    public class OrthographicCamera : ProjectionCamera
    {
        public override Matrix ViewMatrix
        {
            get
            {
                var r2 = Rotation.ToRotationMatrix();
                var position = new Vector3(r2[6], r2[7], r2[8]) * 1.0f + Center;
                Vector3 up = new Vector3(r2[3], r2[4], r2[5]);

                return Matrix.CreateLookAt(position, Center, up);
            }
        }
        public override Matrix ProjectionMatrix { get => Matrix.CreateOrthographic(AspectRatio * Zoom, Zoom, NearClip, FarClip); }

        public OrthographicCamera()
        {
            NearClip = -10.0f;
            FarClip = 10.0f;
            Zoom = 10;
        }
    }
}
