/*
 * Holds one level of a skill: the level at which it is learned, cooldown, damage, mp and distance.
 * Distance is a double and the rest are ints, and the empty constructor leaves every field zero.
 */
namespace MoBaCommon.Config
{
    public class SkillLevelDataModel {
            /// <summary>
            /// 习得等级
            /// </summary>
            public int LearnLv;
            /// <summary>
            /// 冷却
            /// </summary>
            public int CoolDown;
            /// <summary>
            /// 伤害
            /// </summary>
            public int Damage;
            /// <summary>
            /// 蓝
            /// </summary>
            public int Mp;
            /// <summary>
            /// 距离
            /// </summary>
            public double Distance;

            public SkillLevelDataModel() {
            }
            /// <summary>
            /// Arguments map in order to LearnLv, CoolDown, Damage, Mp and Distance, so swapping
            /// two of the int arguments still compiles.
            /// </summary>
            public SkillLevelDataModel(int learnLv, int cd, int damage, int mp, double distance) {
                LearnLv = learnLv;
                CoolDown = cd;
                Damage = damage;
                Mp = mp;
                Distance = distance;
            }
        }
}
