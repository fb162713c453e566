/*
 * Subclasses WebClient so each request it builds waits indefinitely for the response and for every
 * read or write, and uses HTTP/1.0.
 */
using System;
using System.Net;

namespace ClientDownloader
{
    public class MyWebClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            // The cast assumes an http or https address, since other schemes produce a non-HTTP
            // request and the cast throws.
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(uri);
            request.Timeout = System.Threading.Timeout.Infinite;
            request.ReadWriteTimeout = System.Threading.Timeout.Infinite;
            request.ProtocolVersion = HttpVersion.Version10;
            return request;
        }
    }
}
