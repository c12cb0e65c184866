namespace MoBaCommon.Dto.Tool
{
    /// <summary>
    /// 矩形模块
    /// </summary>
    public class Rectangle
    {
        /// <summary>
        /// 最小x
        /// </summary>
        public double minX;
        /// <summary>
        /// 最小y
        /// </summary>
        public double minY;
        /// <summary>
        /// 宽度
        /// </summary>
        public double width;
        /// <summary>
        /// 高度
        /// </summary>
        public double height;

        public Rectangle()
        {
        }
        /// <summary>
        /// Stores origin and size. Rectangle(1, 1, 4, 2) spans x 1..5 and y 1..3, the same area as
        /// RectModel(1, 1, 5, 3).
        /// </summary>
        public Rectangle(double _mx, double _my, double _width, double _height)
        {
            minX = _mx;
            minY = _my;
            width = _width;
            height = _height;
        }
    }
}
