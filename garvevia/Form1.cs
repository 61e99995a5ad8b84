/*
 * Connects the window's buttons, timers, tray icon and Windows messages to radio actions (seek,
 * tune, volume, presets) carried out by other methods of this partial class. Eighteen global
 * hotkeys are read from the "global_hotkeys" ini section, with built-in defaults, registered
 * against this form's handle with ids 101 to 118, and decoded again in WndProc. The loaded values
 * stay in fields so closing the form can write them back. Mouse-down/mouse-up pairs drive
 * press-and-hold behaviour for preset and volume buttons through timers, and a 250 ms timer moves
 * the start of the scrolling radiotext window.
 */
using System;
using System.Windows.Forms;

namespace garvevia {
    public partial class Form1 : Form {

        /// <summary>
        /// Moment the current preset-button press began, set by station_button_MouseDown just
        /// before stations_butons_timer starts.
        /// </summary>
        DateTime station_button_press_DateTime;
        DateTime station_button_hold_DateTime;

        /// <summary>
        /// Moment of the last left-button press on soft_stereo_label, set by
        /// soft_stereo_label_MouseDown.
        /// </summary>
        DateTime advanced_info_press_DateTime;
        DateTime advanced_info_hold_DateTime;
        TimeSpan advanced_info_hold_TimeSpan;

        /// <summary>
        /// One-based number (1 to 10) of the preset button currently held, stored on mouse-down.
        /// </summary>
        int station_button_num;
        /// <summary>
        /// When true at mouse-up, the release does not tune to the preset. station_button_MouseUp
        /// clears it every time, so the flag only affects the press during which it was set.
        /// </summary>
        bool station_button_saved = false;
        TimeSpan station_button_hold_TimeSpan;

        static int max_snr = 30;
        /// <summary>
        /// Colour of a lit signal bar; draw_snr lights bars from the left.
        /// </summary>
        static System.Drawing.Color snr_color_active = System.Drawing.SystemColors.ControlText;
        /// <summary>
        /// Colour of an unlit bar; it equals the BackColor the designer gives the five snr panels,
        /// so all bars start unlit.
        /// </summary>
        static System.Drawing.Color snr_color_inactive = System.Drawing.SystemColors.ControlLight;

        /// <summary>
        /// Full radiotext; get_mini_string cuts a 20-character window out of text like this.
        /// </summary>
        string rt_string = "";
        string prev_rt_string = "";
        string rt_mini_string = "";
        /// <summary>
        /// Start offset of the 20-character radiotext window, advanced and wrapped by
        /// rt_curr_index_timer_Tick and reset to 0 when a preset is tuned by button.
        /// </summary>
        int rt_curr_index = 0;

        /// <summary>
        /// Cleared when the system reports it is suspending and set again on either resume
        /// notification in WndProc.
        /// </summary>
        bool should_check_radio = true;

        /// <summary>
        /// Zero-based preset index used by the station_next and station_prev hotkeys;
        /// set_radio_station keeps it within 0 to 9.
        /// </summary>
        int curr_radio_station_index = 0;

        /// <summary>
        /// Volume delta applied by one volume_up or volume_down hotkey press, with the sign added
        /// in WndProc.
        /// </summary>
        int volume_change_step = 1;

        bool check_stations = false;

        #region global hotkeys

        /// <summary>
        /// Ini keys are the action name plus a suffix, so seek_up is stored as "seek_up_mod" and
        /// "seek_up_key" in this section, both written as decimal numbers.
        /// </summary>
        static string ghk_ini_section_name = "global_hotkeys";
        static string ghk_mod_name = "_mod";
        static string ghk_key_name = "_key";

        /// <summary>
        /// Each action has the same set of members: an ini key prefix, a hotkey id, default
        /// modifiers and key, and instance fields that hold the values actually loaded. A character
        /// default such as '1' converts to its character code, 49.
        /// </summary>
        static string seek_up_name = "seek_up";
        /// <summary>
        /// The id is what Windows reports back in WParam of the hotkey message; WndProc subtracts
        /// this value from it.
        /// </summary>
        static int seek_up_ghk_id = 101;
        static uint def_seek_up_fsModifiers = Module1.MOD_ALT + Module1.MOD_CONTROL + Module1.MOD_SHIFT;
        static uint def_seek_up_global_hot_key = '1';
        uint seek_up_fsModifiers;
        uint seek_up_global_hot_key;

        static string seek_down_name = "seek_down";
        static int seek_down_ghk_id = 102;
        static uint def_seek_down_fsModifiers = Module1.MOD_ALT + Module1.MOD_CONTROL + Module1.MOD_SHIFT;
        static uint def_seek_down_global_hot_key = '2';
        uint seek_down_fsModifiers;
        uint seek_down_global_hot_key;

