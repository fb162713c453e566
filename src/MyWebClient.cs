using System;
using System.Net;

namespace ClientDownloader
{
    /// <summary>
    /// WebClient subclass so every request it makes waits indefinitely and uses HTTP/1.0.
    /// </summary>
    public class MyWebClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest w = base.GetWebRequest(uri);
            // Infinite covers both the response wait and each stream read, so slow large downloads
            // never abort.
            w.Timeout = System.Threading.Timeout.Infinite;
            ((HttpWebRequest)w).ReadWriteTimeout = System.Threading.Timeout.Infinite;
            ((HttpWebRequest)w).ProtocolVersion = HttpVersion.Version10;
            return w;
        }
    }
}
