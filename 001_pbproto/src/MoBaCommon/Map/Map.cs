/*
 * Gathers one map's width, height and version code with its arrays of walls, complete walls, traps
 * and grass areas.
 */
using System;

namespace MoBaCommon.Map
{
    [Serializable]
    public class Map
    {
        public double mapWidth;
        public double mapHeight;
        public string versionCode;
        public Wall[] walls;
        public CompleteWall[] completeWall;
        public Trap[] traps;
        public Grass[] grasses;
    }
}
