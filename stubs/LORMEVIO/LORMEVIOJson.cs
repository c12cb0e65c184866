// Stand-in for the LORMEVIO SDK's JSON types (LORMEVIOJsonData, LORMEVIOJsonMapper), handing on to LitJson 0.19.0
// with only the members the game calls.
using LitJson;

namespace LORMEVIO
{
    public class LORMEVIOJsonData
    {
        private readonly JsonData data;

        public LORMEVIOJsonData()
        {
            data = new JsonData();
        }

        private LORMEVIOJsonData(JsonData data)
        {
            this.data = data;
        }

        /// <summary>A missing key throws, as in LitJson; a JSON null reads as null.</summary>
        public LORMEVIOJsonData this[string key]
        {
            get { return Wrap(data[key]); }
            set { data[key] = value == null ? null : value.data; }
        }

        public bool Contains(string key)
        {
            return data.ContainsKey(key);
        }

        public string ToJson()
        {
            return data.ToJson();
        }

        public override string ToString()
        {
            return data.ToString();
        }

        public static implicit operator LORMEVIOJsonData(string value)
        {
            return new LORMEVIOJsonData(new JsonData(value));
        }

        internal static LORMEVIOJsonData Wrap(JsonData value)
        {
            return value == null ? null : new LORMEVIOJsonData(value);
        }
    }

    public class LORMEVIOJsonMapper
    {
        public static LORMEVIOJsonData ToObject(string json)
        {
            return LORMEVIOJsonData.Wrap(JsonMapper.ToObject(json));
        }
    }
}
