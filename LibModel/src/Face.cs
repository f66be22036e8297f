/*
 * Stores one triangle as a tuple of three Point corners and exposes them through an indexer, so
 * callers can loop over corners with k from 0 to 2.
 */
using System;
using System.Runtime.CompilerServices;

namespace LibModel
{
    /// <summary>
    /// 三角形面
    /// </summary>
    public struct Face
    {
        public (Point, Point, Point) Points;
        /// <summary>
        /// Any index other than 0, 1 or 2 throws on get and set; since Face is a struct, a copy
        /// taken from a list must be stored back after setting a corner.
        /// </summary>
        public Point this[int index]
        {
            get => (index) switch
            {
                0 => Points.Item1,
                1 => Points.Item2,
                2 => Points.Item3,
                _ => throw new IndexOutOfRangeException("索引超出上限,索引值应为0,1或2")
            };
            set
            {
                switch(index)
                {
                    case 0:
                        Points.Item1 = value;
                        break;
                    case 1:
                        Points.Item2 = value;
                        break;
                    case 2:
                        Points.Item3 = value;
                        break;
                    default:
                        throw new IndexOutOfRangeException("索引超出上限,索引值应为0,1或2");
                }
            }
        }
    }
}