        static string tune_up_name = "tune_up";
        static int tune_up_ghk_id = 103;
        static uint def_tune_up_fsModifiers = Module1.MOD_ALT + Module1.MOD_CONTROL + Module1.MOD_SHIFT;
        static uint def_tune_up_global_hot_key = '4';
        uint tune_up_fsModifiers;
        uint tune_up_global_hot_key;

        static string tune_down_name = "tune_down";
        static int tune_down_ghk_id = 104;
        static uint def_tune_down_fsModifiers = Module1.MOD_ALT + Module1.MOD_CONTROL + Module1.MOD_SHIFT;
        static uint def_tune_down_global_hot_key = '3';
        uint tune_down_fsModifiers;
        uint tune_down_global_hot_key;

        static string volume_up_name = "volume_up";
        static int volume_up_ghk_id = 105;
        static uint def_volume_up_fsModifiers = Module1.MOD_ALT;
        static uint def_volume_up_global_hot_key = '4';
        uint volume_up_fsModifiers;
        uint volume_up_global_hot_key;

        static string volume_down_name = "volume_down";
        static int volume_down_ghk_id = 106;
        static uint def_volume_down_fsModifiers = Module1.MOD_ALT;
        static uint def_volume_down_global_hot_key = '5';
        uint volume_down_fsModifiers;
        uint volume_down_global_hot_key;

        static string station_next_name = "station_next";
        static int station_next_ghk_id = 107;
        /// <summary>
        /// Zero adds no modifier flags, so by default this key works without Alt, Ctrl or Shift.
        /// </summary>
        static uint def_station_next_fsModifiers = 0;
        static uint def_station_next_global_hot_key = 0xb0;
        uint station_next_fsModifiers;
        uint station_next_global_hot_key;

        static string station_prev_name = "station_prev";
        static int station_prev_ghk_id = 108;
        static uint def_station_prev_fsModifiers = 0;
        static uint def_station_prev_global_hot_key = 0xb1;
        uint station_prev_fsModifiers;
        uint station_prev_global_hot_key;

        static string station_1_name = "station_1";
        static int station_1_ghk_id = 109;
        static uint def_station_1_fsModifiers = Module1.MOD_CONTROL;
        static uint def_station_1_global_hot_key = 0x71;
        uint station_1_fsModifiers;
        uint station_1_global_hot_key;

        static string station_2_name = "station_2";
        static int station_2_ghk_id = 110;
        static uint def_station_2_fsModifiers = Module1.MOD_CONTROL;
        static uint def_station_2_global_hot_key = 0x72;
        uint station_2_fsModifiers;
        uint station_2_global_hot_key;

        static string station_3_name = "station_3";
        static int station_3_ghk_id = 111;
        static uint def_station_3_fsModifiers = Module1.MOD_CONTROL;
        static uint def_station_3_global_hot_key = 0x73;
        uint station_3_fsModifiers;
        uint station_3_global_hot_key;

        static string station_4_name = "station_4";
        static int station_4_ghk_id = 112;
        static uint def_station_4_fsModifiers = Module1.MOD_CONTROL;
        static uint def_station_4_global_hot_key = 0x74;
        uint station_4_fsModifiers;
        uint station_4_global_hot_key;

        static string station_5_name = "station_5";
        static int station_5_ghk_id = 113;
        static uint def_station_5_fsModifiers = Module1.MOD_CONTROL;
        static uint def_station_5_global_hot_key = 0x75;
        uint station_5_fsModifiers;
        uint station_5_global_hot_key;

        static string station_6_name = "station_6";
        static int station_6_ghk_id = 114;
        static uint def_station_6_fsModifiers = Module1.MOD_CONTROL;
        static uint def_station_6_global_hot_key = 0x76;
        uint station_6_fsModifiers;
        uint station_6_global_hot_key;

        static string station_7_name = "station_7";
        static int station_7_ghk_id = 115;
        static uint def_station_7_fsModifiers = Module1.MOD_CONTROL;
        static uint def_station_7_global_hot_key = 0x77;
        uint station_7_fsModifiers;
        uint station_7_global_hot_key;

        static string station_8_name = "station_8";
        static int station_8_ghk_id = 116;
        static uint def_station_8_fsModifiers = Module1.MOD_CONTROL;
        static uint def_station_8_global_hot_key = 0x78;
        uint station_8_fsModifiers;
        uint station_8_global_hot_key;

        static string station_9_name = "station_9";
        static int station_9_ghk_id = 117;
        static uint def_station_9_fsModifiers = Module1.MOD_CONTROL;
        static uint def_station_9_global_hot_key = 0x79;
        uint station_9_fsModifiers;
        uint station_9_global_hot_key;

