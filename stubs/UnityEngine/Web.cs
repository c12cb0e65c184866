// Stand-in for the Unity engine (UnityEngine): WWW, a real HTTP GET (HttpClient) or file:// read that runs in the
// background; a coroutine that yields it resumes once it is done.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        readonly CancellationTokenSource cancel = new CancellationTokenSource();
        volatile bool done;
        byte[] data = new byte[0];
        string failure;
        long received;

        public WWW(string url)
        {
            this.url = url;
            if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) ReadFile(url.Substring(7));
            else ThreadPool.QueueUserWorkItem(_ => Download());
        }

        /// <summary>The bundle at a path or URL; there is no cache, so it is a plain download.</summary>
        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            return new WWW(url.Contains("://") ? url : "file://" + url);
        }

        public string url { get; }
        public bool isDone { get { return done; } }
        public override bool keepWaiting { get { return !done; } }
        public string error { get { return done ? failure : null; } }
        public byte[] bytes { get { return done ? data : new byte[0]; } }
        public string text { get { return done ? Encoding.UTF8.GetString(data).TrimStart('\uFEFF') : ""; } }
        public int bytesDownloaded { get { return (int)Interlocked.Read(ref received); } }
        public float progress { get { return done ? 1f : 0f; } }

        /// <summary>An AssetBundle when the download brought bytes (its contents are missing art), else null.</summary>
        public AssetBundle assetBundle
        {
            get { return done && failure == null && data.Length > 0 ? new AssetBundle { objectName = Path.GetFileName(url) } : null; }
        }

        void ReadFile(string path)
        {
            while (path.StartsWith("//")) path = path.Substring(1);
            try { data = File.ReadAllBytes(Uri.UnescapeDataString(path)); received = data.Length; }
            catch (Exception e) { failure = e is FileNotFoundException || e is DirectoryNotFoundException ? "Couldn't open file " + path : e.Message; }
            done = true;
        }

        void Download()
        {
            try
            {
                using (HttpResponseMessage response = http.GetAsync(url, cancel.Token).GetAwaiter().GetResult())
                {
                    byte[] body = response.Content.ReadAsByteArrayAsync(cancel.Token).GetAwaiter().GetResult();
                    Interlocked.Exchange(ref received, body.Length);
                    data = body;
                    if (!response.IsSuccessStatusCode) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e) { failure = e is OperationCanceledException ? "Request aborted" : e.Message; }
            done = true;
        }

        public void Dispose() { cancel.Cancel(); }
    }
}
