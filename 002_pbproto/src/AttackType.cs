/// <summary>
/// Sub codes of OperationCode.EnemyHarm, one per kind of attack; the numbers are MoBaCommon's.
/// </summary>
public enum AttackType : byte
{
    /// <summary>
    /// Thrown attack: a damage request (MoBaCommon.Code.OpFight.Damage), with the same parameters
    /// as TargetSkill's (attacker id, skill id, target ids).
    /// </summary>
    HERO_JAVELIN = MoBaCommon.Code.OpFight.Damage
}
