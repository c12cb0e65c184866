/*
 * Loads Resources assets, scenes and AssetBundles, and caches the bundles it opens from
 * GameConfig.LocalAssetBundlePath in loadObjectDic so later calls reuse them. One instance exists
 * at a time: it is created on first use by Initialize or adopted in Awake, and it survives scene
 * changes. Every bundle load first opens the manifest bundle named by manifestName to read the
 * dependency graph. It then loads dependencies before the bundle that needs them, and only then
 * the bundle itself. Async scene loading holds activation back and polls the operation until it is
 * ready, then hands it to the caller's callback.
 */
using UnityEngine;
using System.Collections;
using StLog;
using LitJson;
using System;
using System.IO;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class AssetManager : MonoBehaviour {
	/// <summary>
	/// Progress callback: isDone is true only on the last report, progress runs from 0 to 1, and
	/// async is passed only when a scene load reaches its activation point.
	/// </summary>
	public delegate void HandleEventDownload(bool isDone, float progress, AsyncOperation async = null);
	public delegate void HandleEventLoadAsserBundleFinish(UnityEngine.Object obj);
	public delegate void HandleEventLoadAsserBundleFinish2(out UnityEngine.Object obj);
	public delegate void HandleFinishDownload(WWW www);
	protected string assetBundlePath;
	protected string serverAssetBundlePath;
	/// <summary>
	/// Bundle cache keyed by the lower-case bundle path relative to the bundle root, for example
	/// "scenes/level1.unity3d"; the ContainsKey checks keep a bundle from being opened twice.
	/// </summary>
	protected Dictionary<string , AssetBundle> loadObjectDic;
	/// <summary>
	/// File name of the manifest bundle at the bundle root; it holds the AssetBundleManifest that
	/// lists each bundle's dependencies.
	/// </summary>
	private string manifestName = "Android";
	private string assetBundleName = "test2";

	protected static AssetManager _instance;
	protected static bool initialized;
	/// <summary>
	/// Reading Instance creates the singleton on first use; outside play mode it returns whatever
	/// _instance already holds, which may be null.
	/// </summary>
	public static AssetManager Instance {
		get {
			Initialize ();
			return _instance;
		}
	}

	/// <summary>
	/// AddComponent runs Awake at once, so _instance and the cache are set before this returns. In
	/// edit mode it returns without setting initialized, so a later call in play mode still creates
	/// the object.
	/// </summary>
	static void Initialize () {
		if (!initialized) {
			//如果程序不是处于运行状态
			if (!Application.isPlaying) {
				return;
			}

			initialized = true;
			var go = new GameObject("AssetManager");
			_instance = go.AddComponent<AssetManager> ();
		}
	}

	/// <summary>
	/// A second copy destroys its own GameObject so the first instance and its bundle cache stay in
	/// charge; DontDestroyOnLoad keeps that cache alive across scene loads.
	/// </summary>
	public void Awake() {
		if(_instance!=null && _instance!=this) {
			Destroy(this.gameObject);
			return;
		}
		_instance = this;
		initialized = true;

		loadObjectDic = new Dictionary<string, AssetBundle>();
		// 在这里做自身属性的赋值
		DontDestroyOnLoad(this.gameObject);
	}

	public static void LoadScene( string sceneName) {
		Initialize();

		Instance.__LoadSceneForName (sceneName);
	}
	/// <summary>
	/// When e is given, it receives (true, 1, operation) and must set allowSceneActivation to true
	/// itself, or the scene never activates; with e null, activation happens automatically.
	/// </summary>
	public static void LoadSceneAsync( string sceneName , AssetManager.HandleEventDownload e = null) {
		Initialize();

		Instance.__LoadAssetBundleSceneAsync (sceneName , e);
	}
	/// <summary>
	/// The name is relative to a Resources folder and has no extension; an asset that is not found
	/// yields null.
	/// </summary>
	public static T Load<T>( string name ) where T : UnityEngine.Object {
		Initialize ();

		return Resources.Load<T> (name);
	}

	public static UnityEngine.Object Load( string prefab ) {
		Initialize ();

		return Resources.Load (prefab);
	}

	#region AssetBundle加载
	/// <summary>
	/// Turns a scene name such as "Level1" into "scenes/level1.unity3d" and opens that bundle with
	/// its dependencies; it loads no scene itself. It returns at once if the bundle is already
	/// cached.
	/// </summary>
	protected void LoadAssetBundleForScene( string sceneName) {
		string name = sceneName;
		sceneName = "scenes/"+sceneName + ".unity3d";
		sceneName = sceneName.ToLower();

		if (loadObjectDic.ContainsKey (sceneName)) {
			return;
		}
		Debug.Log ("加载的路径:"+GameConfig.LocalAssetBundlePath+ sceneName);

		string manifestPath = GameConfig.LocalAssetBundlePath + manifestName;
		AssetBundle manifestBundle = AssetBundle.LoadFromFile (manifestPath) ;
		AssetBundleManifest manifest = manifestBundle.LoadAsset ("AssetBundleManifest") as AssetBundleManifest;
		// Unload(false) frees the manifest bundle but keeps the already loaded manifest object
		// usable.
		manifestBundle.Unload (false);
		LoadAllDependenciesLocal (manifest, sceneName);
		AssetBundle assetBundle = AssetBundle.LoadFromFile (GameConfig.LocalAssetBundlePath+ sceneName);

		loadObjectDic.Add (assetBundle.name, assetBundle);
		Debug.Log ("assetBundle.name:"+assetBundle.name);
	}
		
	/// <summary>
	/// Loads a bundle and the asset in it named after the bundle's file name without extension; for
	/// example, bundle "ui/mainpanel.unity3d" yields asset "mainpanel" of type T. Dependencies are
	/// always walked, even when the bundle itself is cached.
	/// </summary>
	protected T LoadAssetBundle<T>( string name ) where T : UnityEngine.Object {
		name = name.ToLower();
		assetBundlePath = GameConfig.LocalAssetBundlePath;
		string manifestPath = assetBundlePath + manifestName;

		AssetBundle manifestBundle = AssetBundle.LoadFromFile (manifestPath) ;
		AssetBundleManifest manifest = manifestBundle.LoadAsset ("AssetBundleManifest") as AssetBundleManifest;
		manifestBundle.Unload (false);

		LoadAllDependenciesLocal (manifest, name);

		AssetBundle assetBundle;
		if (!loadObjectDic.ContainsKey (name)) {
			assetBundle = AssetBundle.LoadFromFile (assetBundlePath + name);
			loadObjectDic.Add (name, assetBundle);
		} else {
			loadObjectDic.TryGetValue( name , out assetBundle );
		}
		string res_name = Path.GetFileNameWithoutExtension(assetBundle.name);
		T obj2 = assetBundle.LoadAsset<T>(res_name);

		return obj2;
	}
	/// <summary>
	/// Builds a map from each dependency's bundle name to its full local path. Nested dependencies
	/// are added before the direct one, and repeated names are skipped. For example, if a scene
	/// needs A and A needs B, the result holds B and A once each.
	/// </summary>
	protected Dictionary<string , string> getSceneDependcies(AssetBundleManifest manifest , string sceneName) {
		Debug.Log ("获取场景依赖文件:");
		Dictionary<string, string> dic = new Dictionary<string, string>();
		string[] dependentAssetBundles = manifest.GetAllDependencies(sceneName);
		for(int j=0 ; j < dependentAssetBundles.Length ; j++) {
			Dictionary<string, string> tempDic =  getSceneDependcies (manifest , dependentAssetBundles[j]);
			foreach (KeyValuePair<string, string> item in tempDic) {
				if (!dic.ContainsKey(item.Key)) {
					Debug.Log (sceneName+":"+item.Value);
					dic.Add (item.Key , item.Value);
				}
			}
			if (!dic.ContainsKey (dependentAssetBundles [j])) {
				dic.Add (dependentAssetBundles [j] , GameConfig.LocalAssetBundlePath+ dependentAssetBundles [j]);
				Debug.Log (sceneName+":"+GameConfig.LocalAssetBundlePath+ dependentAssetBundles [j]);
			}
		}

		return dic;
	}
	/// <summary>
	/// Loads the scene's dependencies and then its bundle, one at a time, reporting progress after
	/// each. There are all = dependencies + 1 steps: with 3 dependencies, e gets 0.25, 0.5, 0.75
	/// and then 1.0 with isDone true. Cached bundles still count as a step. The callback e is
	/// invoked without a null check, so it is required.
	/// </summary>
	protected IEnumerator LoadAssetBundleForSceneAsync( string sceneName , AssetManager.HandleEventDownload e) {
		string name = sceneName;
		sceneName = "scenes/"+sceneName+".unity3d";
		sceneName = sceneName.ToLower();
		Debug.Log ("加载的路径:"+GameConfig.LocalAssetBundlePath+ sceneName);

		string manifestPath = GameConfig.LocalAssetBundlePath + manifestName;

		AssetBundle manifestBundle = AssetBundle.LoadFromFile (manifestPath) ;
		AssetBundleManifest manifest = manifestBundle.LoadAsset ("AssetBundleManifest") as AssetBundleManifest;
		manifestBundle.Unload (false);

		Dictionary<string, string> list = getSceneDependcies (manifest , sceneName);

		int all = list.Count + 1;
		int now = 0;
		foreach(KeyValuePair<string, string> item in list) {
			Debug.Log ("item:"+item);
			if (!loadObjectDic.ContainsKey (item.Key)) {
				AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(item.Value);
				yield return request;
				AssetBundle assetBundle = request.assetBundle;
				// Keyed by assetBundle.name, which matches the lower-case relative path used for
				// the lookup.
				loadObjectDic.Add (assetBundle.name, assetBundle);
			}
			now = now+1;
			e(now == all , (float)now/(float)all);
		}

		if (!loadObjectDic.ContainsKey (sceneName)) {
			AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(GameConfig.LocalAssetBundlePath+ sceneName);
			yield return request;
			AssetBundle assetBundle = request.assetBundle;
			loadObjectDic.Add (assetBundle.name, assetBundle);
			now = now+1;
			e(now == all , (float)now/(float)all);
		} else {
			// The bundle is already cached, so only the final progress step is reported.
			AssetBundle assetBundle;
			loadObjectDic.TryGetValue( sceneName , out assetBundle );
			now = now+1;
			e(now == all , (float)now/(float)all);
		}
	}
	/// <summary>
	/// Same flow as LoadAssetBundle but using WWW with cache version 0. The asset is loaded as a
	/// GameObject and passed to e, so a missing asset gives e a null. If the manifest fails, the
	/// error is only logged and e is never called.
	/// </summary>
	protected IEnumerator LoadAssetBundleAsync( string name , AssetManager.HandleEventLoadAsserBundleFinish e) {
		name = name.ToLower();
		assetBundlePath = GameConfig.LocalAssetBundlePath;
		string manifestPath = assetBundlePath + manifestName;
		WWW wwwManifest = WWW.LoadFromCacheOrDownload (manifestPath, 0);

		yield return wwwManifest;
		if (wwwManifest.error == null) {
			AssetBundle manifestBundle = wwwManifest.assetBundle;
			AssetBundleManifest manifest = manifestBundle.LoadAsset ("AssetBundleManifest") as AssetBundleManifest;
			manifestBundle.Unload (false);

			// Yielding an IEnumerator runs it as a nested coroutine, so every dependency is loaded
			// before the bundle is requested.
			yield return LoadAllDependenciesAsync (manifest, name);

			AssetBundle assetBundle;
			if (!loadObjectDic.ContainsKey (name)) {
				WWW www2 = WWW.LoadFromCacheOrDownload (assetBundlePath + name, 0);
				yield return www2;
				assetBundle = www2.assetBundle;
				loadObjectDic.Add (name, assetBundle);
			} else {
				loadObjectDic.TryGetValue( name , out assetBundle );
			}
			string res_name = Path.GetFileNameWithoutExtension(assetBundle.name);
			AssetBundleRequest request = assetBundle.LoadAssetAsync(res_name , typeof(GameObject));

			yield return request;
			if (e != null) {
				e(request.asset);
			}
		} else {
			Debug.Log (wwwManifest.error);
		}
	}

	/// <summary>
	/// Runs on this component, so the load stops if its GameObject is destroyed or deactivated.
	/// </summary>
	public void LoadPrefabForAssetBundle( string prefab , AssetManager.HandleEventLoadAsserBundleFinish e) {
		StartCoroutine (LoadAssetBundleAsync(prefab , e));
	}

	/// <summary>
	/// Depth-first: each dependency's own dependencies are loaded before it, and cached names are
	/// skipped.
	/// </summary>
	protected IEnumerator LoadAllDependenciesAsync( AssetBundleManifest manifest , string name ) {
		string[] dependentAssetBundles = manifest.GetAllDependencies(name);
		for (int j = 0; j < dependentAssetBundles.Length; j++) {
			yield return LoadAllDependenciesAsync (manifest, dependentAssetBundles [j]);
			if (!loadObjectDic.ContainsKey (dependentAssetBundles [j])) {
				WWW www = WWW.LoadFromCacheOrDownload (GameConfig.LocalAssetBundlePath + dependentAssetBundles [j], 0);
				yield return www;

				AssetBundle ab = www.assetBundle;
				loadObjectDic.Add (ab.name, ab);
			}
		}
	}
	/// <summary>
	/// Synchronous counterpart of LoadAllDependenciesAsync, with the same depth-first order and
	/// cache checks.
	/// </summary>
	protected void LoadAllDependenciesLocal( AssetBundleManifest manifest , string name ) {
		string[] dependentAssetBundles = manifest.GetAllDependencies(name);
		for (int j = 0; j < dependentAssetBundles.Length; j++) {
			LoadAllDependenciesLocal (manifest, dependentAssetBundles [j]);
			if (!loadObjectDic.ContainsKey (dependentAssetBundles [j])) {
				AssetBundle ab = AssetBundle.LoadFromFile( GameConfig.LocalAssetBundlePath+ dependentAssetBundles [j]);
				loadObjectDic.Add (ab.name, ab);
			}
		}
	}

	#endregion
	/// <summary>
	/// State lives in fields, so only one scene load is tracked at a time; a second call overwrites
	/// the first's callback and operation. The operation is polled at about 60 Hz through
	/// InvokeRepeating.
	/// </summary>
	IEnumerator __LoadSceneAsync( string sceneName , AssetManager.HandleEventDownload e) {
		__LoadSceneAsync__e = e;
		__LoadSceneAsync__sceneName = sceneName;
		__LoadSceneAsync__async = SceneManager.LoadSceneAsync (sceneName);
		__LoadSceneAsync__async.allowSceneActivation = false;

		InvokeRepeating ("__LoadSceneAsync_event" , 0 , 1.0f / 60.0f);
		yield return __LoadSceneAsync__async;
	}

	protected AsyncOperation __LoadSceneAsync__async;
	protected AssetManager.HandleEventDownload __LoadSceneAsync__e;

	string __LoadSceneAsync__sceneName;
	/// <summary>
	/// With allowSceneActivation false, progress stops at 0.9, so reaching 0.9 means loading is
	/// done and only activation remains. The fields are then cleared and polling cancelled so the
	/// handler fires only once.
	/// </summary>
	void __LoadSceneAsync_event() {
		if (__LoadSceneAsync__async != null && __LoadSceneAsync__async.progress >= 0.9f ) {
			if (__LoadSceneAsync__e != null) __LoadSceneAsync__e (true , 1.0f , __LoadSceneAsync__async);
			else __LoadSceneAsync__async.allowSceneActivation = true;
			__LoadSceneAsync__async = null;
			__LoadSceneAsync__e = null;
			CancelInvoke ("__LoadSceneAsync_event");
		}
	}

	/// <summary>
	/// Virtual hooks that let a subclass change how scenes are loaded while the static entry points
	/// stay the same.
	/// </summary>
	protected virtual void __LoadSceneForName( string sceneName ) {
		SceneManager.LoadScene (sceneName);
	}

	protected virtual void __LoadAssetBundleSceneAsync( string sceneName , AssetManager.HandleEventDownload e) {
		StartCoroutine (__LoadSceneAsync(sceneName , e));
	}
}
