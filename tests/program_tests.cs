/*
 * Runs Form1 as a whole program against the attached device and checks what reaches the device
 * call log, the tuner's station and the form's controls. Each test deletes the ini file and may
 * write a new one. It then creates and shows the form and fires check_radio_timer once so the
 * radio opens. Private fields, handlers and timers are reached by reflection. Window messages go
 * straight to WndProc, so hotkeys and power events are raised without Windows delivering them.
 * Frequencies are kilohertz, and preset buttons show them in megahertz with one decimal.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using garvevia;
using Xunit;
using pl_radio = pl_cf_radio.pl_cf_radio;

namespace tests
{
	/// <summary>
	/// Form1 as Program creates it, shown, on the device stand-in; its controls and handlers are
	/// reached by name.
	/// </summary>
	public class program_tests : IDisposable
	{
		/// <summary>
		/// Includes non-public and static members, so reflection finds designer fields, handlers
		/// and the static ini file name.
		/// </summary>
		const BindingFlags members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		/// <summary>
		/// Win32 message numbers for a registered hotkey press and a power-management broadcast.
		/// </summary>
		const int WM_HOTKEY = 0x0312, WM_POWERBROADCAST = 0x0218;
		/// <summary>
		/// Read from Form1's own static field, so the tests delete and write the same file the form
		/// reads.
		/// </summary>
		static readonly string ini_file = (string)typeof(Form1).GetField("ini_file_name", members).GetValue(null);
		Form1 form;

		public program_tests()
		{
			// Deleting first makes every test start from the form's defaults unless start writes
			// an ini.
			File.Delete(ini_file);
			device.attach();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// Starts the program on the given ini and lets check_radio_timer tick once.
		/// </summary>
		Form1 start(params string[] ini)
		{
			// With no lines the file is left alone, which lets the last test read back what Close
			// saved.
			if(ini.Length > 0)
				File.WriteAllLines(ini_file, ini);
			form = new Form1();
			form.Show();
			// One tick lets the form open the radio before the test begins checking.
			tick("check_radio_timer");
			return form;
		}

		object get(string name) => typeof(Form1).GetField(name, members).GetValue(form);
		void set(string name, object value) => typeof(Form1).GetField(name, members).SetValue(form, value);
		object call(string name, params object[] args) => typeof(Form1).GetMethod(name, members).Invoke(form, args);
		string text(string control) => ((Control)get(control)).Text;
		/// <summary>
		/// Handlers are called directly with a null sender, so a tick runs exactly once whether or
		/// not the timer is enabled.
		/// </summary>
		void tick(string timer) => call(timer + "_Tick", null, EventArgs.Empty);
		void click(string button) => ((Button)get(button)).PerformClick();

		/// <summary>
		/// Raises a mouse event on a control, as a press or release of the left button does.
		/// </summary>
		void mouse(string control, string on)
		{
			// OnMouseDown and OnMouseUp are protected on Control, so they are invoked by
			// reflection to raise the form's own mouse handlers.
			typeof(Control).GetMethod("On" + on, members).Invoke(get(control), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
		}

		/// <summary>
		/// The message is passed straight to the form's WndProc, with wparam carrying the hotkey id
		/// or the power event code.
		/// </summary>
		void send(int msg, int wparam) => call("WndProc", Message.Create(form.Handle, msg, (IntPtr)wparam, IntPtr.Zero));

		/// <summary>
		/// Backdates the press time by two seconds after MouseDown, so the next MouseUp counts as a
		/// long hold without any waiting.
		/// </summary>
		void hold(string control, string press_time)
		{
			mouse(control, "MouseDown");
			set(press_time, DateTime.Now.AddSeconds(-2));
		}

		[Fact]
		public void Start_reads_the_ini_and_opens_the_radio_once_one_is_attached()
		{
			// Even while detached, the ini values reach the controls and the volume, and each
			// check_radio_timer tick retries pl_radio_init, which gives two inits.
			device.detach();
			start("[options]", "frequency=104300", "volume=42", "[radio_stations]", "station_2=95500");
			Assert.True(form.Visible);
			Assert.Equal("95.5", text("station_2_button"));
			Assert.Equal("42%", text("volume_textBox"));
			tick("check_radio_timer");
			Assert.Equal(new[] { "pl_SetVolume 42", "pl_radio_init", "pl_radio_init" }, device.calls());

			// After attaching, the next tick opens the radio, tunes the ini frequency and sets its
			// volume; the second tick adds no call.
			device.attach();
			tick("check_radio_timer");
			tick("check_radio_timer");
			Assert.Equal(new[] { "pl_radio_init", "pl_FMTune 104300", "pl_SetVolume 42" }, device.calls());
			// pl_GetCurrStation is read straight from the plugin type to see where the tuner
			// really is.
			Assert.Equal(104300u, pl_radio.pl_GetCurrStation());
		}

		[Fact]
		public void Seek_buttons_and_hotkeys_move_to_the_next_station()
		{
			start("[options]", "frequency=87500");
			// From 87500, seek up finds 95500 and seek down from there wraps to 104300; hotkeys
			// 101 and 102 then do the same as the two buttons.
			click("seek_up_button");
			Assert.Equal(95500u, pl_radio.pl_GetCurrStation());
			click("seek_down_button");
			Assert.Equal(104300u, pl_radio.pl_GetCurrStation());
			send(WM_HOTKEY, 101);
			Assert.Equal(95500u, pl_radio.pl_GetCurrStation());
			send(WM_HOTKEY, 102);
			Assert.Equal(104300u, pl_radio.pl_GetCurrStation());
		}

		[Fact]
		public void Tune_steps_a_tenth_of_a_megahertz_and_wraps_at_the_band_ends()
		{
			start("[options]", "frequency=107900");
			// 107900 plus 100 kHz gives 108000; hotkey 103 then wraps to 87500, tune down wraps
			// back to 108000, and hotkey 104 steps to 107900.
			click("tune_up_button");
			Assert.Equal(108000u, pl_radio.pl_GetCurrStation());
			send(WM_HOTKEY, 103);
			Assert.Equal(87500u, pl_radio.pl_GetCurrStation());
			click("tune_down_button");
			Assert.Equal(108000u, pl_radio.pl_GetCurrStation());
			send(WM_HOTKEY, 104);
			Assert.Equal(107900u, pl_radio.pl_GetCurrStation());
		}

		[Fact]
		public void A_click_tunes_a_preset_and_a_two_second_hold_stores_it()
		{
			start("[options]", "frequency=101700", "[radio_stations]", "station_1=104300");
			// The backdated hold plus a stations_butons_timer tick makes MouseUp store the current
			// 101700 in preset 3 without tuning to it.
			hold("station_3_button", "station_button_press_DateTime");
			tick("stations_butons_timer");
			mouse("station_3_button", "MouseUp");
			Assert.Equal("101.7", text("station_3_button"));
			Assert.DoesNotContain("pl_FMTune 101700", device.calls("pl_SetVolume 100"));

			// Without a backdated press time this is a click, so preset 1 is tuned rather than
			// overwritten.
			mouse("station_1_button", "MouseDown");
			tick("stations_butons_timer");
			mouse("station_1_button", "MouseUp");
			Assert.Equal(104300u, pl_radio.pl_GetCurrStation());
			Assert.Equal("104.3", text("station_1_button"));

			mouse("station_3_button", "MouseDown");
			mouse("station_3_button", "MouseUp");
			Assert.Equal(101700u, pl_radio.pl_GetCurrStation());

			// Preset 5 is empty, so its button keeps its number and the tuner does not move.
			mouse("station_5_button", "MouseDown");
			mouse("station_5_button", "MouseUp");
			Assert.Equal("5", text("station_5_button"));
			Assert.Equal(101700u, pl_radio.pl_GetCurrStation());
		}

		[Fact]
		public void Station_next_and_prev_wrap_round_the_ten_presets()
		{
			start("[radio_stations]", "station_1=95500", "station_10=104300");
			// Hotkey 118 tunes preset 10; 107 steps to the next preset and wraps from index 9 to
			// 0, and 108 steps back and wraps to 9.
			send(WM_HOTKEY, 118);
			Assert.Equal(104300u, pl_radio.pl_GetCurrStation());
			send(WM_HOTKEY, 107);
			Assert.Equal(95500u, pl_radio.pl_GetCurrStation());
			Assert.Equal(0, get("curr_radio_station_index"));
			send(WM_HOTKEY, 108);
			Assert.Equal(104300u, pl_radio.pl_GetCurrStation());
			Assert.Equal(9, get("curr_radio_station_index"));
		}

		[Fact]
		public void Volume_buttons_and_hotkeys_change_it_within_0_to_100()
		{
			// With volume 95 and a step of 60, hotkey 105 stops at 100, then hotkey 106 gives 40
			// and stops at 0.
			start("[options]", "volume=95", "volume_change_step=60");
			send(WM_HOTKEY, 105);
			Assert.Equal("100%", text("volume_textBox"));
			send(WM_HOTKEY, 106);
			send(WM_HOTKEY, 106);
			Assert.Equal("0%", text("volume_textBox"));
			// The button steps by one, not by volume_change_step: MouseDown gives 1, the
			// volume_up_timer tick gives 2, MouseUp stops the timer, and volume down returns to 1.
			mouse("volume_up_button", "MouseDown");
			tick("volume_up_timer");
			mouse("volume_up_button", "MouseUp");
			Assert.False(((Timer)get("volume_up_timer")).Enabled);
			mouse("volume_down_button", "MouseDown");
			mouse("volume_down_button", "MouseUp");
			Assert.Equal("1%", text("volume_textBox"));
			Assert.Equal(1m, ((NumericUpDown)get("volume_numericUpDown")).Value);
			// The expected list starts after the startup volume of 95.
			Assert.Equal(new[] { "pl_SetVolume 100", "pl_SetVolume 40", "pl_SetVolume 0", "pl_SetVolume 1", "pl_SetVolume 2", "pl_SetVolume 1" },
			             device.calls("pl_SetVolume 95"));
		}

		[Fact]
		public void The_volume_up_down_arrows_give_the_device_their_value()
		{
			start();
			var up_down = (NumericUpDown)get("volume_numericUpDown");
			// Each arrow press is sent to the device at once: from the default 100, two downs give
			// 99 and 98 and one up gives 99.
			up_down.DownButton();
			up_down.DownButton();
			Assert.Equal("98%", text("volume_textBox"));
			up_down.UpButton();
			Assert.Equal("99%", text("volume_textBox"));
			Assert.Equal(new[] { "pl_SetVolume 99", "pl_SetVolume 98", "pl_SetVolume 99" }, device.calls("pl_SetVolume 100"));
		}

		[Fact]
		public void Mute_button_toggles_the_device_mute_and_names_the_next_click()
		{
			start();
			Assert.Equal("Mute", text("mute_button"));
			// The button text names the action that the next click will take.
			click("mute_button");
			Assert.Equal("Unmute", text("mute_button"));
			click("mute_button");
			Assert.Equal("Mute", text("mute_button"));
			Assert.Equal(new[] { "pl_SetMute 1", "pl_SetMute 0" }, device.calls("pl_SetVolume 100"));
		}

		[Fact]
		public void Data_timer_shows_what_the_tuner_gives()
		{
			start("[options]", "frequency=101700");
			// One data tick fills in the frequency, the station name, the first 20 characters of
			// radio text and the signal figures.
			tick("radio_data_timer");
			Assert.Equal("101.7 FM", text("freq_maskedTextBox"));
			Assert.Equal("RADIO 1", text("program_service_textBox"));
			Assert.Equal(device.rt_101700.Substring(0, 20), text("radiotext_textBox"));
			Assert.Equal(new[] { "62", "27", "85", "1" }, new[] { text("RSSI_textBox"), text("snr_textBox"), text("stereo_textBox"), text("stereo_pilot_textBox") });
			// Panels 1 to 4 share one colour and panel 5 has another, and the stereo label takes
			// panel 1's colour.
			Assert.Equal(((Panel)get("snr_1_panel")).BackColor, ((Panel)get("snr_4_panel")).BackColor);
			Assert.NotEqual(((Panel)get("snr_4_panel")).BackColor, ((Panel)get("snr_5_panel")).BackColor);
			Assert.Equal(((Panel)get("snr_1_panel")).BackColor, ((Label)get("soft_stereo_label")).ForeColor);

			set("rt_curr_index", 5);
			// With the scroll index set to 5, two seeks down from 101700 reach 95500, which has no
			// RDS. The index resets to 0, both text boxes empty, and the label takes panel 5's
			// colour.
			click("seek_down_button");
			click("seek_down_button");
			tick("radio_data_timer");
			Assert.Equal("95.5 FM", text("freq_maskedTextBox"));
			Assert.Equal(0, get("rt_curr_index"));
			Assert.Equal("", text("radiotext_textBox"));
			Assert.Equal("", text("program_service_textBox"));
			Assert.Equal(((Panel)get("snr_5_panel")).BackColor, ((Label)get("soft_stereo_label")).ForeColor);
			Assert.NotEqual(((Panel)get("snr_1_panel")).BackColor, ((Panel)get("snr_2_panel")).BackColor);
		}

		[Fact]
		public void Mini_string_is_a_20_character_window_that_wraps_round_the_text()
		{
			start();
			set("rt_curr_index", 22);
			// At index 22 the window takes "wxy" from the end of the 25-character text, then wraps
			// to 17 characters from its start to make 20.
			Assert.Equal("wxyabcdefghijklmnopq", call("get_mini_string", "abcdefghijklmnopqrstuvwxy"));
			Assert.Equal("short text", call("get_mini_string", "short text"));
			Assert.Equal("", call("get_mini_string", new object[] { null }));
		}

		[Fact]
		public void Radio_text_pauses_at_its_start_before_it_scrolls()
		{
			start("[options]", "frequency=101700");
			tick("radio_data_timer");
			// For the first 14 ticks the index stays at 0, holding the start of the text; the 15th
			// tick moves it to 1.
			for(int i = 0; i < 14; i++)
				tick("rt_curr_index_timer");
			Assert.Equal(0, get("rt_curr_index"));
			tick("rt_curr_index_timer");
			Assert.Equal(1, get("rt_curr_index"));
			// A 16th tick moves the index to 2, so the next data tick shows the window from
			// character 2.
			tick("rt_curr_index_timer");
			tick("radio_data_timer");
			Assert.Equal(device.rt_101700.Substring(2, 20), text("radiotext_textBox"));
		}

		[Fact]
		public void A_two_second_hold_on_stereo_shows_and_hides_the_advanced_info()
		{
			start();
			int width = form.ClientSize.Width;
			// A quick press and release leaves the form width unchanged.
			mouse("soft_stereo_label", "MouseDown");
			mouse("soft_stereo_label", "MouseUp");
			Assert.Equal(width, form.ClientSize.Width);
			// A backdated hold widens the client area past the RSSI box, and a second hold shrinks
			// it back to the starting width.
			hold("soft_stereo_label", "advanced_info_press_DateTime");
			mouse("soft_stereo_label", "MouseUp");
			Assert.True(form.ClientSize.Width > ((Control)get("RSSI_textBox")).Right);
			hold("soft_stereo_label", "advanced_info_press_DateTime");
			mouse("soft_stereo_label", "MouseUp");
			Assert.Equal(width, form.ClientSize.Width);
		}

		[Fact]
		public void Tray_icon_and_menu_show_hide_and_exit()
		{
			start();
			ToolStripItem show_hide = ((ContextMenuStrip)get("tray_contextMenuStrip")).Items[0];
			// A left click on the tray icon hides the form and switches the first menu item's
			// text; clicking that item shows the form and switches the text back.
			call("radio_notifyIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Assert.False(form.Visible);
			Assert.Equal("Показать", show_hide.Text);
			show_hide.PerformClick();
			Assert.True(form.Visible);
			Assert.Equal("Спрятать", show_hide.Text);

			((ContextMenuStrip)get("tray_contextMenuStrip")).Items[1].PerformClick();
			// The second menu item, clicked above, disposes the form, and the radio deinit is the
			// last device call.
			Assert.True(form.IsDisposed);
			Assert.Equal("pl_radio_deinit", device.calls()[device.calls().Length - 1]);
		}

		[Fact]
		public void Hotkeys_are_registered_from_the_ini_and_dispatched_by_id()
		{
			// Only seek_up's modifier and key come from the ini; the other hotkeys checked keep
			// the form's built-in defaults.
			start("[global_hotkeys]", "seek_up_mod=3", "seek_up_key=65");
			Assert.Equal(new uint[] { 3, 65, 7, '2', 0, 0xb0, 2, 0x7a },
			             new[] { "seek_up_fsModifiers", "seek_up_global_hot_key", "seek_down_fsModifiers", "seek_down_global_hot_key",
			                     "station_next_fsModifiers", "station_next_global_hot_key", "station_10_fsModifiers", "station_10_global_hot_key" }
			             .Select(name => (uint)get(name)));
			// Hotkey ids 100 and 119 cause no device call.
			send(WM_HOTKEY, 100);
			send(WM_HOTKEY, 119);
			Assert.Empty(device.calls("pl_SetVolume 100"));
		}

		[Fact]
		public void Suspend_stops_the_radio_and_resume_lets_it_open_again()
		{
			start("[options]", "frequency=99000");
			// 0x0004 is the Windows suspend event: the radio is deinitialised, and the next check
			// tick does not reopen it.
			send(WM_POWERBROADCAST, 0x0004);
			tick("check_radio_timer");
			Assert.Equal(new[] { "pl_radio_deinit" }, device.calls("pl_SetVolume 100"));
			// 0x0012, the automatic resume event, lets the next tick reopen the radio, retune
			// 99000 and restore the volume.
			send(WM_POWERBROADCAST, 0x0012);
			tick("check_radio_timer");
			Assert.Equal(new[] { "pl_radio_init", "pl_FMTune 99000", "pl_SetVolume 100" }, device.calls("pl_radio_deinit"));
		}

		[Fact]
		public void Close_saves_options_hotkeys_and_presets_that_the_next_start_reads()
		{
			start();
			// Seek up from the default frequency lands on 95500, which Close then saves as the
			// frequency.
			click("seek_up_button");
			tick("radio_data_timer");
			((uint[])get("radio_stations"))[9] = 99000;
			set("volume_change_step", 5);
			set("tune_down_global_hot_key", 90u);
			// Hotkey 106 lowers the default 100 by the new step of 5 to 95 before Close writes the
			// ini.
			send(WM_HOTKEY, 106);
			form.Close();

			// No ini lines are passed, so this start reads the file that Close wrote.
			start();
			Assert.Equal(95500u, get("frequency"));
			Assert.Equal("99.0", text("station_10_button"));
			Assert.Equal("95%", text("volume_textBox"));
			Assert.Equal(5, get("volume_change_step"));
			Assert.Equal(90u, get("tune_down_global_hot_key"));
			Assert.Equal(95500u, pl_radio.pl_GetCurrStation());
		}
	}
}
