// Does Unity's part of starting the game: the entry object with GameEntry, as the entry scene holds it, then frames at about 30 a second.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using UnityEngine;

public class Program
{
	// Optional argument: seconds to run; else until Ctrl+C.
	public static void Main(string[] args)
	{
		double seconds = args.Length > 0 ? double.Parse(args[0], CultureInfo.InvariantCulture) : double.PositiveInfinity;
		bool stopped = false;
		Console.CancelKeyPress += (s, e) => { e.Cancel = true; stopped = true; };
		new GameObject("GameEntry").AddComponent<GameEntry>();
		Stopwatch clock = Stopwatch.StartNew();
		double last = 0;
		for (long frame = 1; !stopped && last < seconds; frame++)
		{
			double now = clock.Elapsed.TotalSeconds;
			EngineLoop.RunFrame((float)(now - last));
			last = now;
			int wait = (int)((frame / 30.0 - clock.Elapsed.TotalSeconds) * 1000);
			if (wait > 0)
				Thread.Sleep(wait);
		}
		// as Unity does when the game quits
		PlayerPrefs.Save();
	}
}
