/// <summary>
/// The two weekly activity boxes. Each value is the id of the weekly quest (ConfQuest, iType 101)
/// that drives the box, as TaskLayer.UpdateWeekActiveTask compares them.
/// </summary>
public enum TASK_BOX
{
    Silver = 1105,
    Gold = 1106,
}
