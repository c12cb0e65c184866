/*
 * Gives the shape of the JSON hero table that LitJson fills: a root object with a roleValue array.
 * Each entry maps field by field onto RoleValue, where most stats are paired with a matching Grow
 * field.
 */
using System;

namespace MoBaCommon.Config
{
    [Serializable]
    public class HookRoleTable
    {
        public RoleValue[] roleValue;
    }
    /// <summary>
    /// Field names must match the JSON keys exactly, since the mapping goes by name; HeroData
    /// indexes these rows by roleId.
    /// </summary>
    public class RoleValue
    {
        public int roleId;

        public int roleHp;
        public int roleHpGrow;

        public double hookDam;
        public int hookDamGrow;

        public double moveSpeed;
        public double moveSpeedGrow;

        public double view;
        public double viewGrow;

        public double hookSpeed;
        public double hookSpeedGrow;

        public double hookSize;
        public double hookSizeGrow;

        public double hookLen;
        public double hookLenGrow;

        public double hookVam;
        public double hookVamGrow;

        public double pushCd;
        public double pushCdGrow;

        public double pushDis;
        public double pushDisGrow;

        public int skillId;
        public int skillCd;
    }
}
