using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the player does (an object with GameEntry, then frames), against the server
// stand-in on a free local port, with a copy of Resources/ whose settings point at that port.
public static class TestGame
{
	public static GameServer server;
	public static string root;
	// the console while the game runs: what the game sends is logged by its server link and the server stand-in
	public static StringWriter log;
	private static TextWriter console;

	public static void start(string dataFile = "data.json", string platform = "Standalones", string channel = "local")
	{
		stop();
		int port = freePort();
		root = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
		copy(Path.Combine(AppContext.BaseDirectory, "Resources"), Path.Combine(root, "Resources"));
		copy(Path.Combine(AppContext.BaseDirectory, "ProjectSettings"), Path.Combine(root, "ProjectSettings"));
		File.WriteAllText(Path.Combine(root, "Resources", "settings.txt"),
			"{\"servers\": [{\"name\": \"Local\", \"id\": \"1\", \"status\": 1, \"serverUrl\": \"http://localhost:" + port + "/\"}], " +
			"\"server\": \"1\", \"account\": \"tester\", \"platform\": \"" + platform + "\", \"channel\": \"" + channel + "\"}");
		EngineLoop.dataPath = root;
		EngineLoop.persistentDataPath = Path.Combine(root, "PersistentData");
		server = new GameServer();
		server.Start(port, Path.Combine(AppContext.BaseDirectory, dataFile));
		launch();
		log = new StringWriter();
		console = Console.Out;
		Console.SetOut(TextWriter.Synchronized(log));
	}

	// A new start of the game in the same folders, as after quitting it.
	public static void launch()
	{
		EngineLoop.Reset();
		GameRoot.INIT = false;
		DataStore.currentPlayer = null;
		new GameObject("GameEntry").AddComponent<GameEntry>();
		runUntil(() => DataStore.currentPlayer != null && ManorManager.getInstance() != null);
	}

	public static void runUntil(Func<bool> done, double seconds = 15)
	{
		DateTime end = DateTime.Now.AddSeconds(seconds);
		while (!done())
		{
			Assert.True(DateTime.Now < end, "timed out waiting for the game");
			EngineLoop.RunFrame(0.05f);
			Thread.Sleep(5);
		}
	}

	public static void frames(int count, float deltaTime = 0.05f)
	{
		for (int i = 0; i < count; i++)
			EngineLoop.RunFrame(deltaTime);
	}

	public static void stop()
	{
		if (console != null)
			Console.SetOut(console);
		console = null;
		if (server != null)
			server.Stop();
		server = null;
		EngineLoop.dataPath = AppContext.BaseDirectory;
		EngineLoop.Reset();
		if (root != null && Directory.Exists(root))
			Directory.Delete(root, true);
		root = null;
	}

	private static int freePort()
	{
		TcpListener l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	private static void copy(string from, string to)
	{
		foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
		{
			string dest = Path.Combine(to, Path.GetRelativePath(from, f));
			Directory.CreateDirectory(Path.GetDirectoryName(dest));
			File.Copy(f, dest);
		}
	}
}
