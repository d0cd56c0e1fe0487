// Stand-in for the app's content server, which can't be had: a small HTTP server on 127.0.0.1
// that answers the .ws endpoints the NetAccess* classes build, from files in its data folder.
// The file is chosen by the endpoint and the query's ids (every parameter but version_id and
// market_div, their values joined by '_'): data/<endpoint>/<ids>.json is answered as JSON wrapped
// in the app's codec (GUIExtension_CodeManager), data/<endpoint>/<ids>.<ext> as it is, and a folder
// data/<endpoint>/<ids>/ as a zip of its files. An endpoint with no ids reads data/<endpoint>.json.
// Anything else is 404. A POST's form is logged (the access log) and answered 200.
// Start: mono ContentServer.exe [port] (default: the setting ARV_CONTENT_SERVER_PORT, else 8480).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Ionic.Zip;

public class ContentServer
{
	readonly HttpListener listener = new HttpListener();
	readonly string dataDir;
	Thread thread;

	public int Port { get; private set; }

	public ContentServer(string dataDir, int port)
	{
		this.dataDir = dataDir;
		Port = port;
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
	}

	public static int Main(string[] args)
	{
		string setting = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("ARV_CONTENT_SERVER_PORT");
		int port = string.IsNullOrEmpty(setting) ? 8480 : int.Parse(setting);
		string data = Path.Combine(Path.GetDirectoryName(typeof(ContentServer).Assembly.Location), "data");
		var server = new ContentServer(data, port);
		server.Start();
		Console.WriteLine("[server] content server on http://127.0.0.1:" + port + "/ from " + data + " (enter ends)");
		Console.ReadLine();
		server.Stop();
		return 0;
	}

	public void Start()
	{
		listener.Start();
		thread = new Thread(Serve) { IsBackground = true };
		thread.Start();
	}

	public void Stop()
	{
		listener.Close();
	}

	void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try { context = listener.GetContext(); }
			catch (Exception) { return; }
			try { Answer(context); }
			catch (Exception e) { Console.WriteLine("[server] " + e.Message); }
			finally { context.Response.Close(); }
		}
	}

	void Answer(HttpListenerContext context)
	{
		HttpListenerRequest request = context.Request;
		if (request.HttpMethod == "POST")
		{
			using (var reader = new StreamReader(request.InputStream)) Console.WriteLine("[server] POST " + request.Url.AbsolutePath + " " + reader.ReadToEnd());
			return;
		}
		byte[] body = Find(request.Url.AbsolutePath, request.QueryString);
		Console.WriteLine("[server] " + request.HttpMethod + " " + request.Url.PathAndQuery + " -> " + (body == null ? "404" : body.Length + " bytes"));
		if (body == null)
		{
			context.Response.StatusCode = 404;
			return;
		}
		context.Response.ContentLength64 = body.Length;
		context.Response.OutputStream.Write(body, 0, body.Length);
	}

	byte[] Find(string path, System.Collections.Specialized.NameValueCollection query)
	{
		string endpoint = Path.GetFileNameWithoutExtension(path);
		string ids = string.Join("_", query.AllKeys.Where(k => k != "version_id" && k != "market_div").Select(k => query[k]));
		string name = ids.Length == 0 ? Path.Combine(dataDir, endpoint) : Path.Combine(Path.Combine(dataDir, endpoint), ids);
		if (File.Exists(name + ".json")) return Encoding.UTF8.GetBytes(Encode(File.ReadAllText(name + ".json")));
		if (Directory.Exists(name)) return Zip(name);
		string dir = Path.GetDirectoryName(name);
		string file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(name) + ".*").FirstOrDefault() : null;
		return file == null ? null : File.ReadAllBytes(file);
	}

	/// <summary>JSON in the app's codec, as GUIExtension_Json decodes it.</summary>
	static string Encode(string json)
	{
		var code = new GUIExtension_CodeManager();
		code.makeCode(json.Trim());
		while (!code.isDone) { }
		return code.getStrCode;
	}

	static byte[] Zip(string folder)
	{
		using (var zip = new ZipFile())
		using (var stream = new MemoryStream())
		{
			foreach (string file in Directory.GetFiles(folder)) zip.AddFile(file, "");
			zip.Save(stream);
			return stream.ToArray();
		}
	}
}
