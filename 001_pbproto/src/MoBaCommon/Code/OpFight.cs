/*
 * Byte codes for fight operations, numbered 0 to 55 without gaps and then 99 and 100, with no
 * value repeated inside the class. These are const byte fields, so each assembly that uses them
 * copies the number in when it is compiled. A renumbered code therefore only takes effect once
 * every side that uses it is rebuilt.
 */
namespace MoBaCommon.Code
{
    public class OpFight
    {
        /// <summary>
        /// Values are unique only within this class: Enter is 0, and so are OpSelect.Enter and
        /// OpAccount.Login.
        /// </summary>
        public const byte Enter = 0;
        public const byte GetInfo = 1;
        public const byte Walk = 2;
        public const byte Skill = 3;
        public const byte Damage = 4;
        public const byte Buy = 5;
        public const byte Sale = 6;
        public const byte SkillUp = 7;
        public const byte UpdateModel = 8;
        public const byte Resurge = 9;
        public const byte GameOver = 10;
        public const byte Dog = 11;
        public const byte StartWalk = 12;
        public const byte StopWalk = 13;

        public const byte HookMove = 14;
        public const byte HookBack = 15;
        public const byte BeHooked = 16;


        /// <summary>
        /// Ping takes 17, right after the three hook codes at 14 to 16.
        /// </summary>
        public const byte Ping = 17;

        public const byte CreateItem = 18;
        public const byte DestroyItem = 19;

        public const byte PlayerLevelUp = 20;
        public const byte GameTime = 21;
        public const byte KillState = 22;

        public const byte ShutDown = 23;
        public const byte LevelUp = 24;
        public const byte AddPoint = 25;
        public const byte LiveingStatue = 26;

        public const byte Kill = 27;
        public const byte Dash = 28;

        public const byte SightTag = 29;

        public const byte RoleSkill = 30;
        public const byte Exp = 31;
        public const byte AddHookDis = 32;
        public const byte AddMaxHP = 33;
        public const byte AddHookScale = 34;
        public const byte AddCD2 = 35;
        public const byte AddSightSize = 36;
        public const byte CD = 37;
        public const byte DashEnableStatueChange = 38;
        public const byte RoleSkillEnableStatueChange = 39;
        public const byte AddMoveSpeed = 40;

        public const byte KillMessage = 41;
        public const byte OnLine = 42;

        public const byte StartChangeSafeField = 43;
        public const byte ChangeSafeField = 44;

        public const byte EatChicken = 45;
        public const byte TenSecondsBeforeChangeSafeField = 46;

        public const byte UpdateEnemyID = 47;
        public const byte AddBodySize = 48;

        public const byte CreateRune = 49;
        public const byte SixSecondsRuneDis = 50;
        public const byte RuneDis = 51;
        public const byte ContinuousKill = 52;
        public const byte KickClientOff = 53;

        /// <summary>
        /// StopStayRecoverEff at 55 ends the consecutive run that starts at 0.
        /// </summary>
        public const byte StartStayRecoverEff = 54;
        public const byte StopStayRecoverEff = 55;

        /// <summary>
        /// After 55 the numbering jumps to 99, leaving 56 to 98 unassigned; a byte field allows
        /// values up to 255.
        /// </summary>
        public const byte HeroAttribute = 99;
        public const byte AddExp = 100;
    }
}
