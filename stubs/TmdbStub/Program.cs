// TmdbStub: a stand-in for the TMDB web API (api.themoviedb.org and image.tmdb.org), for runs and
// tests on machines that cannot reach it. It holds no real data: the movies in movies.json beside it
// are invented, and the images it serves are blank placeholders made at run time.
//
// Start: mono TmdbStub.exe PORT [PAGESIZE]
//   It listens on 127.0.0.1:PORT (PORT 0 takes a free port) and prints "TmdbStub listening on
//   127.0.0.1:N" once it is ready. PAGESIZE (default 20, as TMDB) is the number of search results a
//   page, so that a test can make several pages out of few movies.
// The program reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT): the request line then
// carries the whole address, e.g. "GET http://api.themoviedb.org/3/search/movie?... HTTP/1.1", so the
// program's addresses stay as they are. It answers what the program asks: a title search (with a
// page), a movie with its images, credits and releases, and w185, w500 and w1280 images. It refuses
// a request with no api_key or one not of TMDB's form, and every other host.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TmdbStub
{
    internal static class Program
    {
        private const string ApiHost = "api.themoviedb.org";
        private const string ImageHost = "image.tmdb.org";

        private static JArray _movies;
        private static int _pageSize = 20;
        private static readonly Dictionary<string, byte[]> _imageCache = new Dictionary<string, byte[]>();

        private static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port) || port < 0 || port > 65535
                || (args.Length > 1 && (!int.TryParse(args[1], out _pageSize) || _pageSize < 1)))
            {
                Console.Error.WriteLine("usage: mono TmdbStub.exe PORT [PAGESIZE]");
                return 2;
            }
            _movies = JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "movies.json")));

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("TmdbStub listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private sealed class Reply
        {
            public int Status;
            public string ContentType;
            public byte[] Body;
        }

        /// <summary>One request a connection: it reads the head, answers, and closes.</summary>
        private static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 10000;
                    client.SendTimeout = 10000;
                    NetworkStream stream = client.GetStream();
                    string head = ReadHead(stream);
                    if (head == null)
                    {
                        return;
                    }
                    string requestLine = head.Split('\n')[0].TrimEnd('\r');
                    Reply reply;
                    try
                    {
                        reply = Answer(head);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(e);
                        reply = Text(500, "TmdbStub failed on this request: " + e.Message);
                    }
                    Console.WriteLine(Regex.Replace(requestLine, "(api_key=)[^& ]*", "$1***") + " -> " + reply.Status);
                    Write(stream, reply);
                    client.Client.Shutdown(SocketShutdown.Send);
                }
                catch (IOException)
                {
                }
                catch (SocketException)
                {
                }
            }
        }

        /// <summary>Reads up to the blank line that ends the head; null when the client closes first.</summary>
        private static string ReadHead(NetworkStream stream)
        {
            MemoryStream buffer = new MemoryStream();
            byte[] one = new byte[1];
            while (buffer.Length < 65536)
            {
                if (stream.Read(one, 0, 1) != 1)
                {
                    return null;
                }
                buffer.WriteByte(one[0]);
                byte[] b = buffer.GetBuffer();
                int n = (int)buffer.Length;
                if (one[0] == '\n' && ((n >= 2 && b[n - 2] == '\n') || (n >= 4 && b[n - 2] == '\r' && b[n - 3] == '\n')))
                {
                    return Encoding.ASCII.GetString(b, 0, n);
                }
            }
            return null;
        }

        private static Reply Answer(string head)
        {
            Uri target;
            if (!Uri.TryCreate(head.Split(' ')[1], UriKind.Absolute, out target) || (target.Host != ApiHost && target.Host != ImageHost))
            {
                return Text(502, "TmdbStub answers only " + ApiHost + " and " + ImageHost + "; it refuses this request.");
            }
            return target.Host == ApiHost ? Api(target.AbsolutePath, ParseQuery(target.Query.TrimStart('?'))) : Image(target.AbsolutePath);
        }

        private static Dictionary<string, string> ParseQuery(string query)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string pair in query.Split('&'))
            {
                if (pair == "")
                {
                    continue;
                }
                int eq = pair.IndexOf('=');
                string name = Unescape(eq < 0 ? pair : pair.Substring(0, eq));
                if (!values.ContainsKey(name))
                {
                    values[name] = eq < 0 ? "" : Unescape(pair.Substring(eq + 1));
                }
            }
            return values;
        }

        private static string Unescape(string s)
        {
            return Uri.UnescapeDataString(s.Replace('+', ' '));
        }

        // ---- api.themoviedb.org ----

        private static Reply Api(string path, Dictionary<string, string> query)
        {
            string key;
            // A key has the form of TMDB's v3 keys, 32 hexadecimal characters; no key is checked
            // beyond that form.
            if (!query.TryGetValue("api_key", out key) || !Regex.IsMatch(key, "^[0-9a-fA-F]{32}$"))
            {
                return Error(401, 7, "Invalid API key: You must be granted a valid key.");
            }
            if (path == "/3/search/movie")
            {
                return Search(query);
            }
            Match movie = Regex.Match(path, "^/3/movie/([0-9]+)$");
            if (movie.Success)
            {
                return Movie(movie.Groups[1].Value);
            }
            return Error(404, 34, "The resource you requested could not be found.");
        }

        /// <summary>
        /// A title matches when every word of the query is found in it, ignoring case; an empty
        /// query finds nothing.
        /// </summary>
        private static Reply Search(Dictionary<string, string> query)
        {
            string[] words = Regex.Split(query["query"].ToLowerInvariant(), @"[^\p{L}\p{N}]+").Where(w => w != "").ToArray();

            string pageText;
            int page = query.TryGetValue("page", out pageText) ? int.Parse(pageText) : 1;

            List<JObject> found = _movies.OfType<JObject>()
                .Where(m => words.Length > 0 && words.All(w => ((string)m["title"]).ToLowerInvariant().Contains(w)))
                .ToList();

            JArray results = new JArray();
            foreach (JObject m in found.Skip((page - 1) * _pageSize).Take(_pageSize))
            {
                results.Add(new JObject(
                    new JProperty("id", m["id"]),
                    new JProperty("title", m["title"]),
                    new JProperty("release_date", m["release_date"])));
            }
            JObject reply = new JObject(
                new JProperty("results", results),
                new JProperty("total_pages", Math.Max(1, (found.Count + _pageSize - 1) / _pageSize)),
                new JProperty("total_results", found.Count));
            return Json(200, reply);
        }

        /// <summary>The movie's record with its images, credits and releases, as the program asks for them.</summary>
        private static Reply Movie(string id)
        {
            JObject movie = _movies.OfType<JObject>().FirstOrDefault(m => (string)m["id"] == id);
            if (movie == null)
            {
                return Error(404, 34, "The resource you requested could not be found.");
            }
            return Json(200, movie);
        }

        // ---- image.tmdb.org ----

        /// <summary>
        /// /t/p/w{width}{file_path}: a blank JPEG, 2:3 for a poster of the data and 16:9 for a backdrop.
        /// </summary>
        private static Reply Image(string path)
        {
            Match m = Regex.Match(path, "^/t/p/w([0-9]+)(/[^/]+)$");
            if (!m.Success)
            {
                return Text(404, "Not found.");
            }
            string filePath = m.Groups[2].Value;
            bool poster = _movies.SelectTokens("[*].images.posters[*].file_path").Any(t => (string)t == filePath);
            bool backdrop = _movies.SelectTokens("[*].images.backdrops[*].file_path").Any(t => (string)t == filePath);
            if (!poster && !backdrop)
            {
                return Text(404, "Not found.");
            }
            int width = int.Parse(m.Groups[1].Value);
            int height = (int)Math.Round(poster ? width * 3.0 / 2.0 : width * 9.0 / 16.0);

            string cacheKey = width + "x" + height;
            byte[] jpeg;
            lock (_imageCache)
            {
                if (!_imageCache.TryGetValue(cacheKey, out jpeg))
                {
                    using (Bitmap bmp = new Bitmap(width, height))
                    using (Graphics g = Graphics.FromImage(bmp))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        g.Clear(Color.FromArgb(96, 96, 96));
                        bmp.Save(ms, ImageFormat.Jpeg);
                        jpeg = ms.ToArray();
                    }
                    _imageCache[cacheKey] = jpeg;
                }
            }
            return new Reply { Status = 200, ContentType = "image/jpeg", Body = jpeg };
        }

        // ---- replies ----

        private static Reply Json(int status, JToken body)
        {
            return new Reply { Status = status, ContentType = "application/json;charset=utf-8", Body = new UTF8Encoding(false).GetBytes(body.ToString(Formatting.None)) };
        }

        /// <summary>The error body TMDB sends: status_code, status_message, success false.</summary>
        private static Reply Error(int status, int code, string message)
        {
            return Json(status, new JObject(
                new JProperty("status_code", code),
                new JProperty("status_message", message),
                new JProperty("success", false)));
        }

        private static Reply Text(int status, string text)
        {
            return new Reply { Status = status, ContentType = "text/plain;charset=utf-8", Body = Encoding.UTF8.GetBytes(text + "\n") };
        }

        private static void Write(NetworkStream stream, Reply reply)
        {
            string reason;
            switch (reply.Status)
            {
                case 200: reason = "OK"; break;
                case 401: reason = "Unauthorized"; break;
                case 404: reason = "Not Found"; break;
                case 502: reason = "Bad Gateway"; break;
                default: reason = "Internal Server Error"; break;
            }
            string head = "HTTP/1.1 " + reply.Status + " " + reason + "\r\n"
                + "Content-Type: " + reply.ContentType + "\r\n"
                + "Content-Length: " + reply.Body.Length + "\r\n"
                + "Connection: close\r\n"
                + "Proxy-Connection: close\r\n"
                + "\r\n";
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(reply.Body, 0, reply.Body.Length);
            stream.Flush();
        }
    }
}
