using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using pl_radio = pl_cf_radio.pl_cf_radio;

namespace garvevia {
    public partial class Form1 {

        /// <summary>
        /// The FM band in kHz, and the step of one tune up or down.
        /// </summary>
        static uint min_freq = 87500;
        static uint max_freq = 108000;
        static uint tune_step = 100;

        static string ini_file_name = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "garvevia.ini");

        static string options_ini_section_name = "options";
        static string frequency_name = "frequency";
        static string volume_name = "volume";
        static string volume_change_step_name = "volume_change_step";

        static string stations_ini_section_name = "radio_stations";
        static string station_name = "station_";

        /// <summary>
        /// The frequency to tune when the radio opens; radio_data_timer keeps it current while the
        /// radio is open, and save_options writes it to the ini.
        /// </summary>
        uint frequency;

        /// <summary>
        /// The ten presets in kHz, 0 for an empty one.
        /// </summary>
        uint[] radio_stations = new uint[10];

        bool muted = false;

        /// <summary>
        /// The window's width without the advanced info, as the designer sets it.
        /// </summary>
        int small_form_width;

        public Form1() {
            InitializeComponent();
            small_form_width = this.ClientSize.Width;

            load_options();
            load_radio_stations();
            CreateGlobalHotKeys();
        }

        #region ini file

        /// <summary>
        /// Returns the value of key in [section] of the ini file beside the exe, or def_value when
        /// the file, the section or the key is missing.
        /// </summary>
        string sIniGetValue(string section, string key, string def_value) {
            string[] lines = read_ini();
            int i = find_ini_key(lines, section, key);

            return (i >= 0 ? lines[i].Substring(lines[i].IndexOf('=') + 1).Trim() : def_value);
        }

        /// <summary>
        /// Writes key=value into [section], replacing the key's line or adding it at the end of the
        /// section; a missing section is added at the end of the file.
        /// </summary>
        void sIniSetValue(string section, string key, string value) {
            List<string> lines = new List<string>(read_ini());
            int i = find_ini_key(lines, section, key);

            if(i >= 0) {
                lines[i] = key + "=" + value;
            } else {
                i = lines.FindIndex(line => line.Trim() == "[" + section + "]");
                if(i < 0) {
                    lines.Add("[" + section + "]");
                    i = lines.Count - 1;
                }
                do {
                    i++;
                } while(i < lines.Count && lines[i].Trim().StartsWith("[") == false);
                lines.Insert(i, key + "=" + value);
            }
            File.WriteAllLines(ini_file_name, lines);
        }

        static string[] read_ini() {
            return (File.Exists(ini_file_name) ? File.ReadAllLines(ini_file_name) : new string[0]);
        }

        /// <summary>
        /// The index of key's line in [section], or -1.
        /// </summary>
        static int find_ini_key(IList<string> lines, string section, string key) {
            string curr_section = "";

            for(int i = 0; i < lines.Count; i++) {
                string line = lines[i].Trim();
                if(line.StartsWith("[") && line.EndsWith("]")) {
                    curr_section = line.Substring(1, line.Length - 2);
                } else if(curr_section == section &&
                          line.IndexOf('=') > 0 &&
                          line.Substring(0, line.IndexOf('=')).Trim() == key) {
                    return i;
                }
            }
            return -1;
        }

        #endregion

        void load_options() {
            frequency = Convert.ToUInt32(sIniGetValue(options_ini_section_name,
                                                      frequency_name,
                                                      Convert.ToString(min_freq)));
            change_volume(Convert.ToInt32(sIniGetValue(options_ini_section_name,
                                                       volume_name,
                                                       Convert.ToString(volume_numericUpDown.Value)))
                          - (int)volume_numericUpDown.Value);
            volume_change_step = Convert.ToInt32(sIniGetValue(options_ini_section_name,
                                                              volume_change_step_name,
                                                              Convert.ToString(volume_change_step)));
        }

        void save_options() {
            sIniSetValue(options_ini_section_name, frequency_name, Convert.ToString(frequency));
            sIniSetValue(options_ini_section_name, volume_name, Convert.ToString(volume_numericUpDown.Value));
            sIniSetValue(options_ini_section_name, volume_change_step_name, Convert.ToString(volume_change_step));
        }

        void load_radio_stations() {
            for(int i = 0; i < radio_stations.Length; i++) {
                radio_stations[i] = Convert.ToUInt32(sIniGetValue(stations_ini_section_name,
                                                                  station_name + Convert.ToString(i + 1),
                                                                  "0"));
                show_radio_station(i);
            }
        }

        void save_radio_stations() {
            for(int i = 0; i < radio_stations.Length; i++) {
                sIniSetValue(stations_ini_section_name,
                             station_name + Convert.ToString(i + 1),
                             Convert.ToString(radio_stations[i]));
            }
        }

        /// <summary>
        /// A preset's button shows its frequency, or its number while it is empty.
        /// </summary>
        void show_radio_station(int n) {
            this.station_buttons_flowLayoutPanel.Controls[n].Text = (radio_stations[n] != 0 ?
                                                                     freq_to_string(radio_stations[n]) :
                                                                     Convert.ToString(n + 1));
        }

        /// <summary>
        /// 101700 kHz gives "101.7".
        /// </summary>
        static string freq_to_string(uint freq) {
            return Convert.ToString(freq / 1000) + "." + Convert.ToString(freq % 1000 / 100);
        }

        void tune_to_radio_station(uint n) {
            if(radio_stations[n] != 0) {
                pl_radio.pl_FMTune(radio_stations[n]);
            }
        }

