/// <summary>
/// A config table filled one JSON line at a time (the Conf*Table classes).
/// </summary>
public interface ITemplateTable
{
    /// <summary>
    /// The table's name, its NAME constant.
    /// </summary>
    string GetName();

    void Clear();

    int Count();

    /// <summary>
    /// Parses one line and appends the row.
    /// </summary>
    void ParseData(string line);
}
