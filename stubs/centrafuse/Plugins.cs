// Stand-in for the Centrafuse SDK, the front end that loads radio plug-ins (not served by any
// registry): only the members that pl_cf_radio implements or calls.
using System;

namespace centrafuse.Plugins
{
	/// <summary>
	/// What the host calls on a radio plug-in.
	/// </summary>
	public interface ICFRadio
	{
		string RadioDevice { get; }
		bool InitializeRadio();
		void ShutdownRadio();
		void Mute();
		void UnMute();
		void StandbyRadio(int currentFreq);
		bool ResumeRadio(int currentFreq);
		int TuneFreq(int Freq);
		int SeekFreq(RADIO_DIRECTION searchDirection, int currentFreq);
		bool SetTuneBand(RADIO_TUNE_BAND Band);
		int GetStation();
		string GetRDSInformation();
		bool StereoLockSupport();
		bool StereoLock();
	}

	public enum RADIO_DIRECTION
	{
		SEEK_UP,
		SEEK_DOWN
	}

	/// <summary>
	/// The plug-in names no band.
	/// </summary>
	public enum RADIO_TUNE_BAND
	{
	}

	public static class CFTools
	{
		/// <summary>
		/// The host's log: one readable line on the standard error.
		/// </summary>
		public static void writeLog(string source, string text)
		{
			Console.Error.WriteLine("[" + source + "] " + text);
		}
	}
}
