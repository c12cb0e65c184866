/*
 * Builds a flat JSON object string from a string dictionary by quoting each key and value.
 */
using UnityEngine;
using System.Text;
using System.Collections.Generic;

namespace LORMEVIO
{
    public class LORMEVIOBridgeUtil
    {
        public LORMEVIOBridgeUtil()
        {
        }

        public static string DicToJson(Dictionary<string, string> info)
        {
            if (info.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("{");
                foreach (KeyValuePair<string, string> kv in info)
                {
                    sb.Append("\"" + kv.Key + "\"");
                    sb.Append(":");
                    sb.Append("\"" + kv.Value + "\"");
                    sb.Append(",");
                }
                // Drops the comma left after the last pair, so the two entries a=1 and b=2 yield
                // {"a":"1","b":"2"}.
                sb.Remove(sb.Length - 1, 1);
                sb.Append("}");
                string ret = sb.ToString();
                return ret;
            }
            else
            {
                // An empty dictionary gives an empty string, not {}.
                return string.Empty;
            }
        }
    }
}
