/*
 * Runs the startup scene. It initializes the LORMEVIO SDK, connects to the login server and sends
 * a version check, then loads the begin scene, and it shows retry dialogs when SDK init or the
 * connection fails. It also holds a resource-update path and an unzip path. The update path reads
 * the local and server version files (one "name,MD5,size" line per file), queues every server file
 * that is missing locally or has a different MD5, downloads the queue one file at a time into the
 * local asset-bundle folder, and then rewrites the local version file. The unzip path extracts a
 * bundled zip into GameConfig.LocalAssetBundlePath. Download progress is shared across coroutines:
 * downfileSize holds finished bytes, downSize holds the current request's bytes polled in Update,
 * and SetUpdateInfo combines them against fileSize. Awake must register the SDK result listener
 * before Start can trigger init.
 */
using System;
using pbproto;
using System.Text;
using LitJson;
using System.IO;
using UnityEngine;
using DG.Tweening;
using Obberel;
using System.Collections;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine.UI;
using UnityEngine.Events;

public class UResourceUpdateScene : MonoBehaviour {
    /// <summary>
    /// manifestName and assetBundleName are used only by LoadAssetBundle. VERSION_FILE is appended
    /// to both the local and the server path.
    /// </summary>
    private string manifestName = "Android";
    private string VERSION_FILE = "version.txt";
    private string assetBundleName = "test2";

    private string LocalAssetBundlePath;
    private string ServerAssetBundlePath;

    /// <summary>
    /// Maps each file name to its MD5 and byte size, filled by ParseVersionFile. ServerResVersion
    /// is also what UpdateLocalVersionFile writes back.
    /// </summary>
    private Dictionary<string, UpdateFileInfo> LocalResVersion;
    private Dictionary<string, UpdateFileInfo> ServerResVersion;
    /// <summary>
    /// Set by CompareVersion. NeedUpdateCount keeps the queue length at comparison time, so
    /// progress reports keep a fixed total while res_list shrinks.
    /// </summary>
    private bool NeedUpdateLocalVersionFile;
    private int NeedUpdateCount;
    /// <summary>
    /// fileSize is the summed size of all queued files and is the denominator for the progress bar.
    /// downfileSize counts the bytes of finished files.
    /// </summary>
    private long fileSize;
    private long downfileSize;
    private List<UpdateFile> res_list;
    private struct UpdateFile {
        public string name;
        public long size;
    }

    private struct UpdateFileInfo {
        public string MD5;
        public long size;
    }

    public Text text;
    public Text text_percent;
    public Text text_down_size;
    public Slider slider;

    /// <summary>
    /// totalSize and doneSize drive only the unzip progress display.
    /// </summary>
    private long totalSize;
    private long doneSize;

    /// <summary>
    /// nowWWW is the request from DownLoad whose bytesDownloaded Update copies into downSize each
    /// frame.
    /// </summary>
    private WWW nowWWW;
    private WWW frontWWW;


    //下载 异步下载
    IEnumerator DownLoad2(string url, HandleFinishDownload finishFun)
    {

        WWW w = new WWW(url);
        yield return new WaitForEndOfFrame();

        // Progress is counted as deltas. Each reading adds only the increase since the previous
        // reading to downfileSize, so readings 0, 300, 1000 add 300 then 700. The block after the
        // loop takes one final reading after completion.
        long downSize = 0;
        while (!w.isDone)
        {
            long size = w.bytesDownloaded;
            downfileSize += (size - downSize);
            downSize = size;

            SetUpdateInfo();
        }
        {
            long size = w.bytesDownloaded;
            downfileSize += (size - downSize);
            downSize = size;

            SetUpdateInfo();
        }

        // The callback gets the WWW before Dispose, so it must read text or bytes inside the
        // callback.
        if (finishFun != null)
        {
            finishFun(w);
        }
        w.Dispose();
    }