        static string station_10_name = "station_10";
        static int station_10_ghk_id = 118;
        static uint def_station_10_fsModifiers = Module1.MOD_CONTROL;
        static uint def_station_10_global_hot_key = 0x7a;
        uint station_10_fsModifiers;
        uint station_10_global_hot_key;

        /// <summary>
        /// Reads the modifier and key values for one action. Defaults are passed to sIniGetValue as
        /// decimal strings and parsed back with Convert.ToUInt32, so an ini entry that is not an
        /// unsigned decimal number makes Convert throw a FormatException or OverflowException. Both
        /// values go into the caller's fields through ref, which is how SaveGHK later sees them.
        /// The method is unsafe only because Handle.ToPointer yields a raw pointer. Reading
        /// this.Handle forces the window handle to exist, so this can run before the form is shown.
        /// </summary>
        unsafe void CreateGHK(ref string name,
                              int ghk_id,
                              ref uint fsModifiers,
                              ref uint global_hot_key,
                              uint def_fsModifiers, uint def_global_hot_key) {
            fsModifiers = Convert.ToUInt32(sIniGetValue(ghk_ini_section_name,
                                                        name + ghk_mod_name,
                                                        Convert.ToString(def_fsModifiers)));
            global_hot_key = Convert.ToUInt32(sIniGetValue(ghk_ini_section_name,
                                                        name + ghk_key_name,
                                                        Convert.ToString(def_global_hot_key)));
            Module1.RegisterHotKey(this.Handle.ToPointer(),
                                   ghk_id,
                                   fsModifiers,
                                   global_hot_key);
        }

        /// <summary>
        /// Registers all 18 hotkeys, giving them ids 101 to 118 in the order WndProc's switch
        /// expects. Calling this twice would register each id again on the same window.
        /// </summary>
        void CreateGlobalHotKeys() {
            CreateGHK(ref seek_up_name,
                      seek_up_ghk_id,
                      ref seek_up_fsModifiers,
                      ref seek_up_global_hot_key,
                      def_seek_up_fsModifiers,
                      def_seek_up_global_hot_key);
            CreateGHK(ref seek_down_name,
                      seek_down_ghk_id,
                      ref seek_down_fsModifiers,
                      ref seek_down_global_hot_key,
                      def_seek_down_fsModifiers,
                      def_seek_down_global_hot_key);
            CreateGHK(ref tune_up_name,
                      tune_up_ghk_id,
                      ref tune_up_fsModifiers,
                      ref tune_up_global_hot_key,
                      def_tune_up_fsModifiers,
                      def_tune_up_global_hot_key);
            CreateGHK(ref tune_down_name,
                      tune_down_ghk_id,
                      ref tune_down_fsModifiers,
                      ref tune_down_global_hot_key,
                      def_tune_down_fsModifiers,
                      def_tune_down_global_hot_key);
            CreateGHK(ref volume_up_name,
                      volume_up_ghk_id,
                      ref volume_up_fsModifiers,
                      ref volume_up_global_hot_key,
                      def_volume_up_fsModifiers,
                      def_volume_up_global_hot_key);
            CreateGHK(ref volume_down_name,
                      volume_down_ghk_id,
                      ref volume_down_fsModifiers,
                      ref volume_down_global_hot_key,
                      def_volume_down_fsModifiers,
                      def_volume_down_global_hot_key);
            CreateGHK(ref station_next_name,
                      station_next_ghk_id,
                      ref station_next_fsModifiers,
                      ref station_next_global_hot_key,
                      def_station_next_fsModifiers,
                      def_station_next_global_hot_key);
            CreateGHK(ref station_prev_name,
                      station_prev_ghk_id,
                      ref station_prev_fsModifiers,
                      ref station_prev_global_hot_key,
                      def_station_prev_fsModifiers, def_station_prev_global_hot_key);
            CreateGHK(ref station_1_name,
                      station_1_ghk_id,
                      ref station_1_fsModifiers,
                      ref station_1_global_hot_key,
                      def_station_1_fsModifiers,
                      def_station_1_global_hot_key);
            CreateGHK(ref station_2_name,
                      station_2_ghk_id,
                      ref station_2_fsModifiers,
                      ref station_2_global_hot_key,
                      def_station_2_fsModifiers,
                      def_station_2_global_hot_key);
            CreateGHK(ref station_3_name,
                      station_3_ghk_id,
                      ref station_3_fsModifiers,
                      ref station_3_global_hot_key,
                      def_station_3_fsModifiers,
                      def_station_3_global_hot_key);
            CreateGHK(ref station_4_name,
                      station_4_ghk_id,
                      ref station_4_fsModifiers,
                      ref station_4_global_hot_key,
                      def_station_4_fsModifiers,
                      def_station_4_global_hot_key);
            CreateGHK(ref station_5_name,
                      station_5_ghk_id,
                      ref station_5_fsModifiers,
                      ref station_5_global_hot_key,
                      def_station_5_fsModifiers,
                      def_station_5_global_hot_key);
            CreateGHK(ref station_6_name,
                      station_6_ghk_id,
                      ref station_6_fsModifiers,
                      ref station_6_global_hot_key,
                      def_station_6_fsModifiers,
                      def_station_6_global_hot_key);
            CreateGHK(ref station_7_name,
                      station_7_ghk_id,
                      ref station_7_fsModifiers,
                      ref station_7_global_hot_key,
                      def_station_7_fsModifiers,
                      def_station_7_global_hot_key);
            CreateGHK(ref station_8_name,
                      station_8_ghk_id,
                      ref station_8_fsModifiers,
                      ref station_8_global_hot_key,
                      def_station_8_fsModifiers,
                      def_station_8_global_hot_key);
            CreateGHK(ref station_9_name,
                      station_9_ghk_id,
                      ref station_9_fsModifiers,
                      ref station_9_global_hot_key,
                      def_station_9_fsModifiers,
                      def_station_9_global_hot_key);
            CreateGHK(ref station_10_name,
                      station_10_ghk_id,
                      ref station_10_fsModifiers,
                      ref station_10_global_hot_key,
                      def_station_10_fsModifiers,
                      def_station_10_global_hot_key);
        }

