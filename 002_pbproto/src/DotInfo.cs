/// <summary>
/// Holds a dot's index, two scores and a float next value.
/// </summary>
public class DotInfo
{
    public int dotIndex;
    public  int score;
    public int frontScore; 
    public float nextValue;
}
