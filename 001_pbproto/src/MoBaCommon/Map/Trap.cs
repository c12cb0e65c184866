/*
 * Describes a trap area by its position, width and height, with no tag.
 */
using MoBaCommon.Dto.Tool;
using System;

namespace MoBaCommon.Map
{
    [Serializable]
    public class Trap
    {
        public PointModel postiion;
        public double width;
        public double height;
    }
}
