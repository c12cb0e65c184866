/// <summary>
/// Operation codes by the name Soldier gives them; the numbers are MoBaCommon's.
/// </summary>
public static class OperationCode
{
    /// <summary>
    /// A unit harms an enemy: a fight operation (MoBaCommon.Code.OpCode.FightCode).
    /// </summary>
    public const byte EnemyHarm = MoBaCommon.Code.OpCode.FightCode;
}
