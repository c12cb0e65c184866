/// <summary>
/// Data row pairing an id with an iRoleExp value.
/// </summary>
public class LevelValue {
    public int id { get; set; }
    public int iRoleExp { get; set; }
}
