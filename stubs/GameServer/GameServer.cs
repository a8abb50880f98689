// Stand-in for the game's server: answers the client's login and actions from a JSON data file, in AMF3.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

public class GameServer
{
	private HttpListener listener;
	private JsonNode data;

	// Arguments in any order: a number is the port, anything else the data file.
	public static void Main(string[] args)
	{
		int port = 0;
		string dataFile = Path.Combine(AppContext.BaseDirectory, "data.json");
		foreach (string a in args)
		{
			int n;
			if (int.TryParse(a, out n))
				port = n;
			else
				dataFile = a;
		}
		if (port == 0)
			port = settingsPort();
		GameServer server = new GameServer();
		server.Start(port, dataFile);
		Console.WriteLine("Game server stand-in on http://localhost:" + port + "/ with " + dataFile + " (Ctrl+C stops it)");
		ManualResetEventSlim stop = new ManualResetEventSlim();
		Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
		AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
		stop.Wait();
		server.Stop();
	}

	// The port of the server the settings file chooses.
	private static int settingsPort()
	{
		JsonNode settings = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "settings.txt")));
		foreach (JsonNode s in settings["servers"].AsArray())
		{
			if ((string)s["id"] == (string)settings["server"])
				return new Uri((string)s["serverUrl"]).Port;
		}
		throw new InvalidOperationException("settings.txt names no server " + settings["server"]);
	}

	public void Start(int port, string dataFile)
	{
		data = JsonNode.Parse(File.ReadAllText(dataFile));
		listener = new HttpListener();
		listener.Prefixes.Add("http://localhost:" + port + "/");
		listener.Start();
		new Thread(serve) { IsBackground = true }.Start();
	}

	public void Stop()
	{
		listener.Close();
	}

	private void serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext ctx;
			try
			{
				ctx = listener.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
			byte[] reply;
			try
			{
				reply = answer(ctx.Request.Url.AbsolutePath.Trim('/'), body);
			}
			catch (Exception e)
			{
				reply = error(1, "bad data", e.Message);
			}
			try
			{
				ctx.Response.ContentType = reply[0] == 'c' ? "text/plain" : "application/x-amf";
				ctx.Response.OutputStream.Write(reply, 0, reply.Length);
				ctx.Response.Close();
			}
			catch (ObjectDisposedException)
			{
				// stopped while answering
				return;
			}
		}
	}

	private byte[] answer(string path, string body)
	{
		List<KeyValuePair<string, string>> form = new List<KeyValuePair<string, string>>();
		foreach (string pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
		{
			string[] kv = pair.Split('=', 2);
			form.Add(new KeyValuePair<string, string>(unescape(kv[0]), kv.Length > 1 ? unescape(kv[1]) : ""));
		}
		Console.WriteLine("/" + path + " " + body);
		if (path == "cm")
		{
			string name = value(form, "name");
			JsonNode objects = name == null ? null : data["login"]?[name];
			if (objects == null)
				return error(1, "unknown account", name ?? "");
			JsonObject login = new JsonObject();
			login["username"] = name;
			login["serverTime"] = (double)DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			login["objects"] = objects.DeepClone();
			return Amf3Writer.write(login);
		}
		if (path == "m")
		{
			string action = value(form, "action") ?? "";
			JsonNode entry = data["actions"]?[action];
			if (entry == null)
				return error(1, "unknown action", action);
			string first = null;
			foreach (KeyValuePair<string, string> kv in form)
			{
				if (kv.Key != "action")
				{
					first = kv.Value;
					break;
				}
			}
			JsonNode found = (first == null ? null : entry[first]) ?? entry["default"];
			if (found == null)
				return error(1, "no data", action + " " + first);
			if (found is JsonObject)
				return error((int)found["code"], (string)found["msg"], (string)found["info"] ?? "");
			return Amf3Writer.write(found);
		}
		return error(1, "unknown path", path);
	}

	private static string value(List<KeyValuePair<string, string>> form, string key)
	{
		foreach (KeyValuePair<string, string> kv in form)
		{
			if (kv.Key == key)
				return kv.Value;
		}
		return null;
	}

	private static string unescape(string s)
	{
		return Uri.UnescapeDataString(s.Replace('+', ' '));
	}

	private static byte[] error(int code, string msg, string info)
	{
		Console.WriteLine("  error " + code + ": " + msg + " (" + info + ")");
		return Encoding.UTF8.GetBytes("code=" + code + "&msg=" + Uri.EscapeDataString(msg) + "&info=" + Uri.EscapeDataString(info));
	}
}
