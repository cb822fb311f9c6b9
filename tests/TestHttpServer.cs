/*
 * Serves fixed texts over HTTP on loopback for the tests. The constructor finds a free port,
 * starts the listener and a background thread that handles one request at a time, and Dispose
 * closes the listener, which ends that thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace cytaro.talravio.bdsem.tests
{
    /// <summary>
    /// A small server on 127.0.0.1 for the tests: answers each path in Files with its text, any
    /// other path with 404.
    /// </summary>
    class TestHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Keys are absolute paths with a leading slash and no query string, e.g.
        /// "/liveupdate/cytaroliveupdate.exe".
        /// </summary>
        public readonly Dictionary<string, string> Files = new Dictionary<string, string>();
        public readonly string Url;

        public TestHttpServer()
        {
            // Binding port 0 makes the OS choose a free port; the probe is stopped so the
            // HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            this.Url = "http://127.0.0.1:" + port + "/";
            this.listener.Prefixes.Add(this.Url);
            this.listener.Start();
            new Thread(this.serve) { IsBackground = true }.Start();
        }

        private void serve()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch (Exception)
                {
                    // GetContext throws once Dispose closes the listener; returning ends the
                    // thread.
                    return;
                }
                string text;
                if (this.Files.TryGetValue(context.Request.Url.AbsolutePath, out text))
                {
                    byte[] body = Encoding.UTF8.GetBytes(text);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                // Close sends the response; a 404 goes out with an empty body.
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            this.listener.Close();
        }
    }
}