    /// <summary>
    /// downSize holds the byte count of the request DownLoad is waiting on.
    /// </summary>
    long downSize;
    long allSize;

    void Update()
    {
        if (nowWWW != null)
        {
            // Polled here because DownLoad yields on the whole request, and its coroutine does not
            // resume until the download is done.
            downSize = nowWWW.bytesDownloaded;
        }
    }

    public delegate void HandleEventDownload(int now, int all);
    public delegate void HandleFinishDownload(WWW www);

    //下载 全部下载
    IEnumerator DownLoad(string url, HandleFinishDownload finishFun)
    {
        // Reset so the previous file's bytes are not shown as part of this one.
        downSize = 0;
        WWW w = new WWW(url);
        nowWWW = w;
        yield return w;
        if (finishFun != null)
        {
            finishFun(w);
        }
        // The callback may already have started another DownLoad that replaced nowWWW. Clearing
        // only when the field still holds this request keeps the newer one being polled.
        if (nowWWW == w)
        {
            nowWWW = null;
        }
        w.Dispose();
    }


    void Start()
    {
        
        // Awake has already registered the INIT_LORMEVIO listener, so the SDK's result callback is
        // not missed.
        if (!LORMEVIOService.LormeVioInitialized)
        {
            InitSDK();
        }
        else
        {
            StartGame();
        }


    }

    private void InitSDK()
    {
        //初始化SDK
        DebugI.Log("开始初始化SDK");
        // The result arrives later through the INIT_LORMEVIO message, which InitSdkCallBack
        // handles.
        LORMEVIOService.Instance.Init(GameConfig.GameVersion);
    }

    void Awake()
    {
        LORMEVIOUserData.Instance.Init();
        Sound.PlayMusic("bgm_main");
        Input.multiTouchEnabled = false; 
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // The key listener is added only on Android.
        if (Application.platform == RuntimePlatform.Android)
        {
            //这个东西只加一次就可以了
            AndroidKeyListener.AddAndroidKeyListener();

        }
        
        Messenger<bool>.AddListener("INIT_LORMEVIO", new Callback<bool>(InitSdkCallBack));
    }

    void OnDestroy()
    {
        // A new delegate over the same method and instance compares equal to the one added in
        // Awake, so this removes that listener.
        Messenger<bool>.RemoveListener("INIT_LORMEVIO", new Callback<bool>(InitSdkCallBack));
    }

    void InitSdkCallBack(bool result)
    {
        DebugI.Log("开始初始化SDK1：" + result);
        if (result)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                // Android reports the SDK's channel id, while iOS passes a fixed channel string.
                // Other platforms skip the logger and go straight to StartGame.
                Obberel.AppLogger.init("YOUR_ANDROID_APP_KEY", LORMEVIOService.Instance.GetChannelId());
                Obberel.AppLogger.enableCrashReport();
                
            }
            else if(Application.platform == RuntimePlatform.IPhonePlayer)
            {
                Obberel.AppLogger.init("YOUR_IOS_APP_KEY", "TapTap");
                Obberel.AppLogger.enableCrashReport();
            }