        /// <summary>
        /// Writes one action's modifiers and key back under the same two ini keys CreateGHK reads.
        /// Defaults loaded on a first run are therefore written to the ini on close, where they can
        /// be edited.
        /// </summary>
        void SaveGHK(ref string name,
                     uint fsModifiers,
                     uint global_hot_key) {
            sIniSetValue(ghk_ini_section_name,
                         name + ghk_mod_name,
                         Convert.ToString(fsModifiers));
            sIniSetValue(ghk_ini_section_name,
                         name + ghk_key_name,
                         Convert.ToString(global_hot_key));
        }

        /// <summary>
        /// Persists every hotkey field. Run it only after CreateGlobalHotKeys: before that the
        /// fields are still 0, and "0" would overwrite the stored values.
        /// </summary>
        void SaveGlobalHotKeys() {
            SaveGHK(ref seek_up_name,
                    seek_up_fsModifiers,
                    seek_up_global_hot_key);
            SaveGHK(ref seek_down_name,
                    seek_down_fsModifiers,
                    seek_down_global_hot_key);
            SaveGHK(ref tune_up_name,
                    tune_up_fsModifiers,
                    tune_up_global_hot_key);
            SaveGHK(ref tune_down_name,
                    tune_down_fsModifiers,
                    tune_down_global_hot_key);
            SaveGHK(ref volume_up_name,
                    volume_up_fsModifiers,
                    volume_up_global_hot_key);
            SaveGHK(ref volume_down_name,
                    volume_down_fsModifiers,
                    volume_down_global_hot_key);
            SaveGHK(ref station_next_name,
                    station_next_fsModifiers,
                    station_next_global_hot_key);
            SaveGHK(ref station_prev_name,
                    station_prev_fsModifiers,
                    station_prev_global_hot_key);
            SaveGHK(ref station_1_name,
                    station_1_fsModifiers,
                    station_1_global_hot_key);
            SaveGHK(ref station_2_name,
                    station_2_fsModifiers,
                    station_2_global_hot_key);
            SaveGHK(ref station_3_name,
                    station_3_fsModifiers,
                    station_3_global_hot_key);
            SaveGHK(ref station_4_name,
                    station_4_fsModifiers,
                    station_4_global_hot_key);
            SaveGHK(ref station_5_name,
                    station_5_fsModifiers,
                    station_5_global_hot_key);
            SaveGHK(ref station_6_name,
                    station_6_fsModifiers,
                    station_6_global_hot_key);
            SaveGHK(ref station_7_name,
                    station_7_fsModifiers,
                    station_7_global_hot_key);
            SaveGHK(ref station_8_name,
                    station_8_fsModifiers,
                    station_8_global_hot_key);
            SaveGHK(ref station_9_name,
                    station_9_fsModifiers,
                    station_9_global_hot_key);
            SaveGHK(ref station_10_name,
                    station_10_fsModifiers,
                    station_10_global_hot_key);
        }

        #endregion

        private void seek_down_button_Click(object sender, EventArgs e) {
            radio_seek_down();
        }

        private void seek_up_button_Click(object sender, EventArgs e) {
            radio_seek_up();
        }

