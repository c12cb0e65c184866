namespace Language
{
    /// <summary>
    /// Looks up UI strings by key. The game ships no string tables, so every key reads as the
    /// default text its caller gives.
    /// </summary>
    public class LanguageService
    {
        private static LanguageService instance;

        public static LanguageService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LanguageService();
                }
                return instance;
            }
        }

        public string GetStringByKey(string key, string defaultValue)
        {
            return defaultValue;
        }
    }
}
