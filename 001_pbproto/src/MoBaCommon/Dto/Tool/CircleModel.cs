/*
 * Circle shape with a PointModel centre and a float radius. It has no protobuf attributes, and the
 * constructor keeps the given centre reference instead of a copy.
 */
namespace MoBaCommon.Dto.Tool
{
    /// <summary>
    /// 圆模块
    /// </summary>
    public class CircleModel
    {
        /// <summary>
        /// 圆心
        /// </summary>
        public PointModel circleCenter { get; set; }
        /// <summary>
        /// 半径
        /// </summary>
        public float radius { set; get; }

        public CircleModel()
        {
        }
        public CircleModel(PointModel position, float _radius)
        {
            circleCenter = position;
            radius = _radius;
        }
    }
}