        /// <summary>
        /// Lights the first num bars and dims the rest. For num 3, panels 1 to 3 get the active
        /// colour and panels 4 and 5 the inactive one. A num outside 0 to 5 matches no branch and
        /// leaves the bars as they were, so callers must scale the signal into that range.
        /// </summary>
        void draw_snr(int num) {
            if(num == 0) {
                snr_1_panel.BackColor = snr_color_inactive;
                snr_2_panel.BackColor = snr_color_inactive;
                snr_3_panel.BackColor = snr_color_inactive;
                snr_4_panel.BackColor = snr_color_inactive;
                snr_5_panel.BackColor = snr_color_inactive;
            } else if(num == 1) {
                snr_1_panel.BackColor = snr_color_active;
                snr_2_panel.BackColor = snr_color_inactive;
                snr_3_panel.BackColor = snr_color_inactive;
                snr_4_panel.BackColor = snr_color_inactive;
                snr_5_panel.BackColor = snr_color_inactive;
            } else if(num == 2) {
                snr_1_panel.BackColor = snr_color_active;
                snr_2_panel.BackColor = snr_color_active;
                snr_3_panel.BackColor = snr_color_inactive;
                snr_4_panel.BackColor = snr_color_inactive;
                snr_5_panel.BackColor = snr_color_inactive;
            } else if(num == 3) {
                snr_1_panel.BackColor = snr_color_active;
                snr_2_panel.BackColor = snr_color_active;
                snr_3_panel.BackColor = snr_color_active;
                snr_4_panel.BackColor = snr_color_inactive;
                snr_5_panel.BackColor = snr_color_inactive;
            } else if(num == 4) {
                snr_1_panel.BackColor = snr_color_active;
                snr_2_panel.BackColor = snr_color_active;
                snr_3_panel.BackColor = snr_color_active;
                snr_4_panel.BackColor = snr_color_active;
                snr_5_panel.BackColor = snr_color_inactive;
            } else if(num == 5) {
                snr_1_panel.BackColor = snr_color_active;
                snr_2_panel.BackColor = snr_color_active;
                snr_3_panel.BackColor = snr_color_active;
                snr_4_panel.BackColor = snr_color_active;
                snr_5_panel.BackColor = snr_color_active;
            }
        }

        /// <summary>
        /// Returns at most 20 characters. Null or empty text gives "", and text of 20 characters or
        /// fewer comes back whole, ignoring rt_curr_index. Longer text gives a 20-character window
        /// that starts at rt_curr_index and wraps to the start. For a 25-character text at index
        /// 20, that is characters 20 to 24 followed by 0 to 14. The parameter hides the field of
        /// the same name, but the index is the field. The index must be less than the given text's
        /// length, because the first character is read before any modulo is applied.
        /// </summary>
        string get_mini_string(string rt_string) {
            int j;
            string mini_string = "";


            if(string.IsNullOrEmpty(rt_string) == false) {
                if( rt_string.Length>20) {
                    j = rt_curr_index;

                    for(int i=0;i<20;i++) {
                        mini_string += rt_string[j];
                        j ++;
                        j %= rt_string.Length;
                    }
                } else {
                    mini_string = rt_string;
                }
            }

            return mini_string;
        }
        
        private void tune_up_button_Click(object sender, EventArgs e) {
            radio_tune_up();
        }

        private void tune_down_button_Click(object sender, EventArgs e) {
            radio_tune_down();
        }

        /// <summary>
        /// Passes a zero delta, so change_volume runs on a numeric change without adding a step of
        /// its own.
        /// </summary>
        private void volume_numericUpDown_ValueChanged(object sender, EventArgs e) {
            change_volume(0);
        }

        /// <summary>
        /// Stops the radio, then saves options, hotkeys and presets. Saving hotkeys here writes
        /// back what CreateGHK loaded at start-up.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
            radio_stop();
            save_options();
            SaveGlobalHotKeys();
            save_radio_stations();
        }

        /// <summary>
        /// Target of the Enter handlers of the read-only display boxes, which pass focus on to
        /// rssi_label so those boxes do not keep it.
        /// </summary>
        void remove_focus_from_textbox() {
            rssi_label.Focus();
        }

        /// <summary>
        /// Flips visibility. When showing, it also forces WindowState back to Normal, because
        /// Form1_Resize hides the form while it is still minimized. The first tray menu item, the
        /// show/hide entry in the designer's order, gets the hide caption while visible and the
        /// show caption while hidden.
        /// </summary>
        void show_or_hide() {
            this.Visible = !this.Visible;

            if(this.Visible == true) {

                this.WindowState = FormWindowState.Normal;
                this.Activate();

                this.tray_contextMenuStrip.Items[0].Text = "Спрятать";
            } else {
                this.tray_contextMenuStrip.Items[0].Text = "Показать";
            }

        }

        private void freq_maskedTextBox_Enter(object sender, EventArgs e) {
            remove_focus_from_textbox();
        }

