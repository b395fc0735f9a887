// The console program: starts the game and reads the player's commands from standard input, one a line.
using System;
using System.IO;
using UnityEngine;

namespace SlimeEvolution
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			var language = SystemLanguage.English;
			string dataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".slime-evolution");
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--lang" && i + 1 < args.Length && Enum.TryParse(args[i + 1], true, out language) && Enum.IsDefined(typeof(SystemLanguage), language)) i++;
				else if (args[i] == "--data" && i + 1 < args.Length) dataDir = args[++i];
				else
				{
					Console.Error.WriteLine("usage: SlimeEvolution [--lang Korean|Japanese|Thai|English] [--data DIR]");
					return 2;
				}
			}
			Console.WriteLine("Slime Evolution on the console (" + language + ", saves in " + dataDir + ")");
			Console.WriteLine("commands: wait SECONDS, tap NAME, drag NAME TARGET, click NAME METHOD [ARG], key escape, install PACKAGE, show, quit");
			// a phone draws new chances at each launch: seeded from the clock (the tests keep their fixed seed)
			var host = new Host(dataDir, language, Environment.TickCount);
			string line;
			while (!host.Quit && (line = Console.ReadLine()) != null)
			{
				string result = host.Do(line);
				if (result.Length > 0) Console.WriteLine(result);
			}
			return 0;
		}
	}
}
