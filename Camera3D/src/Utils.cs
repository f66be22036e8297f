/*
 * Arcball math: pixels mapped to a [-1, 1] range with y flipped, points lifted onto a sphere, and
 * a quaternion built between two vectors.
 */
using System;

namespace Camera3D
{
    public class Utils
    {
        /// <summary>
        /// With c the unit bisector, (v1 × c, v1 · c) is the half-angle form of the turn from v1 to
        /// v2; x to y gives 90° about z. Opposite vectors yield identity.
        /// </summary>
        public static Quaternion GetQuaternionFromTwoVectors(Vector3 v1, Vector3 v2)
        {
            v1.Normalize();
            v2.Normalize();
            Quaternion q;
            if (Extensions.GetNorm(v1 + v2) == 0.0f)
            {
                q = Quaternion.Identity;
            }
            else
            {
                var c = v1 + v2;
                c.Normalize();
                q = new Quaternion(Vector3.Cross(v1, c), Vector3.Dot(v1, c));
            }
            return q;
        }

        /// <summary>
        /// Inside the disk z becomes sqrt(radius² - x² - y²); outside, the point is scaled onto the
        /// rim at z = 0, so radius 0.95 and (3,4) give (0.57,0.76,0).
        /// </summary>
        public static Vector3 Project2Sphere(float radius, Vector3 p)
        {
            p.Z = 0.0f;
            float r = p.X * p.X + p.Y * p.Y;
            float s = radius * radius;
            if (r < s)
            {
                p.Z = (float)System.Math.Sqrt(s - r);
            }
            else
            {
                p *= radius / Extensions.GetNorm(p);
            }
            return p;
        }

        public static Vector2 GetNormalizedCoordinate(float x, float y, int width, int height)
        {
            float xx = (2.0f * x - width) / width;
            float yy = (height - 2.0f * y) / height;
            return new Vector2(xx, yy);
        }
    }
}