        private void RSSI_textBox_Enter(object sender, EventArgs e) {
            remove_focus_from_textbox();
        }

        private void snr_textBox_Enter(object sender, EventArgs e) {
            remove_focus_from_textbox();
        }

        private void stereo_textBox_Enter(object sender, EventArgs e) {
            remove_focus_from_textbox();
        }

        private void stereo_pilot_textBox_Enter(object sender, EventArgs e) {
            remove_focus_from_textbox();
        }

        private void program_service_textBox_Enter(object sender, EventArgs e) {
            remove_focus_from_textbox();
        }

        private void radiotext_textBox_Enter(object sender, EventArgs e) {
            remove_focus_from_textbox();
        }

        private void exit_ToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Only a left click toggles the window; the right button is left to the tray icon's
        /// context menu.
        /// </summary>
        private void radio_notifyIcon_MouseClick(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) {
                show_or_hide();
            }
        }

        /// <summary>
        /// Minimizing sends the window to the tray: it is hidden, and the tray entry switches to
        /// the show caption so show_or_hide can bring it back.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e) {
            if(WindowState == FormWindowState.Minimized) {
                this.Visible = false;
                this.tray_contextMenuStrip.Items[0].Text = "Показать";
            }
        }

        private void show_hide_ToolStripMenuItem_Click(object sender, EventArgs e) {
            show_or_hide();
        }

        /// <summary>
        /// Records when and which preset button went down and starts stations_butons_timer. That
        /// timer's designer setup gives no Interval, so it ticks at the Windows Forms default of
        /// 100 ms.
        /// </summary>
        void station_button_MouseDown(int num) {
            station_button_press_DateTime = DateTime.Now;

            station_button_num = num;

            this.stations_butons_timer.Start();
        }

        /// <summary>
        /// Stops the hold timer first so no hold tick fires after the release. Unless the press was
        /// marked as saved, it tunes to the zero-based preset: button 3 tunes preset 2. It restarts
        /// the radiotext window at offset 0. curr_radio_station_index is not updated here, so the
        /// next/previous hotkeys keep stepping from the last preset chosen through
        /// set_radio_station.
        /// </summary>
        void station_button_MouseUp(int num) {
            this.stations_butons_timer.Stop();
            if(!station_button_saved) {
                tune_to_radio_station((uint)(num - 1));
                rt_curr_index = 0;
            }
            station_button_saved = false;
        }

        /// <summary>
        /// Each of the ten mouse-down handlers passes its button's one-based number; the ten
        /// mouse-up handlers below do the same.
        /// </summary>
        private void station_1_button_MouseDown(object sender, MouseEventArgs e) {
            station_button_MouseDown(1);
        }

        private void station_2_button_MouseDown(object sender, MouseEventArgs e) {
            station_button_MouseDown(2);
        }

        private void station_3_button_MouseDown(object sender, MouseEventArgs e) {
            station_button_MouseDown(3);
        }

        private void station_4_button_MouseDown(object sender, MouseEventArgs e) {
            station_button_MouseDown(4);
        }

        private void station_5_button_MouseDown(object sender, MouseEventArgs e) {
            station_button_MouseDown(5);
        }

        private void station_6_button_MouseDown(object sender, MouseEventArgs e) {
            station_button_MouseDown(6);
        }

        private void station_7_button_MouseDown(object sender, MouseEventArgs e) {
            station_button_MouseDown(7);
        }

        private void station_8_button_MouseDown(object sender, MouseEventArgs e) {
            station_button_MouseDown(8);
        }

        private void station_9_button_MouseDown(object sender, MouseEventArgs e) {
            station_button_MouseDown(9);
        }

        private void station_10_button_MouseDown(object sender, MouseEventArgs e) {
            station_button_MouseDown(10);
        }

        private void station_1_button_MouseUp(object sender, MouseEventArgs e) {
            station_button_MouseUp(1);
        }

        private void station_2_button_MouseUp(object sender, MouseEventArgs e) {
            station_button_MouseUp(2);
        }

        private void station_3_button_MouseUp(object sender, MouseEventArgs e) {
            station_button_MouseUp(3);
        }

        private void station_4_button_MouseUp(object sender, MouseEventArgs e) {
            station_button_MouseUp(4);
        }

        private void station_5_button_MouseUp(object sender, MouseEventArgs e) {
            station_button_MouseUp(5);
        }

        private void station_6_button_MouseUp(object sender, MouseEventArgs e) {
            station_button_MouseUp(6);
        }

        private void station_7_button_MouseUp(object sender, MouseEventArgs e) {
            station_button_MouseUp(7);
        }

        private void station_8_button_MouseUp(object sender, MouseEventArgs e) {
            station_button_MouseUp(8);
        }

        private void station_9_button_MouseUp(object sender, MouseEventArgs e) {
            station_button_MouseUp(9);
        }

        private void station_10_button_MouseUp(object sender, MouseEventArgs e) {
            station_button_MouseUp(10);
        }

        /// <summary>
        /// Runs every 250 ms. Each tick of the else branch arms a pause of 15 ticks and moves the
        /// offset forward, wrapping modulo the text length, or resets it to 0 while there is no
        /// text. Once the offset wraps to 0 with text present, the first branch counts the armed
        /// value down, one per tick. When the count reaches 0 it clears the flag and steps to
        /// offset 1. The window therefore stays at the start of the text for about 15 × 250 ms =
        /// 3.75 s per pass, then scrolls one character per tick. Offsets also advance for text of
        /// 20 characters or fewer, but get_mini_string ignores them there.
        /// </summary>
        private void rt_curr_index_timer_Tick(object sender, EventArgs e) {
            if(rt_curr_index == 0 &&
               Module1.read_radiotext_flag == true &&
                string.IsNullOrEmpty(rt_string) == false) {

                Module1.read_radiotext_counter--;

                if(Module1.read_radiotext_counter == 0) {
                    Module1.read_radiotext_flag = false;

                    rt_curr_index++;
                    if(string.IsNullOrEmpty(rt_string) == false) {
                        rt_curr_index %= rt_string.Length;
                    }
                }
            } else {
                Module1.read_radiotext_flag = true;
                Module1.read_radiotext_counter = 15;

                rt_curr_index++;
                if(string.IsNullOrEmpty(rt_string) == false) {
                    rt_curr_index %= rt_string.Length;
                } else {
                    rt_curr_index = 0;
                }
            }
        }

        /// <summary>
        /// Only the left button records a press time; other buttons leave the previous value in
        /// place.
        /// </summary>
        private void soft_stereo_label_MouseDown(object sender, MouseEventArgs e) {
            if(e.Button == System.Windows.Forms.MouseButtons.Left) {
                advanced_info_press_DateTime = DateTime.Now;
            }
        }
        
        /// <summary>
        /// Handles two kinds of message before default processing. On a suspend notice it stops the
        /// radio and disables checking; either resume notice re-enables checking. Hotkey messages
        /// are mapped to actions by id. base.WndProc runs for every message, handled or not, so the
        /// form's normal message handling is never skipped.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m) {
            if(m.Msg == Module1.WM_POWERBROADCAST) {
                if(m.WParam.ToInt32() == Module1.PBT_APMSUSPEND) {
                    should_check_radio = false;
                    radio_stop();
                } else if(m.WParam.ToInt32() == Module1.PBT_APMRESUMEAUTOMATIC ||
                          m.WParam.ToInt32() == Module1.PBT_APMRESUMESUSPEND) {
                    should_check_radio = true;
                }
            } else if(m.Msg == Module1.WM_HOTKEY) {
                // Hotkey ids run 101..118 in the order registered by CreateGlobalHotKeys, so
                // subtracting seek_up_ghk_id maps each id to a case. Changing any *_ghk_id without
                // keeping them consecutive from 101 in this order would send the hotkey to the wrong
                // action.
                switch(m.WParam.ToInt32() - seek_up_ghk_id) {
                    case 0:  //seek_up
                        radio_seek_up();
                        break;
                    case 1: //seek_down
                        radio_seek_down();
                        break;
                    case 2: //tune_up
                        radio_tune_up();
                        break;
                    case 3: //tune_down
                        radio_tune_down();
                        break;
                    case 4: //volume_up
                        change_volume(volume_change_step);
                        break;
                    case 5: //volume_down
                        change_volume(-volume_change_step);
                        break;
                    // Steps to the next preset; set_radio_station wraps 9 + 1 = 10 back to 0.
                    case 6: //station_next
                        curr_radio_station_index++;
                        set_radio_station(curr_radio_station_index);
                        break;                    
                    // Steps to the previous preset; 0 − 1 = −1 wraps to 9.
                    case 7: //station_prev
                        curr_radio_station_index--;
                        set_radio_station(curr_radio_station_index);
                        break;                    
                    case 8: //station_1
                        set_radio_station(0);
                        break;                    
                    case 9: //station_2
                        set_radio_station(1);
                        break;                    
                    case 10: //station_3
                        set_radio_station(2);
                        break;                    
                    case 11: //station_4
                        set_radio_station(3);
                        break;                    
                    case 12: //station_5
                        set_radio_station(4);
                        break;                    
                    case 13: //station_6
                        set_radio_station(5);
                        break;                    
                    case 14: //station_7
                        set_radio_station(6);
                        break;                    
                    case 15: //station_8
                        set_radio_station(7);
                        break;                    
                    case 16: //station_9
                        set_radio_station(8);
                        break;
                    case 17: //station_10
                        set_radio_station(9);
                        break;
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Keeps n in 0 to 9 with a single wrap: any negative value becomes 9 and any value above 9
        /// becomes 0, so 15 gives 0, not 5. After tuning, it focuses the matching button. This
        /// relies on the panel holding station_1 to station_10 at indexes 0 to 9 in the designer's
        /// order. Storing n keeps the next/previous hotkeys in step with the chosen preset.
        /// </summary>
        private void set_radio_station(int n) {
            if(n < 0) {
                n = 9;
            } else if(n > 9) {
                n = 0;
            }
            tune_to_radio_station((uint)(n));
            this.station_buttons_flowLayoutPanel.Controls[n].Focus();
            curr_radio_station_index = n;
        }
        
        private void volume_numericUpDown_Enter(object sender, EventArgs e) {
            remove_focus_from_textbox();
        }

        private void volume_down_button_Click(object sender, EventArgs e) {
            change_volume(-5);
        }

        private void volume_up_button_Click(object sender, EventArgs e) {
            change_volume(5);
        }

        private void volume_textBox_Enter(object sender, EventArgs e) {
            remove_focus_from_textbox();
        }

        /// <summary>
        /// Ticks since the current press of the volume-down button; the repeat interval shortens as
        /// it grows. Only mouse-down resets it.
        /// </summary>
        int volume_down_timer_count = 0;

        /// <summary>
        /// Applies one step right away. The first repeat comes 333 ms later, so a short click
        /// changes the volume by exactly one.
        /// </summary>
        private void volume_down_button_MouseDown(object sender, MouseEventArgs e) {
            change_volume(-1);
            this.volume_down_timer.Interval = 333;
            volume_down_timer_count = 0;
            this.volume_down_timer.Start();
        }

        /// <summary>
        /// Releasing stops the repeats. The interval left by an accelerated hold does not matter,
        /// because the next mouse-down sets it back to 333 ms.
        /// </summary>
        private void volume_down_button_MouseUp(object sender, MouseEventArgs e) {
            this.volume_down_timer.Stop();
        }

        /// <summary>
        /// Lowers the volume by one on each tick, and speeds up by reading the count before
        /// incrementing it. Traced from the press: ticks at 333 and 666 ms, the second setting 250
        /// ms. Further changes come at count 3 (200 ms), 5 (150 ms), 7 (100 ms), 9 (50 ms) and 14
        /// (25 ms) at about 2.3 s. The 25 ms rate then holds for as long as the button is down.
        /// </summary>
        private void volume_down_timer_Tick(object sender, EventArgs e) {
            change_volume(-1);
            switch(volume_down_timer_count++) {
                case 1:
                    this.volume_down_timer.Interval = 250;
                    break;
                case 3:
                    this.volume_down_timer.Interval = 200;
                    break;
                case 5:
                    this.volume_down_timer.Interval = 150;
                    break;
                case 7:
                    this.volume_down_timer.Interval = 100;
                    break;
                case 9:
                    this.volume_down_timer.Interval = 50;
                    break;
                case 14:
                    this.volume_down_timer.Interval = 25;
                    break;
            }
        }

        /// <summary>
        /// Tick count for the volume-up repeat, reset on each mouse-down, mirroring
        /// volume_down_timer_count.
        /// </summary>
        int volume_up_timer_count = 0;

        /// <summary>
        /// Same acceleration schedule as volume_down_timer_Tick, raising the volume by one on each
        /// tick.
        /// </summary>
        private void volume_up_timer_Tick(object sender, EventArgs e) {
            change_volume(+1);
            switch(volume_up_timer_count++) {
                case 1:
                    this.volume_up_timer.Interval = 250;
                    break;
                case 3:
                    this.volume_up_timer.Interval = 200;
                    break;
                case 5:
                    this.volume_up_timer.Interval = 150;
                    break;
                case 7:
                    this.volume_up_timer.Interval = 100;
                    break;
                case 9:
                    this.volume_up_timer.Interval = 50;
                    break;
                case 14:
                    this.volume_up_timer.Interval = 25;
                    break;
            }
        }

        /// <summary>
        /// Mirrors volume_down_button_MouseDown: one immediate step up, then repeats starting at
        /// 333 ms with a reset count.
        /// </summary>
        private void volume_up_button_MouseDown(object sender, MouseEventArgs e) {
            change_volume(+1);
            this.volume_up_timer.Interval = 333;
            this.volume_up_timer_count = 0;
            this.volume_up_timer.Start();
        }

        /// <summary>
        /// Releasing stops the repeats; the count is cleared on the next press.
        /// </summary>
        private void volume_up_button_MouseUp(object sender, MouseEventArgs e) {
            this.volume_up_timer.Stop();
        }
        
    }
}
