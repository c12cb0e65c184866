/*
 * Holds static client settings: game version, notice address, login server host and port, local
 * and remote asset bundle locations, the asset archive path and its password, and the first scene
 * to load.
 */
using UnityEngine;

public class GameConfig  {

    //发布服务器
    public static string GameVersion = "1.0.0.2";
    public static string NoticeUrl = "http://203.0.113.10:30998/notice.txt";
    //登录服务器IP
    public static string GameLoginUrl = "203.0.113.10";
    //登录服务器端口
    public static int GameLoginPort = 30100;

    //AB资源路径
    public static string LocalAssetBundlePath = Application.persistentDataPath+"/";
    //AB资源压缩包密码
    public static string ZipPassWord = "ZIP_PASSWORD_PLACEHOLDER";
    //AB资源压缩包在本地路径
    public static string ZipPath = Application.streamingAssetsPath + "/data.dat";
    //AB资源服务器路径
    public static string ServerAssetBundlePath = "http://192.168.1.52/test/Android/";

    //进入游戏后主要界面
    public static string BEGIN_SCENE = "LoginScene";


}
