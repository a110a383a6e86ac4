// Stand-in for the product's upload web service (OurServices, SOAP 1.1), for this machine only:
// it answers the calls Form1 makes and serves each uploaded file back at the link it returns.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace UploadService
{
    public class UploadServer
    {
        private static readonly XNamespace Ns = "http://webservice.example/";

        private readonly HttpListener m_listener = new HttpListener();
        private readonly string m_prefix;
        private readonly Dictionary<string, MemoryStream> m_files = new Dictionary<string, MemoryStream>();
        private int m_lastId;

        public UploadServer(int port)
        {
            m_prefix = "http://localhost:" + port + "/";
            m_listener.Prefixes.Add(m_prefix);
        }

        /// <summary>
        /// The tags and share flag each finished upload was given, by file id.
        /// </summary>
        public Dictionary<string, Tuple<string, bool>> Finished { get; } = new Dictionary<string, Tuple<string, bool>>();

        public static void Main(string[] args)
        {
            var server = new UploadServer(args.Length > 0 ? int.Parse(args[0]) : 8765);
            server.Start();
            Console.WriteLine("Upload service on " + server.m_prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            m_listener.Start();
            new Thread(() =>
            {
                while (m_listener.IsListening)
                {
                    try
                    {
                        Handle(m_listener.GetContext());
                    }
                    catch (HttpListenerException)
                    {
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            m_listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            using (HttpListenerResponse response = context.Response)
            {
                string path = context.Request.Url.AbsolutePath;
                if (context.Request.HttpMethod == "GET" && path.StartsWith("/files/"))
                {
                    MemoryStream file;
                    lock (m_files)
                    {
                        string id = path.Substring(7);
                        file = Finished.ContainsKey(id) ? m_files[id] : null;
                    }
                    if (file == null)
                    {
                        response.StatusCode = 404;
                        return;
                    }
                    response.ContentType = "image/gif";
                    file.WriteTo(response.OutputStream);
                    return;
                }

                XElement call = XDocument.Load(context.Request.InputStream).Descendants().First(e => e.Name.Namespace == Ns);
                Func<string, string> arg = name => (string)call.Element(Ns + name);
                string result;
                lock (m_files)
                {
                    result = Call(call.Name.LocalName, arg);
                }
                var envelope = new XElement((XNamespace)"http://schemas.xmlsoap.org/soap/envelope/" + "Envelope",
                    new XAttribute(XNamespace.Xmlns + "soap", "http://schemas.xmlsoap.org/soap/envelope/"),
                    new XElement((XNamespace)"http://schemas.xmlsoap.org/soap/envelope/" + "Body",
                        new XElement(Ns + (call.Name.LocalName + "Response"), new XElement(Ns + (call.Name.LocalName + "Result"), result))));
                byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                response.ContentType = "text/xml; charset=utf-8";
                response.OutputStream.Write(body, 0, body.Length);
            }
        }

        private string Call(string operation, Func<string, string> arg)
        {
            // UploadFile and UploadFileEnd take only a file that was started and not yet ended.
            string file = arg("hexVal") ?? "";
            bool open = m_files.ContainsKey(file) && !Finished.ContainsKey(file);
            switch (operation)
            {
                case "CheckConnection":
                    return "OK";
                case "UploadFileStart":
                    string id = (++m_lastId).ToString();
                    m_files[id] = new MemoryStream();
                    return "OK," + arg("userId") + "," + id;
                case "UploadFile":
                    if (!open)
                    {
                        return "ERROR,unknown file";
                    }
                    byte[] chunk = Convert.FromBase64String(arg("f") ?? "");
                    m_files[file].Write(chunk, 0, chunk.Length);
                    return "OK";
                case "UploadFileEnd":
                    if (!open)
                    {
                        return "ERROR,unknown file";
                    }
                    Finished[file] = Tuple.Create(arg("tags"), arg("share") == "true");
                    return m_prefix + "files/" + file;
                default:
                    return "ERROR,unknown operation";
            }
        }
    }
}
