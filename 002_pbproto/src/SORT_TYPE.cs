/// <summary>
/// Order of the talent card lists, saved as an int under the "SORT_TYPE" pref (default 1, level).
/// </summary>
public enum SORT_TYPE
{
    none = 0,       //默认排序
    level = 1,      //按等级排序
    quality = 2,    //按稀有度排序
}
