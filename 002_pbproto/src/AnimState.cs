/// <summary>
/// What a fight unit (BaseControl.state) is doing, one value per AnimControl action; Alive is not a
/// state of its own, a revived unit is FREE again.
/// </summary>
public enum AnimState
{
    FREE,
    ATTACK,
    HOOK,
    WALK,
    DEATH
}
