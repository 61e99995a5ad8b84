/*
 * Drives the pl_cf_radio plugin only through its ICFRadio interface and checks each result against
 * both its return value and the call log that the device class records. Every test starts with
 * Console.Error captured and the radio initialised. Each one ends by shutting the radio down and
 * restoring the error stream, so the plugin's log lines can be read back from host_log.
 * Frequencies are whole kilohertz, so 101700 is 101.7 MHz.
 */
using System;
using System.IO;
using centrafuse.Plugins;
using Xunit;

namespace tests
{
	/// <summary>
	/// pl_cf_radio as Centrafuse calls it, on the device stand-in.
	/// </summary>
	public class plugin_tests : IDisposable
	{
		readonly ICFRadio radio = new pl_cf_radio.pl_cf_radio();
		/// <summary>
		/// Collects everything the plugin writes to Console.Error; the first test splits it into
		/// lines and expects one line per initialise or shutdown.
		/// </summary>
		readonly StringWriter host_log = new StringWriter();
		/// <summary>
		/// Kept so Dispose can put the process error stream back after each test.
		/// </summary>
		readonly TextWriter stderr = Console.Error;

		public plugin_tests()
		{
			// Redirected before InitializeRadio runs, so its log line lands in host_log.
			Console.SetError(host_log);
			device.attach();
			Assert.True(radio.InitializeRadio());
		}

		public void Dispose()
		{
			radio.ShutdownRadio();
			Console.SetError(stderr);
		}

		[Fact]
		public void Initialize_opens_the_tuner_shutdown_closes_it_and_both_are_logged()
		{
			// After shutdown a tune still shows up in the device call log, but it returns -1 and
			// the station does not move.
			radio.ShutdownRadio();
			Assert.Equal(-1, radio.TuneFreq(101700));
			Assert.NotEqual(101700, radio.GetStation());
			Assert.Equal(new[] { "pl_radio_init", "pl_radio_deinit", "pl_FMTune 101700" }, device.calls());

			// With the device detached, initialisation reports false; reattaching lets it succeed
			// again.
			device.detach();
			Assert.False(radio.InitializeRadio());
			device.attach();
			Assert.True(radio.InitializeRadio());
			radio.TuneFreq(101700);
			Assert.Equal(101700, radio.GetStation());

			string[] log = host_log.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			// Four lines are expected: the first init, the shutdown, the failed init and the
			// successful one, each carrying the plugin's prefix.
			Assert.Equal(4, log.Length);
			Assert.Contains("InitializeRadio()", log[0]);
			Assert.Contains("ShutdownRadio()", log[1]);
			Assert.All(log, line => Assert.StartsWith("[dorletix_radio] ", line));
		}

		[Fact]
		public void Tune_sets_the_tuner_and_returns_the_frequency()
		{
			Assert.Equal(104300, radio.TuneFreq(104300));
			Assert.Equal(104300, radio.GetStation());
		}

		[Fact]
		public void Seek_starts_a_seek_and_returns_minus_two_or_minus_one_for_another_direction()
		{
			radio.TuneFreq(101700);
			// Seek returns -2 rather than a frequency, so the new station is read back with
			// GetStation: from 101700, up lands on 104300 and down returns to 101700.
			Assert.Equal(-2, radio.SeekFreq(RADIO_DIRECTION.SEEK_UP, 101700));
			Assert.Equal(104300, radio.GetStation());
			Assert.Equal(-2, radio.SeekFreq(RADIO_DIRECTION.SEEK_DOWN, 104300));
			Assert.Equal(101700, radio.GetStation());
			// A direction that is neither up nor down gives -1 and leaves the station unchanged.
			Assert.Equal(-1, radio.SeekFreq((RADIO_DIRECTION)2, 101700));
			Assert.Equal(101700, radio.GetStation());
		}

		[Fact]
		public void A_refused_tune_gives_minus_one_and_leaves_the_tuner_where_it_was()
		{
			radio.TuneFreq(99000);
			// 120000 is refused, so the tuner stays on 99000.
			Assert.Equal(-1, radio.TuneFreq(120000));
			Assert.Equal(99000, radio.GetStation());
		}

		[Fact]
		public void Rds_gives_the_text_else_the_station_name_else_null()
		{
			radio.TuneFreq(101700);
			// Each station tuned here covers one RDS case: 101700 has radio text, 104300 and 99000
			// only a station name, and 95500 neither, which gives null.
			Assert.Equal(device.rt_101700, radio.GetRDSInformation());
			radio.TuneFreq(104300);
			Assert.Equal("CITY FM", radio.GetRDSInformation());
			radio.TuneFreq(99000);
			Assert.Equal("JAZZ", radio.GetRDSInformation());
			radio.TuneFreq(95500);
			Assert.Null(radio.GetRDSInformation());
		}

		[Fact]
		public void Mute_and_unmute_set_the_device_mute()
		{
			radio.Mute();
			radio.UnMute();
			Assert.Equal(new[] { "pl_radio_init", "pl_SetMute 1", "pl_SetMute 0" }, device.calls());
		}

		[Fact]
		public void Standby_closes_the_tuner_and_resume_reopens_it()
		{
			radio.TuneFreq(101700);
			// During standby a tune has no effect, so the station stays at 101700 until
			// ResumeRadio reopens the tuner.
			radio.StandbyRadio(101700);
			radio.TuneFreq(104300);
			Assert.Equal(101700, radio.GetStation());

			Assert.True(radio.ResumeRadio(101700));
			radio.TuneFreq(104300);
			Assert.Equal(104300, radio.GetStation());
		}

		[Fact]
		public void Resume_while_muted_reopens_the_tuner_muted_and_unmute_gives_it_back()
		{
			radio.Mute();
			radio.StandbyRadio(101700);
			Assert.True(radio.ResumeRadio(101700));
			radio.UnMute();
			Assert.Equal(104300, radio.TuneFreq(104300));
			Assert.Equal(104300, radio.GetStation());
			// The expected list starts after the standby deinit: resume reopens the tuner and
			// re-applies mute 1 before UnMute clears it and the tune goes through.
			Assert.Equal(new[] { "pl_radio_init", "pl_SetMute 1", "pl_SetMute 0", "pl_FMTune 104300" }, device.calls("pl_radio_deinit"));
		}

		[Fact]
		public void Band_and_stereo_lock_answer_false()
		{
			// Band switching and both stereo lock queries answer false.
			Assert.False(radio.SetTuneBand(default(RADIO_TUNE_BAND)));
			Assert.False(radio.StereoLockSupport());
			Assert.False(radio.StereoLock());
		}
	}
}
