/*
 * Three model kinds; implicit numbering makes DOG 0, BUILD 1 and HERO 2.
 */
namespace MoBaCommon.Dto
{
    /// <summary>
    /// 游戏模型类型，主要用于战斗时区分三种模型
    /// </summary>
    public enum ModelType
    {
        DOG,
        BUILD,
        HERO
    }
}
