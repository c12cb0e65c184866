// Stand-in for the Unity engine (UnityEngine): assets — Resources (TextAssets read from a host-set folder; any other
// asset is missing art and loads as a blank placeholder), TextAsset, Sprite, AudioClip, Material, AssetBundle, Caching.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Resources
    {
        internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        /// <summary>Host: the folder Resources.Load reads from (a TextAsset "a/b" is a/b.json, .txt or .bytes).</summary>
        public static string Root { get; set; } = "Resources";

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Type type = systemTypeInstance ?? typeof(Object);
            if (type.IsAssignableFrom(typeof(TextAsset)))
            {
                foreach (string ext in new[] { ".json", ".txt", ".bytes" })
                {
                    string file = Path.Combine(Root, path + ext);
                    if (File.Exists(file)) return new TextAsset(File.ReadAllBytes(file)) { objectName = Path.GetFileName(path) };
                }
                if (type == typeof(TextAsset)) return null;
            }
            // Any asset other than a TextAsset that has no file comes back as a cached blank
            // placeholder in this stub, unlike Unity, whose Resources.Load returns null for a path
            // with no asset.
            return Placeholder(path, type);
        }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            // Loads at once and is done on return in this stub, unlike Unity, which loads in the
            // background over later frames.
            return new ResourceRequest { asset = Load(path, type), done = true };
        }

        // Missing art: one blank asset per path and type (a GameObject prefab, a component on one, or a blank object).
        // An untyped load is a prefab, or a sound clip under an Audio/ or Sound/ folder.
        internal static Object Placeholder(string path, Type type)
        {
            if (type == typeof(Object))
            {
                string top = path.Split('/')[0].ToLowerInvariant();
                type = top == "audio" || top == "sound" ? typeof(AudioClip) : typeof(GameObject);
            }
            string key = type.FullName + ":" + path;
            if (cache.TryGetValue(key, out Object found) && found) return found;
            Object asset;
            if (typeof(Component).IsAssignableFrom(type))
                asset = ((GameObject)Placeholder(path, typeof(GameObject))).GetComponent(type);
            else if (type == typeof(GameObject))
            {
                GameObject go = GameObject.NewPlaceholder(Path.GetFileName(path), null);
                go.asset = true;
                asset = go;
            }
            else if (type.IsAbstract || !typeof(Object).IsAssignableFrom(type)) return null;
            else
            {
                asset = (Object)Activator.CreateInstance(type, true);
                asset.objectName = Path.GetFileName(path);
            }
            cache[key] = asset;
            return asset;
        }
    }

    public sealed class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public class TextAsset : Object
    {
        readonly byte[] data;

        public TextAsset() : this(new byte[0]) { }
        internal TextAsset(byte[] data) { this.data = data; }

        public byte[] bytes { get { return data; } }
        public string text { get { return Encoding.UTF8.GetString(data).TrimStart('\uFEFF'); } }
        public override string ToString() { return text; }
    }

    public sealed class Sprite : Object { }

    public sealed class AudioClip : Object
    {
        /// <summary>
        /// Always 0 in this stub, unlike Unity, which gives the clip's length in seconds.
        /// </summary>
        public float length { get { return 0f; } }
    }

    public class Material : Object { }

    /// <summary>A bundle file on disk; its contents are missing art, so LoadAsset gives blank placeholders.</summary>
    public class AssetBundle : Object
    {
        public static AssetBundle LoadFromFile(string path)
        {
            if (File.Exists(path)) return new AssetBundle { objectName = Path.GetFileName(path) };
            Debug.LogError("Unable to open archive file: " + path);
            return null;
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            return new AssetBundleCreateRequest { assetBundle = LoadFromFile(path), done = true };
        }

        /// <summary>
        /// Always empty in this stub, unlike Unity, which lists the names of the assets in the
        /// bundle.
        /// </summary>
        public string[] GetAllAssetNames() { return new string[0]; }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }

        public Object LoadAsset(string name, Type type)
        {
            if (name == "AssetBundleManifest" && type.IsAssignableFrom(typeof(AssetBundleManifest)))
                return new AssetBundleManifest { objectName = name };
            return Resources.Placeholder(this.name + "/" + name, type);
        }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            Object asset = LoadAsset(name, type);
            return new AssetBundleRequest { asset = asset, allAssets = new[] { asset }, done = true };
        }

        public void Unload(bool unloadAllLoadedObjects) { }
    }

    public sealed class AssetBundleManifest : Object
    {
        public string[] GetAllDependencies(string assetBundleName) { return new string[0]; }
    }

    public sealed class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
        public Object[] allAssets { get; internal set; }
    }

    public sealed class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    public static class Caching
    {
        public static bool ClearCache() { return true; }
    }
}