        void radio_seek_up() {
            pl_radio.pl_async_SeekStation(true);
        }

        void radio_seek_down() {
            pl_radio.pl_async_SeekStation(false);
        }

        /// <summary>
        /// Past the band's top the tuner goes round to its bottom.
        /// </summary>
        void radio_tune_up() {
            uint freq = pl_radio.pl_GetCurrStation() + tune_step;
            if(freq > max_freq) {
                freq = min_freq;
            }
            pl_radio.pl_FMTune(freq);
        }

        void radio_tune_down() {
            uint freq = pl_radio.pl_GetCurrStation() - tune_step;
            if(freq < min_freq) {
                freq = max_freq;
            }
            pl_radio.pl_FMTune(freq);
        }

        /// <summary>
        /// Changes the volume by step, held to 0..100, shows it and gives it to the radio.
        /// A new value goes to volume_numericUpDown, whose ValueChanged comes back here with step 0.
        /// </summary>
        void change_volume(int step) {
            int volume = (int)volume_numericUpDown.Value + step;
            if(volume < 0) {
                volume = 0;
            } else if(volume > 100) {
                volume = 100;
            }
            if(volume_numericUpDown.Value != volume) {
                volume_numericUpDown.Value = volume;
                return;
            }
            volume_textBox.Text = Convert.ToString(volume) + "%";
            Module1.pl_SetVolume((uint)volume);
        }

        /// <summary>
        /// check_stations is cleared first, so radio_data_timer stops reading the tuner, and
        /// check_radio_timer may open it again while should_check_radio is set.
        /// </summary>
        void radio_stop() {
            check_stations = false;
            pl_radio.pl_radio_deinit();
        }

        /// <summary>
        /// Keeps trying to open the radio while none is open; once it opens, the saved frequency
        /// and volume are set.
        /// </summary>
        private void check_radio_timer_Tick(object sender, EventArgs e) {
            if(should_check_radio && !check_stations) {
                check_stations = pl_radio.pl_radio_init();
                if(check_stations) {
                    pl_radio.pl_FMTune(frequency);
                    change_volume(0);
                }
            }
        }

        /// <summary>
        /// Shows what the open tuner gives: the frequency, PS, a 20-character window of the radio
        /// text, RSSI, SNR with its bars, stereo blend and pilot. A new radio text starts its
        /// scroll at the first character.
        /// </summary>
        private void radio_data_timer_Tick(object sender, EventArgs e) {
            if(!check_stations) {
                return;
            }
            frequency = pl_radio.pl_GetCurrStation();
            freq_maskedTextBox.Text = freq_to_string(frequency) + " FM";
            program_service_textBox.Text = Marshal.PtrToStringAnsi(pl_radio.pl_GetRDS_ps());

            rt_string = Marshal.PtrToStringAnsi(pl_radio.pl_GetRDSText());
            if(rt_string != prev_rt_string) {
                prev_rt_string = rt_string;
                rt_curr_index = 0;
            }
            rt_mini_string = get_mini_string(rt_string);
            radiotext_textBox.Text = rt_mini_string;

            int snr = Module1.pl_GetSNR();
            int pilot = Module1.pl_GetPilot();
            RSSI_textBox.Text = Convert.ToString(Module1.pl_GetRSSI());
            snr_textBox.Text = Convert.ToString(snr);
            draw_snr(Math.Min(snr, max_snr) * 5 / max_snr);
            stereo_textBox.Text = Convert.ToString(Module1.pl_GetStereoBlend());
            stereo_pilot_textBox.Text = Convert.ToString(pilot);
            soft_stereo_label.ForeColor = (pilot != 0 ? snr_color_active : snr_color_inactive);
        }

        /// <summary>
        /// A hold of 2 s or more stores the current frequency in the preset pressed and shows it on
        /// its button; station_button_MouseUp then does not tune it.
        /// </summary>
        private void stations_butons_timer_Tick(object sender, EventArgs e) {
            station_button_hold_DateTime = DateTime.Now;
            station_button_hold_TimeSpan = station_button_hold_DateTime - station_button_press_DateTime;

            if(station_button_hold_TimeSpan.TotalSeconds >= 2) {
                this.stations_butons_timer.Stop();
                radio_stations[station_button_num - 1] = pl_radio.pl_GetCurrStation();
                show_radio_station(station_button_num - 1);
                station_button_saved = true;
            }
        }

        /// <summary>
        /// Holding the STEREO label 2 s or more shows or hides the advanced info on the right (RSSI,
        /// SNR, stereo, pilot, volume) by widening or narrowing the window.
        /// </summary>
        private void soft_stereo_label_MouseUp(object sender, MouseEventArgs e) {
            if(e.Button == System.Windows.Forms.MouseButtons.Left) {
                advanced_info_hold_DateTime = DateTime.Now;
                advanced_info_hold_TimeSpan = advanced_info_hold_DateTime - advanced_info_press_DateTime;

                // Widened, the window keeps the same margin right of the advanced info as left of the
                // presets.
                if(advanced_info_hold_TimeSpan.TotalSeconds >= 2) {
                    this.ClientSize = new System.Drawing.Size((this.ClientSize.Width == small_form_width ?
                                                               RSSI_textBox.Right + station_buttons_flowLayoutPanel.Left :
                                                               small_form_width),
                                                              this.ClientSize.Height);
                }
            }
        }

        /// <summary>
        /// The button's text shows what a click will do.
        /// </summary>
        private void mute_button_Click(object sender, EventArgs e) {
            muted = !muted;
            pl_radio.pl_SetMute(muted);
            mute_button.Text = (muted ? "Unmute" : "Mute");
        }
    }
}
