/*
 * Describes a grass area by its position, width, height and an integer tag.
 */
using MoBaCommon.Dto.Tool;
using System;

namespace MoBaCommon.Map
{
    [Serializable]
    public class Grass
    {
        public PointModel postiion;
        public double width;
        public double height;

        public int tag;
    }
}
