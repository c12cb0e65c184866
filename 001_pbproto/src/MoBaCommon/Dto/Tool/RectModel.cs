namespace MoBaCommon.Dto.Tool
{
    /// <summary>
    /// 矩形模块
    /// </summary>
    public class RectModel
    {
        /// <summary>
        /// 最小x
        /// </summary>
        public double minX { get; set; }
        /// <summary>
        /// 最小y
        /// </summary>
        public double minY { get; set; }
        /// <summary>
        /// 最大x
        /// </summary>
        public double maxX { get; set; }
        /// <summary>
        /// 最大y
        /// </summary>
        public double maxY { get; set; }

        public RectModel()
        {
        }
        /// <summary>
        /// Stores corners, not size; from a Rectangle, maxX = minX + width and maxY = minY +
        /// height.
        /// </summary>
        public RectModel(double _minX, double _minY, double _maxX, double _maxY)
        {
            minX = _minX;
            minY = _minY;
            maxX = _maxX;
            maxY = _maxY;
        }
    }
}
