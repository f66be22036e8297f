/*
 * xUnit checks of the Camera3D math: a trackball drag that turns a perspective camera, projection
 * matrix terms, projection of trackball points onto a sphere, pixel to normalized coordinates, 2D
 * hit and distance tests, and matrix flattening. Each test builds its own values and shares no
 * state.
 */
using System.Collections.Generic;
using Camera3D;
using Xunit;

namespace Camera3D.Tests
{
    public class CameraTests
    {
        /// <summary>
        /// Both values are rounded to 3 decimal places before comparing, so the expected constants
        /// are written to about that precision.
        /// </summary>
        static void Near(float expected, float actual) => Assert.Equal(expected, actual, 3);

        [Fact]
        public void DraggingRightTurnsTheCameraAroundTheModel()
        {
            var camera = new PerspectiveCamera();
            Near(-5f, camera.ViewMatrix.M43);

            // A 40 px drag to the right from the centre of an 800x600 view.
            var from = Utils.GetNormalizedCoordinate(400, 300, 800, 600);
            var to = Utils.GetNormalizedCoordinate(440, 300, 800, 600);
            camera.Rotate(to, from);

            Near(-0.0527f, camera.Rotation.Y);
            Near(0.9986f, camera.Rotation.W);
            // Inverting the view matrix gives the eye position. W of 0.9986 means a turn of about
            // 2·acos(0.9986) ≈ 0.1055 rad about Y, and 5·sin(0.1055) ≈ 0.526 and 5·cos(0.1055) ≈
            // 4.972, so the eye stays 5 from the origin at height 0.
            var eye = Matrix.Invert(camera.ViewMatrix).Translation;
            Near(-0.526f, eye.X);
            Near(0f, eye.Y);
            Near(4.972f, eye.Z);
        }

        [Fact]
        public void ProjectionsFollowFieldOfViewZoomAndClips()
        {
            var perspective = new PerspectiveCamera().ProjectionMatrix;
            Near(2.1445f, perspective.M11);
            Near(-1.0001f, perspective.M33);
            Near(-0.1000f, perspective.M43);

            // M11 is M22 divided by the aspect ratio: 0.2 / 1.5 = 2/15, so the horizontal extent
            // is 1.5 times the vertical one.
            var orthographic = new OrthographicCamera { AspectRatio = 1.5f }.ProjectionMatrix;
            Near(2f / 15f, orthographic.M11);
            Near(0.2f, orthographic.M22);
            Near(-0.05f, orthographic.M33);
            Near(0.5f, orthographic.M43);
        }

        [Fact]
        public void PointsOutsideTheTrackballAreClampedToItsRim()
        {
            // Inside the radius the point is lifted onto the sphere: sqrt(0.95² − 0.6²) =
            // sqrt(0.5425) ≈ 0.7365.
            Near(0.7365f, Utils.Project2Sphere(0.95f, new Vector3(0.6f, 0, 0)).Z);
            // (3, 4) has length 5, beyond the radius, so it is scaled to length 0.95 on the rim:
            // (0.57, 0.76) with Z 0.
            var rim = Utils.Project2Sphere(0.95f, new Vector3(3f, 4f, 0));
            Near(0.57f, rim.X);
            Near(0.76f, rim.Y);
            Near(0f, rim.Z);
            Assert.Equal(Quaternion.Identity, Utils.GetQuaternionFromTwoVectors(new Vector3(0, 0, 1), new Vector3(0, 0, -1)));
        }

        [Fact]
        public void NormalizedCoordinatesFlipY()
        {
            var corner = Utils.GetNormalizedCoordinate(0, 0, 800, 600);
            // The top-left pixel maps to (-1, 1), so screen Y, which grows downward, comes out
            // growing upward.
            Assert.Equal(new Vector2(-1, 1), corner);
        }

        [Fact]
        public void PolygonCircleAndSegmentChecks()
        {
            var square = new List<Vector2> { new(0, 0), new(10, 0), new(10, 10), new(0, 10) };
            Assert.True(new Vector2(5, 5).IsInPolygon(square));
            Assert.False(new Vector2(15, 5).IsInPolygon(square));
            Assert.False(new Vector2(5, -1).IsInPolygon(square));

            // (3, 4) lies exactly 5 from the origin, so a point on the rim counts as inside; (3,
            // 4.1) is about 5.06 away.
            Assert.True(new Vector2(3, 4).IsInCircle(Vector2.Zero, 5));
            Assert.False(new Vector2(3, 4.1f).IsInCircle(Vector2.Zero, 5));

            var a = new Vector2(0, 0);
            var b = new Vector2(10, 0);
            var above = new Vector2(5, 3);
            var before = new Vector2(-3, 4);
            var beyond = new Vector2(13, 4);
            // Above the segment the distance is perpendicular (3); before or past its ends it is
            // the distance to the nearer end, sqrt(3² + 4²) = 5, not the perpendicular 4.
            Near(3f, above.GetDistanceToToLineSegment(ref a, ref b));
            Near(5f, before.GetDistanceToToLineSegment(ref a, ref b));
            Near(5f, beyond.GetDistanceToToLineSegment(ref a, ref b));
        }

        [Fact]
        public void MatrixToArrayIsRowMajor()
        {
            var values = Matrix.CreateTranslation(1, 2, 3).ToArray();
            Assert.Equal(16, values.Length);
            // In row-major order the translation sits in elements 12 to 14, followed by the 1 that
            // ends the fourth row.
            Assert.Equal(new[] { 1f, 2f, 3f, 1f }, values[12..16]);
        }
    }
}
