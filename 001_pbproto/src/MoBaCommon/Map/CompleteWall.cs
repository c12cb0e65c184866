/*
 * Describes a rectangular wall area by its position, width, height and a string tag.
 */
using MoBaCommon.Dto.Tool;
using System;

namespace MoBaCommon.Map
{
    [Serializable]
    public class CompleteWall
    {
        public PointModel postiion;
        public double width;
        public double height;

        public string tag;
    }
}
