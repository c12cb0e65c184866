/// <summary>
/// Static Init entry point whose body is empty, so calling it does nothing.
/// </summary>
public class InitData
{
    public static void Init()
    {
    }
}
