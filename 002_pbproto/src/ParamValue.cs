/*
 * One parameter row; ValueList parses the comma-separated sValue into ints on first read and
 * caches the list.
 */
using System.Collections.Generic;
using LitJson;

using System;

public class ParamValue {
    public int id { get; set; }
    public string sName { get; set; }
    public int iValue { get; set; }
    public float fValue { get; set; }
    public string sValue { get; set; }

    System.Collections.Generic.List<int> valueList;
    public System.Collections.Generic.List<int> ValueList
    {
        get {
            if( valueList == null )
            {
                // The text comes from the first table row with this id, which is this row when ids
                // are unique.
                ParamValue param = ParamTable.Instance.Find(id);
                int[] item_list = param.sValue.Split(',').ToInt();
                valueList = new System.Collections.Generic.List<int>(item_list);
            }
            return valueList;
        }
    }
}
