// Part of the stand-in for a printer's LEDM web service (stubs/printer). It answers on
// http://127.0.0.1:PORT/: GET /a/b.xml returns what was last PUT or POSTed to that path, else the file
// a/b.xml of the ledm folder, else 404. PUT and POST store the body (in the store folder, not in the
// ledm folder); when a password is set they need it as HTTP basic authorization (any user name) and
// get 401 without it. GET needs no password, as on the printer.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LedmPrinter
{
    public sealed class LedmServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string ledmFolder, storeFolder, password;
        private readonly bool ownStore;
        private readonly Thread thread;

        /// <param name="storeFolder">where PUT bodies are kept; null: a new temp folder, removed on Dispose</param>
        /// <param name="password">null or empty: no password</param>
        public LedmServer(int port, string ledmFolder, string storeFolder, string password)
        {
            this.ledmFolder = ledmFolder;
            this.password = string.IsNullOrEmpty(password) ? null : password;
            ownStore = storeFolder == null;
            this.storeFolder = storeFolder ?? Path.Combine(Path.GetTempPath(), "ledm-printer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.storeFolder);
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public int Port { get; private set; }

        /// <summary>Where each request is logged; null: nowhere.</summary>
        public TextWriter Log { get; set; }

        public void Dispose()
        {
            listener.Close();
            if (ownStore && Directory.Exists(storeFolder))
            {
                Directory.Delete(storeFolder, true);
            }
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                try
                {
                    Answer(context.Request, context.Response);
                }
                catch (Exception ex)
                {
                    if (Log != null)
                    {
                        Log.WriteLine(ex.Message);
                    }
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/');
            if (Log != null)
            {
                Log.WriteLine("{0} /{1}", request.HttpMethod, path);
            }
            if (path.Length == 0 || path.Contains(".."))
            {
                response.StatusCode = 404;
                return;
            }
            string stored = Path.Combine(storeFolder, path);
            if (request.HttpMethod == "GET")
            {
                string file = File.Exists(stored) ? stored : Path.Combine(ledmFolder, path);
                if (!File.Exists(file))
                {
                    response.StatusCode = 404;
                    return;
                }
                byte[] data = File.ReadAllBytes(file);
                response.ContentType = "text/xml";
                response.ContentLength64 = data.Length;
                response.OutputStream.Write(data, 0, data.Length);
            }
            else if (request.HttpMethod == "PUT" || request.HttpMethod == "POST")
            {
                if (password != null && password != PasswordOf(request))
                {
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"printer\"");
                    return;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(stored));
                using (FileStream f = File.Create(stored))
                {
                    request.InputStream.CopyTo(f);
                }
            }
            else
            {
                response.StatusCode = 405;
            }
        }

        private static string PasswordOf(HttpListenerRequest request)
        {
            string auth = request.Headers["Authorization"];
            if (auth == null || !auth.StartsWith("Basic "))
            {
                return null;
            }
            string userAndPassword = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6).Trim()));
            return userAndPassword.Substring(userAndPassword.IndexOf(':') + 1);
        }
    }
}