            StartGame();
        }
        else
        {
            // The dialog's action calls InitSDK again. The listener stays registered, so the next
            // result comes back here.
            AssertDialog.Instance.Show("sdk初始化失败 balabala~~", ()=> 
            {
                InitSDK();
            });
        }
    }

    void StartGame()
    {
        
        ConnectLoginServer();
    }

    //first：连接登陆服务器
    private void ConnectLoginServer()
    {
        // The listener is registered before Connect so the result cannot arrive unheard.
        // ConnectLoginServrCall removes it, so retries don't stack listeners.
        MessageManager.RegiestListenter<bool>((object)MESSAGE_TYPE.CONNECTED, new Callback<bool>(ConnectLoginServrCall));
        string ip = GameConfig.GameLoginUrl;
        ushort port = (ushort)GameConfig.GameLoginPort;
        NetManager.Instance.Connect(CONN_TYPE.CONN_LOGIN, ip, port);
    }

    private void ConnectLoginServrCall(bool b)
    {
        
        MessageManager.RemoveListener<bool>((object)MESSAGE_TYPE.CONNECTED, new Callback<bool>(ConnectLoginServrCall));
        if (!b)
        {
            DialogData messageData = new DialogData();
            messageData.tip_text = "服务器连接失败!";
            messageData.right_text = "重试";
            // Retry calls ConnectLoginServer, which registers the listener again, then hides the
            // dialog.
            messageData.right_action = () =>
            {
                ConnectLoginServer();
                AssertDialog.Instance.Hide();
            };
            AssertDialog.Instance.ShowDialog(messageData);
        }
        else
        {
            CheckVersion();
        }
    }

    #region CheckVersion auth版本 S->C
    public void CheckVersion()
    {
        pbproto.CheckVersion req = new pbproto.CheckVersion();
        // The version values are fixed in code and not read from GameConfig.
        req.authVersion = 80u;
        req.gameVersion = 177u;
        req.clientVersion = "1.0.0.0";
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_LOGIN, req);
        // The reply goes to CheckVersionCallback. timeOut only shows a tip and does not retry.
        NetManager.Instance.ShowWaitWithListener(PktType.VERSION_OK, PktType.VERSION_FAIL, timeOut, CheckVersionCallback, true, string.Empty, WAITTING_BG_STYLE.NORMAL);
    }

    void timeOut()
    {
        DebugI.ShowTips("请求超时!");
    }

    void CheckVersionCallback(bool b, PacketData pd)
    {
        // Both branches end in ResourceUpdateFinish, which loads the begin scene.
        if (b)
        {
            VersionOk result = NetManager.DeSerialize<VersionOk>(pd.buffer);
            //检查更新
            ResourceUpdateFinish();
        }
        else
        {
            StartCheckVersion();
        }
    }

    void StartCheckVersion()
    {
        //检查更新
        ResourceUpdateFinish();
    }
    #endregion

    #region 解压文件
    bool isCoverInstallation()
    {
        return true;
    }


    bool isHaveVersionFile()
    {
        // Looks under LocalAssetBundlePath, not the GameConfig path the unzip writes to.
        if (File.Exists(LocalAssetBundlePath+VERSION_FILE))
        {
            return true;
        }
        else
        {
            return false;
        }
    }



    bool isUnZip()
    {
            // Returns true only when the stored value equals the current GameVersion. It falls
            // back to an empty string when nothing is stored, so a changed GameVersion makes it
            // false.
            string unzipVersion = UserData.GetString("UnZipVersion", string.Empty);
            if (unzipVersion.Equals(GameConfig.GameVersion))
            {
                return true;
            }
            else
            {
                return false;
            }
    }

    void SaveUnZipVersion()
    {
        // Called only after every entry has been extracted, so an interrupted unzip is not
        // recorded.
        PlayerPrefs.SetString("UnZipVersion", GameConfig.GameVersion);
        PlayerPrefs.SetString("GameVersion", GameConfig.GameVersion);
        PlayerPrefs.Save();
    }

    void StartUnZip()
    {
        text.text = "资源解压中...";
        if (!Directory.Exists(GameConfig.LocalAssetBundlePath))
        {
            Directory.CreateDirectory(GameConfig.LocalAssetBundlePath);
        }
        StartCoroutine(UnzipWithPath(GameConfig.LocalAssetBundlePath, GameConfig.ZipPassWord));
    }
    public IEnumerator UnzipWithPath(string path, string password = null)
    {
        Debug.Log("paht is:" + path);
        string dirPath = path;
        Debug.Log("dirpath is:" + dirPath);
        ZipEntry zip = null;
        ZipInputStream zipInStream = null;
        // The whole archive is read into memory through a file URL and wrapped in a MemoryStream.
        string  uri= "file:///" + GameConfig.ZipPath;
        WWW www = new WWW(uri);  //res文件为要解压的zip文件，需要放在工程的streamingAssets目录下。
        Debug.Log("uri is:"+ uri);
        yield return www;
        Stream stream = new MemoryStream(www.bytes);
        Debug.Log("stream.Length:" + stream.Length);
        //更新进度
         totalSize = stream.Length;
        text_down_size.text = "0/" + totalSize;
        text_percent.text = "0%";        
        zipInStream = new ZipInputStream(stream);
        // A null password leaves the stream's password unset.
        if (password != null)
        {
            zipInStream.Password = password;
        }
        while ((zip = zipInStream.GetNextEntry()) != null)
        {
            Debug.Log("name is:" + zip.Name +" zipStream "+ zipInStream);
            Debug.Log(" zipInStream.Length:" + zipInStream.Length+ "  zip.size"+ zip.Size + "  stream.Length:" + stream.Length);
            // Directory entries and skipped entries add zipInStream.Length. File entries replace
            // it with zip.Size below.
            long size = zipInStream.Length;
            // Entries with rooted names or ".." segments are skipped, which keeps extraction
            // inside dirPath.
            if (!string.IsNullOrEmpty(zip.Name) && IsRelativeEntryName(zip.Name))
            {
                string filePath = dirPath;
                filePath += "/" + zip.Name;

                // A trailing "/" marks a directory entry: "ui/" creates a folder, while "ui/a.ab"
                // is written as a file.
                if (IsDirectory(filePath))
                {
                    Debug.Log("Create  file paht " + filePath);

                    if (!Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }
                }
                else
                {

                    FileStream fs = null;
                    // The parent folder is created because a file entry can come before its
                    // directory entry, or without one.
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                    fs = File.Create(filePath);

                    size = zip.Size;
                    byte[] data = new byte[zip.Size];


                    int offset = 0;
                    while (offset < data.Length)
                    {
                        // Reads asynchronously and yields a frame while a read is pending,
                        // spreading extraction across frames. The loop ends when the buffer is
                        // full or a read returns nothing, and only the offset bytes actually read
                        // are written.
                        IAsyncResult iar = zipInStream.BeginRead(data, offset, data.Length - offset, null, null);
                        while (!iar.IsCompleted)
                        {
                            yield return null;
                        }
                        int read = zipInStream.EndRead(iar);
                        if (read <= 0)
                        {
                            break;
                        }
                        offset += read;
                    }
                    fs.Write(data, 0, offset);
                    fs.Close();
                }
            }

            doneSize += size;
            
            text_down_size.text = string.Empty + doneSize + "/" + totalSize;
            // Example: doneSize 512 and totalSize 2048 give a slider value of 0.25 and "25%".
            slider.value = (float)doneSize / totalSize;
            text_percent.text = string.Format("{0}%", Mathf.Floor(slider.value * 100f));

        }

        Debug.Log(Time.time);
        Debug.Log("解压完成：" + path);
        // 保存解压记录到PlayerPrefs
        SaveUnZipVersion();
        // 连接登录服务器
        ConnectLoginServer();
    }

    /// <summary>
    /// 判断是否是文件夹
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    static bool IsDirectory(string path)
    {
        //如果是以"/"结尾，则说明是一个文件夹
        if (path[path.Length - 1] == '/')
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 判断名字是否为不离开目标目录的相对路径
    /// </summary>
    private static bool IsRelativeEntryName(string name)
    {
        // A rooted name such as "/data/a" is rejected, as is an empty one.
        if (string.IsNullOrEmpty(name) || Path.IsPathRooted(name))
        {
            return false;
        }
        // Both separators are split, so "res/../x" and "..\\x" fail on the ".." segment, while
        // "res/a.ab" passes.
        foreach (string part in name.Split('/', '\\'))
        {
            if (part == "..")
            {
                return false;
            }
        }
        return true;
    }
    #endregion
    //更新
    void CheckUpdate()
    {
        Debug.Log("开始检查更新!");
        // Goes straight to the begin scene without running StartCheckUpdate.
        ResourceUpdateFinish();
    }


    //开始检查更新
    void StartCheckUpdate()
    {
        
        text.text = "开始检查更新!";
        Debug.Log("本地version路径:"+ LocalAssetBundlePath + VERSION_FILE);
        Debug.Log("服务器version路径:" + ServerAssetBundlePath + VERSION_FILE);


        //1.加载本地包version文件
        StartCoroutine(DownLoad("file:///" + LocalAssetBundlePath + VERSION_FILE, delegate (WWW localVersion)
        {
            //2.解析version文件到表
            ParseVersionFile(localVersion.text, LocalResVersion);
            //3.加载服务器包的version文件
            StartCoroutine(DownLoad(ServerAssetBundlePath + VERSION_FILE, delegate (WWW serverVersion)
            {
                //4.解析version文件到表
                ParseVersionFile(serverVersion.text, ServerResVersion);
                //5.比较本地和服务器的version(版本)找出需要更新的资源
                fileSize = CompareVersion();

                // When nothing differs, the local version file is left as it is and the scene
                // loads at once.
                if (NeedUpdateLocalVersionFile)
                {
                    text.text = "正在更新中...";
                    SetUpdateInfo();
                    //6.开始更新资源
                    DownResource(delegate (int n, int a)
                    {
                        // DownLoadRes reports (done, total), and n equals a only once the queue is
                        // empty. With 3 files the reports are (0,3), (1,3), (2,3), (3,3).
                        if (n == a)
                        {
                            if (NeedUpdateLocalVersionFile)
                            {
                                //7.资源更新完毕 清空一次内存
                                Caching.ClearCache();
                            }
                            //8.资源更新成功文字提示
                            text.text = "更新完成!";
                            //9.资源更新完毕  切换场景
                            ResourceUpdateFinish();
                        }
                    });
                }
                else
                {
                    ResourceUpdateFinish();
                }

            }));
        }));
    }

    void ResourceUpdateFinish()
    {
        Debug.Log("切换场景...");
        AssetManager.LoadScene(GameConfig.BEGIN_SCENE);
    }


    //加载AssetBundle
    IEnumerator LoadAssetBundle()
    {

        Debug.Log("加载的路径:" + LocalAssetBundlePath);
        //加载依赖性包
        string manifestPath = LocalAssetBundlePath + manifestName;
        // LoadFromCacheOrDownload with version 0 reuses a cached copy stored under version 0
        // instead of fetching again.
        WWW wwwManifest = WWW.LoadFromCacheOrDownload(manifestPath, 0);
        yield return wwwManifest;
        if (wwwManifest.error == null)
        {
            //加载依赖性文件
            AssetBundle manifestBundle = wwwManifest.assetBundle;
            AssetBundleManifest manifest = (AssetBundleManifest)manifestBundle.LoadAsset("AssetBundleManifest");
            // Unload(false) frees the bundle but keeps the manifest object already loaded from it.
            manifestBundle.Unload(false);
            // Dependencies are loaded before the target bundle so its references to their assets
            // resolve.
            string[] dependentAssetBundles = manifest.GetAllDependencies(assetBundleName);
            AssetBundle[] abs = new AssetBundle[dependentAssetBundles.Length];

            //加载依赖文件
            Debug.Log("依赖的文件数量:" + dependentAssetBundles.Length);
            for (int i = 0; i < dependentAssetBundles.Length; i++)
            {
                Debug.Log("加载的依赖文件:" + dependentAssetBundles[i]);
                WWW www = WWW.LoadFromCacheOrDownload(LocalAssetBundlePath + dependentAssetBundles[i], 0);
                yield return www;
                abs[i] = www.assetBundle;
            }


            //加载对象包
            WWW www1 = WWW.LoadFromCacheOrDownload(LocalAssetBundlePath + assetBundleName, 0);
            yield return www1;

            AssetBundle assetBundle = www1.assetBundle;

            AssetBundleRequest request = assetBundle.LoadAssetAsync("test", typeof(GameObject));
            yield return request;
            UnityEngine.Object[] objs = request.allAssets;
            Debug.Log("对象的数量:" + objs.Length);
            for (int i = 0; i < objs.Length; i++)
            {
                Debug.Log("对象的名字:" + objs[i].name);
            }

            string[] asset_array = assetBundle.GetAllAssetNames();
            for (int i = 0; i < asset_array.Length; i++)
            {
                Debug.Log(asset_array[i]);
            }

            // Makes two instances: one loaded synchronously and moved to x = 1.5, and one from the
            // async request at its default position.
            GameObject cube = GameObject.Instantiate(assetBundle.LoadAsset("test")) as GameObject;
            cube.transform.position = new Vector3(1.5f, 0, 0);

            //加载对象
            GameObject obj = request.asset as GameObject;

            GameObject o = GameObject.Instantiate<GameObject>(obj);
        }
        else
        {
            Debug.Log(wwwManifest.error);
        }
    }


    //解析version文件到表
    void ParseVersionFile(string content, Dictionary<string, UpdateFileInfo> dict)
    {
        Debug.Log("本地version数据");
        // Null or empty content leaves dict unchanged.
        if (content == null || content.Length == 0)
        {
            Debug.Log("本地version数据 return");
            return;
        }
        //解析
        string[] file_array = content.Split('\n');

        foreach (string a in file_array)
        {
            string[] file_obj = a.Split(',');
            if (file_obj != null && file_obj.Length == 3)
            {
                UpdateFileInfo info = new UpdateFileInfo();
                info.MD5 = file_obj[1];
                info.size = long.Parse(file_obj[2]);
                dict.Add(file_obj[0], info);
            }
        }

        Debug.Log("dict.Count:" + dict.Count);

    }

    //比较本地和服务器的版本(找出需要更新的资源)
    long CompareVersion()
    {
        res_list = new List<UpdateFile>();
        long num = 0;
        // Example: server {a:X,100; b:Y,200; c:Z,50} and local {a:X; b:W} queue b (MD5 differs)
        // and c (missing) and return 250. Files that exist only locally are never visited, so they
        // are left alone.
        foreach (var item in ServerResVersion)
        {
            string fileName = item.Key;
            string fileMD5 = item.Value.MD5;
            if (!LocalResVersion.ContainsKey(fileName))
            {
                //本地没有此文件
                UpdateFile updateFile = new UpdateFile();
                updateFile.name = fileName;
                updateFile.size = item.Value.size;
                res_list.Add(updateFile);


                num += item.Value.size;
            }
            else
            {
                //本地有此文件 对比MD5
                UpdateFileInfo localVer;
                LocalResVersion.TryGetValue(fileName, out localVer);
                if (!fileMD5.Equals(localVer.MD5))
                {
                    //MD5不同 需要更新
                    UpdateFile updateFile = new UpdateFile();
                    updateFile.name = fileName;
                    updateFile.size = item.Value.size;
                    res_list.Add(updateFile);

                    num += item.Value.size;
                }
            }
        }
        //打印后续更新资源的数量
        string print = "{";
        for (int i = 0; i < res_list.Count; i++)
        {
            print += res_list[i];
            if (i != res_list.Count - 1)
            {
                print += ",";
            }
        }
        print += "}";
        NeedUpdateCount = res_list.Count;
        NeedUpdateLocalVersionFile = res_list.Count > 0;
        return num;
    }

    //下载资源
    void DownResource(HandleEventDownload eventFun)
    {
        // With nothing to download this reports (0, 0), so a caller waiting for n == a finishes at
        // once. UpdateLocalVersionFile then writes nothing because the flag is false.
        if (!NeedUpdateLocalVersionFile)
        {
            eventFun(0, res_list.Count);
            UpdateLocalVersionFile();
            return;
        }
        DownLoadRes(eventFun);
    }

    void SetUpdateInfo()
    {


        // Example: fileSize 4000, downfileSize 1000 and downSize 500 give "1500/4000byte", a
        // slider value of 0.375 and "37%".
        long size = downfileSize + downSize;

        text_down_size.text = string.Format("{0}/{1}byte", string.Empty + (size), string.Empty + fileSize);
        slider.value = (float)(size) / fileSize;
        text_percent.text = string.Format("{0}%", Mathf.Floor(slider.value * 100f));
    }

    /// <summary>
    /// 下载资源
    /// </summary>
    void DownLoadRes(HandleEventDownload eventFun)
    {
        if (eventFun != null)
        {
            // done is NeedUpdateCount minus the remaining queue. It is reported before the empty
            // check, so the final n == a report reaches the caller before the version file is
            // rewritten below.
            eventFun((NeedUpdateCount - res_list.Count), NeedUpdateCount);
        }
        
        if (res_list.Count == 0)
        {
            text.text = "更新完成";
            text_down_size.gameObject.SetActive(false);
            text_percent.gameObject.SetActive(false);
            //version.txt 下载完 更新本地的version文件
            UpdateLocalVersionFile();
            return;
        }

        string file = res_list[0].name;
        long size = res_list[0].size;
        // The file is removed before its download starts, so each recursive call takes the next
        // one. Downloads therefore run strictly one after another.
        res_list.RemoveAt(0);

        ThreadLoom.QueueOnMainThread(()=>
        {
            // On completion the file is written first. The next download then starts, and only
            // after that is this file's size added to downfileSize.
            StartCoroutine(DownLoad(this.ServerAssetBundlePath + file, delegate (WWW w)
            {
                ReplaceLocalRes(file, w.bytes);

                DownLoadRes(eventFun);

                downfileSize += size;

                SetUpdateInfo();
            }));
        });

    }


    //更新本地的version文件
    void UpdateLocalVersionFile()
    {
        //先更新完资源在更新version文件
        //更新本地version文件
        if (NeedUpdateLocalVersionFile)
        {
            StringBuilder sb = new StringBuilder();
            // Writes the whole server table in the same "name,MD5,size" format ParseVersionFile
            // reads, so the next comparison treats these files as current. FileMode.Create
            // truncates the old file.
            foreach (var item in ServerResVersion)
            {
                sb.Append(item.Key).Append(",").Append(item.Value.MD5).Append(",").Append(item.Value.size).Append("\n");
            }
            FileStream fs = new FileStream(this.LocalAssetBundlePath + VERSION_FILE, FileMode.Create);
            byte[] data = Encoding.UTF8.GetBytes(sb.ToString());
            fs.Write(data, 0, data.Length);
            fs.Flush();
            fs.Close();

        }
        
    }
    void ReplaceLocalRes(string fileName, byte[] data)
    {
        // Uses the same check as zip entries, so a name from the server version file cannot leave
        // the local folder. Invalid names are logged and skipped.
        if (!IsRelativeEntryName(fileName))
        {
            Debug.Log("invalid fileName:" + fileName);
            return;
        }
        string filePath = LocalAssetBundlePath + fileName;
        Debug.Log("fileName:"+ fileName);
        Debug.Log("assetBundlePath:" + LocalAssetBundlePath);
        Debug.Log("filePath:" + filePath);
        string dir = Path.GetDirectoryName(filePath);

        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        // FileMode.Create overwrites any existing file of that name.
        FileStream fs = new FileStream(filePath, FileMode.Create);
        fs.Write(data, 0, data.Length);
        fs.Flush();
        fs.Close();
    }
}
