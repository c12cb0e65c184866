/*
 * Reads Table/HookRoleTable.json under the application base directory the first time HeroData is
 * used. It indexes the rows by roleId and returns the matching RoleValue, or null for an unknown
 * id.
 */
using LitJson;
using System.Collections.Generic;
using System.IO;

namespace MoBaCommon.Config
{
    public class HeroData
    {
        static Dictionary<int, RoleValue> idModelDict = new Dictionary<int, RoleValue>();

        static HeroData()
        {
            string jsonStr = File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "Table", "HookRoleTable.json"));//读取文件
            HookRoleTable table = JsonMapper.ToObject<HookRoleTable>(jsonStr);//对象
            for (int i = 0; i < table.roleValue.Length; i++)
            {
                // Add throws on a repeated roleId; inside a static constructor that becomes a
                // TypeInitializationException, and every later HeroData call fails too.
                idModelDict.Add(table.roleValue[i].roleId, table.roleValue[i]);
            }

        }

        public static RoleValue GetHeroData(int heroId)
        {
            RoleValue m = null;
            idModelDict.TryGetValue(heroId, out m);
            return m;
        }
    }
}
