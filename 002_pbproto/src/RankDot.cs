/// <summary>
/// Lazily loaded singleton of four jagged float arrays, rank3 to rank6, read from the
/// Config/RankDot JSON. Load registers a double-to-float importer so JSON numbers can fill the
/// float elements, then clears all importers after parsing.
/// </summary>
public class RankDot {
    static RankDot _instance;
    private static bool initialized = false;
    public static RankDot Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }
    private static void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            _instance = Load();
        }
    }

    public static RankDot Load()
    {

        LitJson.JsonMapper.RegisterImporter<double, float>(System.Convert.ToSingle);
        string json = GameUntils.LoadJson("Config/RankDot");
        RankDot ret = LitJson.JsonMapper.ToObject<RankDot>(json);
        LitJson.JsonMapper.UnregisterImporters();
        return ret;
    }

    public float[][] rank3 { get; set; }
    public float[][] rank4 { get; set; }
    public float[][] rank5 { get; set; }
    public float[][] rank6 { get; set; }
}
