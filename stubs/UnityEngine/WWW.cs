// Stands in for Unity's WWW: reads file:// addresses (and plain paths) at once, http(s):// in the background.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static HttpClient client = new HttpClient() { Timeout = TimeSpan.FromSeconds(30) };
        public string url;
        byte[] data;
        string mError;
        volatile bool done;
        Task task;

        public WWW(string url)
        {
            this.url = url;
            if (url.StartsWith("http://") || url.StartsWith("https://")) task = Task.Run(() => Download());
            else Read();
        }

        void Read()
        {
            try { data = File.ReadAllBytes(url.StartsWith("file://") ? new Uri(url).LocalPath : url); }
            catch (Exception e) { mError = e.Message; }
            done = true;
        }

        void Download()
        {
            try
            {
                HttpResponseMessage r = client.GetAsync(url).Result;
                if (r.IsSuccessStatusCode) data = r.Content.ReadAsByteArrayAsync().Result;
                else mError = (int)r.StatusCode + " " + r.ReasonPhrase;
            }
            catch (Exception e) { mError = e.GetBaseException().Message; }
            done = true;
        }

        // The player loop waits for the download, as a slow frame would, so runs do not depend on timing.
        internal void Wait() { if (task != null) task.Wait(); }

        public bool isDone { get { return done; } }

        /// <summary>
        /// Only 0 or 1 in this stub, while Unity's WWW reports the fraction downloaded so far.
        /// </summary>
        public float progress { get { return done ? 1f : 0f; } }

        public string error { get { return done ? mError : null; } }

        public byte[] bytes { get { return done && data != null ? data : new byte[0]; } }

        public int size { get { return bytes.Length; } }

        public string text
        {
            get
            {
                byte[] b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }

        /// <summary>
        /// Does nothing here, where Unity's WWW aborts an unfinished request and frees it.
        /// </summary>
        public void Dispose() { }
    }
}
