/*
 * Static helpers for the camera code: a quaternion turned into a flat 3x3 rotation table that the
 * cameras read rows from, vector length, matrix flattening, and 2D point-in-polygon,
 * point-in-circle and point-to-segment tests. None of them keeps state.
 */
using System;

namespace Camera3D
{
    public static class Extensions
    {
        /// <summary>
        /// Packs the rows at indices 0-2, 3-5 and 6-8; the cameras take the second row as up and
        /// the third as the eye direction. The 1 - 2(...) diagonal terms assume a unit quaternion.
        /// </summary>
        public static float[] ToRotationMatrix(this Quaternion q)
        {
            float[] m = new float[9];

            float qw = q.W;
            float qx = q.X;
            float qy = q.Y;
            float qz = q.Z;

            m[0] = 1 - 2 * qy * qy - 2 * qz * qz;
            m[1] = 2 * qx * qy + 2 * qw * qz;
            m[2] = 2 * qx * qz - 2 * qw * qy;
            m[3] = 2 * qx * qy - 2 * qw * qz;
            m[4] = 1 - 2 * qx * qx - 2 * qz * qz;
            m[5] = 2 * qy * qz + 2 * qw * qx;
            m[6] = 2 * qx * qz + 2 * qw * qy;
            m[7] = 2 * qy * qz - 2 * qw * qx;
            m[8] = 1 - 2 * qx * qx - 2 * qy * qy;
            return m;
        }

        public static float GetNorm(this Vector3 v)
        {
            return (float)System.Math.Sqrt(v.X * v.X + v.Y * v.Y + v.Z * v.Z);
        }

        /// <summary>
        /// Flattens row by row, M11 first and M44 last.
        /// </summary>
        public static float[] ToArray(this Matrix mat)
        {
            return new float[]
            {
                mat.M11, mat.M12, mat.M13, mat.M14,
                mat.M21, mat.M22, mat.M23, mat.M24,
                mat.M31, mat.M32, mat.M33, mat.M34,
                mat.M41, mat.M42, mat.M43, mat.M44
            };
        }

        public static void Deconstruct(this Vector3 vector, out Vector2 value, out float z)
        {
            value = new Vector2(vector.X, vector.Y);
            z = vector.Z;
        }

        /// <summary>
        /// Casts a ray from the point toward +X and counts edge crossings; an odd count means
        /// inside, and at least one point is required. For square (0,0),(2,0),(2,2),(0,2) and point
        /// (1,1), only the edge x=2 is crossed, so the result is true.
        /// </summary>
        public static bool IsInPolygon(this Vector2 checkPoint, System.Collections.Generic.IList<Vector2> polygonPoints)
        {
            int nCountCross = 0;
            int n = polygonPoints.Count;
            var p1 = polygonPoints[0];
            // Going to n with i % n adds the closing edge from the last point back to the first.
            for (int i = 1; i <= n; i++)
            {
                Vector2 p2 = polygonPoints[i % n];

                // The half-open Y range counts a vertex shared by two edges only once.
                if (checkPoint.Y > System.Math.Min(p1.Y, p2.Y) && checkPoint.Y <= System.Math.Max(p1.Y, p2.Y) && checkPoint.X <= System.Math.Max(p1.X, p2.X))
                {
                    // Horizontal edges are skipped, which also avoids dividing by zero below.
                    if (p1.Y != p2.Y)
                    {
                        var xinters = (checkPoint.Y - p1.Y) * (p2.X - p1.X) / (p2.Y - p1.Y) + p1.X;
                        if (p1.X == p2.X || checkPoint.X <= xinters)
                        {
                            nCountCross++;
                        }
                    }
                }
                p1 = p2;
            }
            return (nCountCross % 2) != 0;
        }

        /// <summary>
        /// A point exactly on the circle counts as inside.
        /// </summary>
        public static bool IsInCircle(this Vector2 checkPoint, Vector2 center, float radius)
        {
            return (checkPoint - center).Length() <= radius;
        }

        /// <summary>
        /// Projects p onto the line through l1 and l2 and clamps the projection to the segment's
        /// ends.
        /// </summary>
        public static float GetDistanceToToLineSegment(this ref Vector2 p, ref Vector2 l1, ref Vector2 l2)
        {
            var AB = l2 - l1;
            var AP = p - l1;
            float projAP = Vector2.Dot(AB, AP);
            // A projection behind l1, or a zero-length segment, gives the distance to l1.
            if (projAP <= 0)
            {
                return AP.Length();
            }
            var dist2 = AB.LengthSquared();
            if (projAP >= dist2)
            {
                return (p - l2).Length();
            }
            // With l1=(0,0), l2=(4,0) and p=(1,3), t is 0.25, the foot is (1,0) and the distance
            // is 3.
            var t = projAP / dist2;
            float dx = l1.X + (l2.X - l1.X) * t;
            float dy = l1.Y + (l2.Y - l1.Y) * t;
            var projPoint = new Vector2(dx, dy);
            return (p - projPoint).Length();
        }
    }
}
