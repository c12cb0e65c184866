/*
 * 2D point or vector sent in protobuf messages, with x at tag 1 and y at tag 2. It has
 * component-wise arithmetic and helpers for distance, signed angle, rotation and normalization,
 * all computed in doubles; Distance, DDistance and AngleBetween return float. Every operator and
 * helper builds a new PointModel and leaves its inputs unchanged.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto.Tool
{
    [Serializable, ProtoContract]
    public class PointModel
    {
        [ProtoMember(1)]
        public double x = 0;
        [ProtoMember(2)]
        public double y = 0;

        public PointModel()
        {
        }
        public PointModel(double _x, double _y)
        {
            x = _x;
            // Only this constructor turns NaN coordinates into 0; the operators and the
            // parameterless constructor set the fields directly, so a NaN can pass through them.
            if (Double.IsNaN(x))
            {
                x = 0;
            }
            y = _y;
            if (Double.IsNaN(y))
            {
                y = 0;
            }
        }
        public static PointModel operator +(PointModel b, PointModel c)
        {
            PointModel a = new PointModel();
            a.x = b.x + c.x;
            a.y = b.y + c.y;
            return a;
        }
        public static PointModel operator -(PointModel b, PointModel c)
        {
            PointModel a = new PointModel();
            a.x = b.x - c.x;
            a.y = b.y - c.y;
            return a;
        }
        /// <summary>
        /// Component-wise product, not a dot or cross product: (2,3)*(4,5) gives (8,15).
        /// </summary>
        public static PointModel operator *(PointModel b, PointModel c)
        {
            PointModel a = new PointModel();
            a.x = b.x * c.x;
            a.y = b.y * c.y;
            return a;
        }
        /// <summary>
        /// Has no null check, unlike DDistance; (0,0) to (3,4) gives 5.
        /// </summary>
        public static float Distance(PointModel a, PointModel b)
        {
            double c = Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
            return (float)c;
        }
        //距离的平方
        public static float DDistance(PointModel a, PointModel b)
        {
            // Null on either side returns 0, the same result as two equal points; otherwise (0,0)
            // to (3,4) gives 25.
            if (a == null || b == null)
            {
                return 0f;
            }
            double c = (a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y);
            return (float)c;
        }
        //计算两个向量之间的夹角 angle
        public static float AngleBetween(PointModel vector1, PointModel vector2)
        {
            // Cross and dot products feed Atan2, giving a signed angle in degrees in the range
            // -180 to 180, counterclockwise positive: (1,0) to (0,1) gives 90, and the reverse
            // gives -90.
            double sin = vector1.x * vector2.y - vector2.x * vector1.y;
            double cos = vector1.x * vector2.x + vector1.y * vector2.y;

            return (float)(Math.Atan2(sin, cos) * (180 / Math.PI));
        }
        //向量化的旋转公式
        public static PointModel VectorRotote(PointModel originalD, float angle)
        {
            // Takes the angle in degrees and turns the vector clockwise for positive angles, the
            // opposite sign of AngleBetween: (1,0) by 90 gives about (0,-1), and AngleBetween from
            // (1,0) to that result is -90.
            PointModel p = new PointModel((originalD.x * Math.Cos(angle * Math.PI / 180) + originalD.y * Math.Sin(angle * Math.PI / 180)), (-originalD.x * Math.Sin(angle * Math.PI / 180)+originalD.y * Math.Cos(angle * Math.PI / 180)));
            return p;
        }
        public static PointModel VectorRotote(float x,float y, float angle)
        {
            PointModel p = new PointModel((x * Math.Cos(angle * Math.PI / 180) + y * Math.Sin(angle * Math.PI / 180)), (-x * Math.Sin(angle * Math.PI / 180) + y * Math.Cos(angle * Math.PI / 180)));
            return p;
        }
        //向量的归一化
        public static PointModel Normalize(PointModel direction)
        {
            // A zero vector gives 0/0 = NaN, which the constructor turns into (0,0); (3,4) gives
            // (0.6,0.8).
            double distance =Math.Sqrt(direction.x * direction.x + direction.y * direction.y);
            PointModel newD = new PointModel(direction.x / distance, direction.y / distance);
            return newD;
        }
    }
}
