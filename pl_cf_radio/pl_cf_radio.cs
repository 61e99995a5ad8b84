/*
 * Wraps a native tuner library as a radio plugin for the host's radio interface, forwarding each
 * host call to an imported function and translating its result. Initialize, shutdown, standby and
 * resume open and close the tuner, and a muted flag shared by Mute, UnMute and ResumeRadio lets a
 * mute survive a reopen. Seeking only starts a search in the driver, and the current station is
 * read separately through GetStation. GetRDSInformation picks either the RDS text or the station
 * name, and band switching and stereo lock report no support.
 */
using System.Runtime.InteropServices;
using System;  
using System.Threading;
using System.Windows.Forms;
using centrafuse.Plugins;
namespace pl_cf_radio
{
	public class pl_cf_radio : centrafuse.Plugins.ICFRadio
	{
		/// <summary>
		/// Every import below binds to this native library by file name, so it must be loadable
		/// from the process's search path when the first imported call runs.
		/// </summary>
		const string pl_radio_dll = "dorletix_radio_dll_vc2008.dll";		
		
		/// <summary>
		/// Last mute state set by the host, kept across a close and reopen so ResumeRadio can set
		/// it on the tuner again.
		/// </summary>
		private bool muted;
		private bool radio_opened;
		
		//-------------------------------------------
		//DLL init and deinit calls.
        [DllImport(pl_radio_dll)]
        public static extern bool pl_radio_init();
		
        [DllImport(pl_radio_dll)]		
        public static extern bool pl_radio_deinit();	

        [DllImport(pl_radio_dll)]
        public static extern bool pl_FMTune(uint FM_Freq);			

        [DllImport(pl_radio_dll)]	
		public static extern uint pl_async_SeekStation(bool SeekUp);		

        [DllImport(pl_radio_dll)]		
		public static extern uint pl_GetCurrStation();		
		
        [DllImport(pl_radio_dll)]		
		public static extern IntPtr pl_GetRDS_ps();		
		
		
        [DllImport(pl_radio_dll)]		
		public static extern IntPtr pl_GetRDSText();			
		
				
		[DllImport(pl_radio_dll)]
        public static extern void pl_SetMute(bool mute);		
		//-------------------------------------------

        #region ICFPluginBase Members

        public string RadioDevice
        {
            get { return "DigitalCar Radio"; }
        }

        public bool InitializeRadio()
        {
            centrafuse.Plugins.CFTools.writeLog("dorletix_radio", DateTime.Now.ToString() + " InitializeRadio()");

			// Clears the remembered mute on a fresh start, so a later resume reopens unmuted
			// unless Mute is called again.
			muted = false;
			
            radio_opened = pl_radio_init();
			
            return radio_opened;	
        }

        public void ShutdownRadio()
        {
            centrafuse.Plugins.CFTools.writeLog("dorletix_radio", DateTime.Now.ToString() + " ShutdownRadio()");
			pl_radio_deinit();
			radio_opened = false;
        }

        public void Mute()
        {
			centrafuse.Plugins.CFTools.writeLog("dorletix_radio", DateTime.Now.ToString() + " Mute()");
			pl_SetMute(true);
			muted = true;
        }

        public void UnMute()
        {
			centrafuse.Plugins.CFTools.writeLog("dorletix_radio", DateTime.Now.ToString() + " UnMute()");
			pl_SetMute(false);
			muted = false;
        }


        public void StandbyRadio(int currentFreq)
        {
			centrafuse.Plugins.CFTools.writeLog("dorletix_radio", DateTime.Now.ToString() + " StandbyRadio(int currentFreq)");
			pl_radio_deinit();
			radio_opened = false;
        }

        public bool ResumeRadio(int currentFreq)
        {
            centrafuse.Plugins.CFTools.writeLog("dorletix_radio", DateTime.Now.ToString() + " ResumeRadio(int currentFreq)");
			
			// Closes any open session first, so resume works whether or not StandbyRadio ran
			// before.
			pl_radio_deinit();
			// The tuner reopens muted or not; a mute set before resume is set on it again, and the
			// result tells whether it reopened.
			radio_opened = pl_radio_init();
			if(muted)
				{
				pl_SetMute(true);
				}
			
            return radio_opened;
        }

        #endregion

        #region ICFRadio Members

        public int TuneFreq(int Freq)
        {
			// Convert.ToUInt32 throws OverflowException for a negative Freq instead of passing it
			// to the driver.
			bool tuned = pl_FMTune(Convert.ToUInt32(Freq));
			
			// Gives the tuner a short pause after tuning; the requested frequency is returned once
			// tuned, and -1 when the driver refused it.
			System.Threading.Thread.Sleep(50);			
			return tuned ? Freq : -1;
			}

        public int SeekFreq(RADIO_DIRECTION searchDirection, int currentFreq)
        {
            // Either seek direction starts a search in the driver and returns -2 at once, without
            // a frequency; any other direction value returns -1 and starts nothing.
            if (searchDirection == RADIO_DIRECTION.SEEK_UP)
				{
				pl_async_SeekStation(true);			
				return -2;
				}
            else if (searchDirection == RADIO_DIRECTION.SEEK_DOWN)
				{
				pl_async_SeekStation(false);
				return -2;
				}
			else
				{
				return -1;
				}
        }

        public bool SetTuneBand(RADIO_TUNE_BAND Band)
        {
			// No band change is made; false is returned for every band.
			return false;
        }

        public int GetStation()
        {
			// Convert.ToInt32 throws OverflowException if the driver reports a value above
			// int.MaxValue.
			return Convert.ToInt32(pl_GetCurrStation());
			}

        public string GetRDSInformation()
        {
            string rds_ps_name;
			string rds_text;
			
			
			// Both pointers are read as ANSI C strings; a zero pointer yields null, which the
			// checks below handle.
			rds_ps_name = Marshal.PtrToStringAnsi(pl_GetRDS_ps());
			rds_text = Marshal.PtrToStringAnsi(pl_GetRDSText());
			
			//Some stations send this '...' RDS text, so them we return the station name.
			if(rds_text != null && rds_text.Trim() != "" && rds_text.Trim() != "...") return rds_text.Trim();
			// Example: text "  ...  " trims to "..." and is skipped, so a station name " ROCK " is
			// returned as "ROCK"; when both are blank or null the result is null.
			if(rds_ps_name != null && rds_ps_name.Trim()!= "") return rds_ps_name.Trim();
			
			return null;
        }

        public bool StereoLockSupport()
        {
            // Stereo lock is reported as unsupported here, and StereoLock always reports no lock.
            return false;
        }

        public bool StereoLock()
        {
			return false;
        }

        #endregion
		
	}//class
}//namespace
