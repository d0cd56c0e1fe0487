// Stand-in for the Unity engine (UnityEngine): WWW and WWWForm. A transfer starts at once on a
// background thread and finishes on its own (the project busy-waits on isDone/error): http(s) is
// real HTTP (GET, or POST when a form is given), file:// URLs and plain paths read the local file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UnityEngine
{
	public class WWWForm
	{
		readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }

		public byte[] data
		{
			get
			{
				var sb = new StringBuilder();
				foreach (var f in fields)
				{
					if (sb.Length > 0) sb.Append('&');
					sb.Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value ?? ""));
				}
				return Encoding.UTF8.GetBytes(sb.ToString());
			}
		}
	}

	public partial class WWW
	{
		readonly object sync = new object();
		volatile bool done;
		string failure;
		byte[] result;
		float fraction;

		public string url { get; private set; }

		public WWW(string url) : this(url, null) { }
		public WWW(string url, WWWForm form)
		{
			this.url = url;
			byte[] body = form == null ? null : form.data;
			var thread = new Thread(() => Transfer(body)) { IsBackground = true };
			thread.Start();
		}

		void Transfer(byte[] body)
		{
			byte[] bytes = null;
			string error = null;
			try
			{
				if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
					bytes = Http(body);
				else
					bytes = File.ReadAllBytes(url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url);
			}
			catch (WebException e)
			{
				var response = e.Response as HttpWebResponse;
				error = response != null ? (int)response.StatusCode + " " + response.StatusDescription : e.Message;
			}
			catch (Exception e)
			{
				error = e.Message;
			}
			lock (sync)
			{
				result = bytes;
				failure = error;
				// progress stays 0 until the transfer ends and then jumps to 1. Unity instead
				// reports partial progress while downloading.
				fraction = 1f;
				done = true;
			}
		}

		byte[] Http(byte[] body)
		{
			var request = (HttpWebRequest)WebRequest.Create(url);
			request.Timeout = 15000;
			if (body != null)
			{
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				request.ContentLength = body.Length;
				using (Stream s = request.GetRequestStream()) s.Write(body, 0, body.Length);
			}
			using (var response = (HttpWebResponse)request.GetResponse())
			using (Stream s = response.GetResponseStream())
			using (var m = new MemoryStream())
			{
				s.CopyTo(m);
				return m.ToArray();
			}
		}

		public bool isDone { get { return done; } }
		public float progress { get { lock (sync) return fraction; } }
		public string error { get { lock (sync) return failure; } }
		public byte[] bytes { get { lock (sync) return result; } }
		public string text { get { byte[] b = bytes; return b == null ? "" : Encoding.UTF8.GetString(b); } }
	}
}
