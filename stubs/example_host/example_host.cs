// Stand-in for the Centrafuse front end's side: creates pl_cf_radio as an ICFRadio and makes the
// calls named on the command line, printing each result, e.g.
//   init tune 101700 seek up station rds mute standby resume unmute shutdown
using System;
using centrafuse.Plugins;

namespace example_host
{
	static class example_host
	{
		static void Main(string[] args)
		{
			ICFRadio radio = new pl_cf_radio.pl_cf_radio();
			for(int i = 0; i < args.Length; i++)
			{
				string call = args[i];
				object result;
				switch(call)
				{
					case "device": result = radio.RadioDevice; break;
					case "init": result = radio.InitializeRadio(); break;
					case "shutdown": radio.ShutdownRadio(); result = "done"; break;
					case "tune": result = radio.TuneFreq(int.Parse(args[++i])); break;
					case "seek":
						result = radio.SeekFreq(args[++i] == "up" ? RADIO_DIRECTION.SEEK_UP : RADIO_DIRECTION.SEEK_DOWN, radio.GetStation());
						break;
					case "station": result = radio.GetStation(); break;
					case "rds": result = radio.GetRDSInformation() ?? "(none)"; break;
					case "mute": radio.Mute(); result = "done"; break;
					case "unmute": radio.UnMute(); result = "done"; break;
					case "standby": radio.StandbyRadio(radio.GetStation()); result = "done"; break;
					case "resume": result = radio.ResumeRadio(radio.GetStation()); break;
					case "band": result = radio.SetTuneBand(default(RADIO_TUNE_BAND)); break;
					case "stereo": result = radio.StereoLockSupport() + " " + radio.StereoLock(); break;
					default: result = "unknown call"; break;
				}
				Console.WriteLine(call + ": " + result);
			}
		}
	}
}
