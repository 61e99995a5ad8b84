using System;
using System.IO;
using System.Linq;
using Xunit;

// The device stand-in's state is the process's own, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
	/// <summary>
	/// Attaches the device stand-in to a stations file of the test's own and reads its call log.
	/// </summary>
	static class device
	{
		static readonly string folder = Path.Combine(Path.GetTempPath(), "radio_tests");
		public static readonly string stations_file = Path.Combine(folder, "stations.txt");
		public static readonly string log_file = Path.Combine(folder, "radio.log");
		public const string rt_101700 = "Morning news, traffic and the weather";

		public static void attach()
		{
			Directory.CreateDirectory(folder);
			File.WriteAllLines(stations_file, new[] {
				"101700;62;27;85;1;RADIO 1;" + rt_101700,
				"104300;48;16;40;1;CITY FM;...",
				"99000;30;10;20;1;JAZZ;",
				"95500;21;6;0;0;;" });
			File.WriteAllText(log_file, "");
			Environment.SetEnvironmentVariable("RADIO_STATIONS", stations_file);
			Environment.SetEnvironmentVariable("RADIO_LOG", log_file);
		}

		public static void detach()
		{
			Environment.SetEnvironmentVariable("RADIO_STATIONS", Path.Combine(folder, "none.txt"));
		}

		/// <summary>
		/// The calls logged since the last attach, or since the call named by after.
		/// </summary>
		public static string[] calls(string after = null)
		{
			string[] lines = File.ReadAllLines(log_file).Where(l => !l.StartsWith("pl_Get")).ToArray();
			return (after == null ? lines : lines.Skip(Array.LastIndexOf(lines, after) + 1).ToArray());
		}
	}
}
