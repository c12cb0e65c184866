using UnityEngine;
using System.Collections;
using StLog;
using System;

public class LoadAssets
{
	public delegate void HandleEventDownload(int now, int all);
	public delegate void HandleEventLoadAsserBundleFinish(UnityEngine.Object obj);
	public delegate void HandleFinishDownload(WWW www);

	string assetBundlePath;
	string serverAssetBundlePath;
    /// <summary>
    /// Name of the manifest bundle read before every load.
    /// </summary>
    string manifestName = "windows";
    string assetBundleName = "test2";

    /// <summary>
    /// The scene name becomes "scenes/&lt;name&gt;" in lower case, with no extension added. The
    /// callback gets the AssetBundle itself, not a loaded asset or scene.
    /// </summary>
    public IEnumerator LoadAssetBundleForScene( string sceneName ,LoadAssets.HandleEventLoadAsserBundleFinish e)
    {
        sceneName = "scenes/"+ sceneName;

        sceneName = sceneName.ToLower();
        Debug.Log ("加载的路径:"+GameConfig.LocalAssetBundlePath+ sceneName);

        string manifestPath = GameConfig.LocalAssetBundlePath + manifestName;

        WWW wwwManifest = WWW.LoadFromCacheOrDownload (manifestPath, 0);

        yield return wwwManifest;

        if (wwwManifest.error == null)
        {
            AssetBundle manifestBundle = wwwManifest.assetBundle;
            AssetBundleManifest manifest = manifestBundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
            manifestBundle.Unload(false);
            // GetAllDependencies returns direct and indirect dependencies, so one flat loop loads
            // them all; abs only holds references to them while this coroutine runs.
            string[] dependentAssetBundles = manifest.GetAllDependencies(sceneName);
            AssetBundle[] abs = new AssetBundle[dependentAssetBundles.Length];
            Debug.Log("依赖的文件数量:" + dependentAssetBundles.Length);

            for (int j = 0; j < dependentAssetBundles.Length; j++)
            {
                Debug.Log("加载的依赖文件:" + dependentAssetBundles[j]);

                WWW www = WWW.LoadFromCacheOrDownload(GameConfig.LocalAssetBundlePath + dependentAssetBundles[j], 0);
                yield return www;
                abs[j] = www.assetBundle;
            }

            WWW www2 = WWW.LoadFromCacheOrDownload(GameConfig.LocalAssetBundlePath + sceneName, 0);
            yield return www2;

            AssetBundle assetBundle = www2.assetBundle;


            if (e != null)
            {
                e(assetBundle);
            }
        }
        else {
            // On a manifest error nothing is loaded and the callback is never called.
            Debug.Log(wwwManifest.error);
        }
    }

    /// <summary>
    /// Unlike the scene variant, name is used as given, not lower-cased. This call also sets
    /// assetBundlePath, which the private LoadAssetBundle reads.
    /// </summary>
    public IEnumerator LoadAssetBundle(string name, LoadAssets.HandleEventLoadAsserBundleFinish e)
    {
        assetBundlePath = GameConfig.LocalAssetBundlePath;
        Debug.Log("加载的路径:" + assetBundlePath);
        string manifestPath = assetBundlePath + manifestName;

        WWW wwwManifest = WWW.LoadFromCacheOrDownload(manifestPath, 0);

        yield return wwwManifest;

        if (wwwManifest.error == null)
        {
            AssetBundle manifestBundle = wwwManifest.assetBundle;
            AssetBundleManifest manifest = manifestBundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
            manifestBundle.Unload(false);
            string[] dependentAssetBundles = manifest.GetAllDependencies(name);
            AssetBundle[] abs = new AssetBundle[dependentAssetBundles.Length];
            Debug.Log("依赖的文件数量:" + dependentAssetBundles.Length);

            for (int j = 0; j < dependentAssetBundles.Length; j++)
            {
                Debug.Log("加载的依赖文件:" + dependentAssetBundles[j]);

                WWW www = WWW.LoadFromCacheOrDownload(assetBundlePath + dependentAssetBundles[j], 0);
                yield return www;
                abs[j] = www.assetBundle;
            }

            WWW www2 = WWW.LoadFromCacheOrDownload(assetBundlePath + name, 0);
            yield return www2;

            AssetBundle assetBundle = www2.assetBundle;

            if (e != null) {
                e(assetBundle);
            }
        }
        else
        {
            Debug.Log(wwwManifest.error);
        }
    }
	/// <summary>
	/// Logging pass over the bundle named by assetBundleName. It uses assetBundlePath from an
	/// earlier public LoadAssetBundle call, loads the asset "test", and logs every asset and asset
	/// name in the bundle.
	/// </summary>
	private IEnumerator LoadAssetBundle()
    {
		Debug.Log ("加载的路径:"+assetBundlePath);
		string manifestPath = assetBundlePath + manifestName;

		WWW wwwManifest = WWW.LoadFromCacheOrDownload (manifestPath, 0);
		
		yield return wwwManifest;

		if (wwwManifest.error == null)
		{
			AssetBundle manifestBundle = wwwManifest.assetBundle;
			AssetBundleManifest manifest = manifestBundle.LoadAsset ("AssetBundleManifest") as AssetBundleManifest;
			manifestBundle.Unload (false);
			string[] dependentAssetBundles = manifest.GetAllDependencies(assetBundleName);
			AssetBundle[] abs = new AssetBundle[dependentAssetBundles.Length];
			Debug.Log ("依赖的文件数量:"+dependentAssetBundles.Length);

			for (int j = 0; j < dependentAssetBundles.Length; j++)
			{
				Debug.Log ("加载的依赖文件:"+dependentAssetBundles[j]);

				WWW www = WWW.LoadFromCacheOrDownload (assetBundlePath + dependentAssetBundles[j], 0);
				yield return www;
				abs[j] = www.assetBundle;
			}

			WWW www2 = WWW.LoadFromCacheOrDownload (assetBundlePath + assetBundleName, 0);
            yield return www2;

			AssetBundle assetBundle = www2.assetBundle;
			AssetBundleRequest request = assetBundle.LoadAssetAsync("test" , typeof(GameObject));
			yield return request;

			// allAssets holds the main asset and its sub-assets from the request.
			UnityEngine.Object[] obj1 = request.allAssets;
			Debug.Log ("对象的数量:" + obj1.Length);
			for (int i = 0; i < obj1.Length; i++)
			{
				Debug.Log ("对象的名字:" + obj1[i].name);
			}

            string[] obj_list = assetBundle.GetAllAssetNames();

            for (int i = 0; i < obj_list.Length; i++)
            {
                Debug.Log(obj_list[i]);
            }
		}
		else
		{
			Debug.Log (wwwManifest.error);
		}

	}

	private void Update()
	{
	}
}
