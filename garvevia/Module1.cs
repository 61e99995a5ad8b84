using System.Runtime.InteropServices;

namespace garvevia {
    /// <summary>
    /// The Win32 values and calls that Form1 uses, the radio text scroll's pause state, and the
    /// radio driver's calls that pl_cf_radio does not declare.
    /// </summary>
    static class Module1 {
        public const uint MOD_ALT = 0x0001;
        public const uint MOD_CONTROL = 0x0002;
        public const uint MOD_SHIFT = 0x0004;

        public const int WM_HOTKEY = 0x0312;
        public const int WM_POWERBROADCAST = 0x0218;
        public const int PBT_APMSUSPEND = 0x0004;
        public const int PBT_APMRESUMESUSPEND = 0x0007;
        public const int PBT_APMRESUMEAUTOMATIC = 0x0012;

        /// <summary>
        /// Armed from the start, so the first radio text also pauses at its first character.
        /// </summary>
        public static bool read_radiotext_flag = true;
        public static int read_radiotext_counter = 15;

        [DllImport("user32.dll")]
        public static extern unsafe bool RegisterHotKey(void* hWnd, int id, uint fsModifiers, uint vk);

        //-------------------------------------------
        //Signal of the station tuned, and the volume.
        [DllImport("dorletix_radio_dll_vc2008.dll")]
        public static extern int pl_GetRSSI();

        [DllImport("dorletix_radio_dll_vc2008.dll")]
        public static extern int pl_GetSNR();

        [DllImport("dorletix_radio_dll_vc2008.dll")]
        public static extern int pl_GetStereoBlend();

        [DllImport("dorletix_radio_dll_vc2008.dll")]
        public static extern int pl_GetPilot();

        [DllImport("dorletix_radio_dll_vc2008.dll")]
        public static extern void pl_SetVolume(uint volume);
        //-------------------------------------------
    }
}
