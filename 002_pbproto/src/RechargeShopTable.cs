/*
 * Loads recharge shop rows from Config/ConfRechargeShop into Data the first time Instance is read;
 * Find returns the first row with the given id by linear scan, or null. Because the initialized
 * flag is set before Load, a failed load is not retried.
 */
using System.Collections.Generic;
using LitJson;


public class RechargeShopTable
{
	static RechargeShopTable _instance;
    private static bool initialized = false;
    public static RechargeShopTable Instance
    {
        get
        {
            Initialize();
        	return _instance;
        }
    }
    private static void  Initialize()
    {
        if(!initialized)
         {
            initialized = true;
        	_instance = Load();
        }
    }

    public List<RechargeShopValue> Data { get; set; }
    public static RechargeShopTable Load()
    {
        string json = GameUntils.LoadJson("Config/ConfRechargeShop");
        RechargeShopTable ret = JsonMapper.ToObject<RechargeShopTable>(json);
        return ret;
    }
    public RechargeShopValue Find(int id)
    {
        for (int i = 0; i < Data.Count; i++)
        {
            if (Data[i].id == id)
            {
                return Data[i];
            }
        }

        return null;
    }
}
