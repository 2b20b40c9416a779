/*
 * Exercises TCMenu, the calculator window, covering Julian conversion, date, MJD and seconds
 * entry, and mode switching. It also covers the countdown timers, tray items, the docked settings
 * panel, saved settings, update checks and the link to a running Simulation. Each test starts with
 * no saved settings file. Open closes any previous menu before making a new one, so a close
 * followed by a reopen saves and then restores what was set. Timers are ticked by hand, and Show
 * stands for one UpdateTimer tick, after which label texts are read. Linked starts a Simulation at
 * a given MJD and waits until LDate shows that day.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Orbiter;
using Xunit;

namespace Time_Calculator.Tests
{
	public class TCMenuTests : IDisposable
	{
		/// <summary>
		/// LocalUserAppDataPath is per user and program, so every test here shares this file. The
		/// constructor deletes it so no test sees settings left by another.
		/// </summary>
		static readonly string SettingsFile = Path.Combine(Application.LocalUserAppDataPath, "Settings.xml");
		TCMenu Menu;
		Simulation Sim;

		public TCMenuTests()
		{
			File.Delete(SettingsFile);
		}

		TCMenu Open()
		{
			// Closing the old menu writes its settings, which the new menu then reads.
			Menu?.Close();
			Menu = new TCMenu();
			Menu.Show();
			Drive.Pump();
			return Menu;
		}

		/// <summary>
		/// The panel is a private TCMenu field, read by reflection on every access so it always
		/// belongs to the current Menu.
		/// </summary>
		SettingsForm Settings => (SettingsForm)typeof(TCMenu).GetField("SettingsForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Menu);

		void Show()
		{
			Drive.Tick(Menu.UpdateTimer);
		}

		/// <summary>
		/// Clicking the Seconds label opens TSeconds, and setting Text applies the value at once.
		/// </summary>
		void TypeSeconds(string text)
		{
			Drive.Click(Menu.Seconds);
			Menu.TSeconds.Text = text;
		}

		void Linked(double mjd, Action before = null)
		{
			// The simulation runs before Open, so the manual OrbConnectTimer tick finds it. The
			// before action runs between Open and the link, for settings that must be in place
			// when connecting.
			Sim = new Simulation(37777, mjd);
			Sim.Start();
			Open();
			before?.Invoke();
			Drive.Tick(Menu.OrbConnectTimer);
			// Show is ticked inside the wait so LDate refreshes once the simulation date arrives.
			Assert.True(Drive.Until(() => { Show(); return Menu.LDate.Text.StartsWith(DateOf(mjd)); }));
		}

		/// <summary>
		/// Adds the MJD as days to the MJD epoch and formats it like the first ten characters of
		/// LDate.
		/// </summary>
		static string DateOf(double mjd) => new DateTime(1858, 11, 17).AddDays(mjd).ToString("dd/MM/yyyy");

		public void Dispose()
		{
			// The menu closes before the simulation quits. The final pump lets pending messages
			// run before the next test.
			Menu?.Close();
			Sim?.Quit();
			Drive.Pump();
		}

		[Fact]
		public void JulianDatesRoundTripToTheSecond()
		{
			TCMenu menu = new TCMenu();
			foreach (DateTime date in new[] { new DateTime(1858, 11, 17), new DateTime(2000, 1, 1, 12, 0, 0), new DateTime(2024, 2, 29, 23, 59, 59), new DateTime(3227, 10, 30, 6, 30, 15) })
			{
				// Each date must survive toJulian and then fromJulian within half a second, and
				// noon at the J2000 epoch must be exactly 2451545.0.
				Assert.Equal(date, menu.fromJulian(menu.toJulian(date)), TimeSpan.FromSeconds(0.5));
			}
			Assert.Equal(2451545.0, menu.toJulian(new DateTime(2000, 1, 1, 12, 0, 0)));
			menu.Dispose();
		}

		[Fact]
		public void StartShowsTodayAndNoSampleTexts()
		{
			Open();
			// Only the dd/MM/yyyy part is compared, since the time of day may change between
			// opening and asserting.
			Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), Menu.LDate.Text.Substring(0, 10));
			Assert.Equal("0 sec", Menu.Seconds.Text);
			Assert.Equal("Time Calculator 2.0", Menu.LInfo.Text);
			Assert.Equal("0", Menu.Years.Text);
		}

		[Fact]
		public void DateEntryRecomputesTheJourneyAndItsCalendarBreakdown()
		{
			Open();
			// One LMode click switches to arrival mode, so editing the date moves the arrival, and
			// the journey becomes arrival minus departure.
			Drive.Click(Menu.LMode);
			Drive.Click(Menu.LDate);
			Assert.True(Menu.TDate.Visible && Menu.PUp.Visible && Menu.PDown.Visible && Menu.PLeft.Visible && Menu.PRight.Visible);
			DateTime departure = Menu.TDate.Value;
			// Adding 1 year, 2 months, 3 days, 4 hours and 5 minutes must read back as exactly
			// those calendar parts.
			Menu.TDate.Value = departure.AddYears(1).AddMonths(2).AddDays(3).AddHours(4).AddMinutes(5);
			// A carriage-return key press commits the date and hides the picker and its arrows.
			Drive.KeyPress(Menu.TDate, '\r');
			Show();
			Assert.False(Menu.TDate.Visible || Menu.PUp.Visible);
			Assert.Equal((long)(Menu.TDate.Value - departure).TotalSeconds + " sec", Menu.Seconds.Text);
			Assert.Equal(new[] { "1", "2", "3", "4", "5" }, new[] { Menu.Years.Text, Menu.Months.Text, Menu.Days.Text, Menu.Hours.Text, Menu.Minutes.Text });
			Assert.Equal(Menu.TDate.Value.ToString("dd/MM/yyyy - HH:mm"), Menu.LDate.Text);
		}

		[Fact]
		public void ModeSwitchesTheShownDate()
		{
			Open();
			TypeSeconds("86400");
			Drive.Click(Menu.LMode);
			Show();
			Assert.Equal("Arrival Date", Menu.LMode.Text);
			// With 86400 seconds typed, arrival is one day after the default departure of now.
			Assert.Equal(DateTime.Now.AddDays(1).ToString("dd/MM/yyyy"), Menu.LDate.Text.Substring(0, 10));
			Drive.Click(Menu.LMode);
			Show();
			Assert.Equal("Departure Date", Menu.LMode.Text);
		}

		[Fact]
		public void MjdEntrySetsTheDateAndRefusesWhatIsNotAnMjd()
		{
			Open();
			// A right click switches LDate to MJD display, and the left click then opens TMJD.
			Drive.Click(Menu.LDate, MouseButtons.Right);
			Drive.Click(Menu.LDate);
			Assert.True(Menu.TMJD.Visible);
			Assert.True(Drive.KeyPress(Menu.TMJD, 'a'));
			Assert.False(Drive.KeyPress(Menu.TMJD, '7'));
			Menu.TMJD.Text = "51544.5";
			// The caret goes after the text, which already holds a point, so a second point is
			// refused.
			Menu.TMJD.Select(7, 0);
			Assert.True(Drive.KeyPress(Menu.TMJD, '.'));
			Drive.Key(Menu.TMJD, Keys.Enter);
			Show();
			Assert.False(Menu.TMJD.Visible);
			// MJDs show with five decimals, and a right click shows the same instant as a calendar
			// date and time.
			Assert.Equal("51544.50000", Menu.LDate.Text);
			Drive.Click(Menu.LDate, MouseButtons.Right);
			Show();
			Assert.Equal("01/01/2000 - 12:00", Menu.LDate.Text);

			Drive.Click(Menu.LDate, MouseButtons.Right);
			// An empty entry and an MJD beyond DateTime's range are both refused. The box stays
			// open, the error shows and the date keeps its last value.
			foreach (string bad in new[] { "", "99999999" })
			{
				Drive.Click(Menu.LDate);
				Menu.TMJD.Text = bad;
				Drive.Key(Menu.TMJD, Keys.Enter);
				Show();
				Assert.True(Menu.TMJD.Visible);
				Assert.Equal("The MJD is not valid", Menu.LInfo.Text);
				Assert.Equal("51544.50000", Menu.LDate.Text);
				Drive.Key(Menu.TMJD, Keys.Escape);
				Assert.False(Menu.TMJD.Visible);
			}
			// The info line reverts after about three seconds, so the sleep waits just past that.
			Thread.Sleep(3100);
			Show();
			Assert.Equal("Time Calculator 2.0", Menu.LInfo.Text);
		}

		[Fact]
		public void SecondsMoveTheOtherDateInEitherUnitAndMode()
		{
			Open();
			// 90061 = 86400 + 3600 + 60 + 1, so days, hours and minutes each read 1.
			TypeSeconds("90061");
			Show();
			Assert.Equal(new[] { "1", "1", "1" }, new[] { Menu.Days.Text, Menu.Hours.Text, Menu.Minutes.Text });
			Assert.True(Drive.KeyPress(Menu.TSeconds, 'x'));
			Drive.Key(Menu.TSeconds, Keys.Enter);
			Assert.False(Menu.TSeconds.Visible);

			// A right click switches the unit to days, where 90061 seconds shows as 1 days.
			Drive.Click(Menu.Seconds, MouseButtons.Right);
			Show();
			Assert.Equal("1 days", Menu.Seconds.Text);
			Drive.Click(Menu.LMode);
			// In arrival mode the typed length moves departure instead: arrival stays at now +
			// 90061 s, and departure lands 2 days before that.
			TypeSeconds("2");
			Show();
			Assert.Equal("2 days", Menu.Seconds.Text);
			Assert.Equal(DateTime.Now.AddDays(-1).ToString("dd/MM/yyyy"), DateOfDeparture());

			// An empty entry is refused with a prompt for the days unit, and the box stays open.
			Menu.TSeconds.Text = "";
			Drive.Key(Menu.TSeconds, Keys.Enter);
			Show();
			Assert.True(Menu.TSeconds.Visible);
			Assert.Equal("Type a number of days", Menu.LInfo.Text);

			// A length that would push a date outside DateTime's range is rejected, and the last
			// accepted 2 days is kept.
			Menu.TSeconds.Text = "9999999";
			Show();
			Assert.Equal("The date would be out of range", Menu.LInfo.Text);
			Assert.Equal("2 days", Menu.Seconds.Text);
		}

		/// <summary>
		/// Switches to departure mode, reads the date part and switches back, so the caller's mode
		/// is unchanged.
		/// </summary>
		string DateOfDeparture()
		{
			Drive.Click(Menu.LMode);
			Show();
			string date = Menu.LDate.Text.Substring(0, 10);
			Drive.Click(Menu.LMode);
			return date;
		}

		[Fact]
		public void NowSetsTheShownDateToThePcClock()
		{
			Open();
			Drive.Click(Menu.LMode);
			// In arrival mode PMain sets arrival to now, so the journey ends within 62 seconds of
			// zero. Its image is pressed on click and raised after MouseUp.
			Drive.Click(Menu.PMain);
			Assert.Same(Menu.PMainDown.Image, Menu.PMain.Image);
			Drive.Mouse(Menu.PMain, "MouseUp");
			Assert.Same(Menu.PMainUp.Image, Menu.PMain.Image);
			Show();
			Assert.InRange(Menu.JourneySeconds, 0, 62);
		}

		[Fact]
		public void CountdownRunsToArrivalThenCountsTimePastIt()
		{
			Open();
			// The settings panel is opened so the test can check that its PAdditional follows the
			// menu's.
			Drive.Click(Menu.PSettings);
			TypeSeconds("2");
			Drive.Click(Menu.PTimer);
			Assert.True(Menu.JourneyTimer.Enabled);
			Assert.Same(Menu.PTimerDown.Image, Menu.PTimer.Image);
			// Each JourneyTimer tick counts down one second, so 2 becomes 1. At 0 the countdown
			// stops and AdditionalTimer counts time past arrival, shown with a plus sign.
			Drive.Tick(Menu.JourneyTimer);
			Show();
			Assert.Equal("1 sec", Menu.Seconds.Text);
			Drive.Tick(Menu.JourneyTimer);
			Drive.Tick(Menu.AdditionalTimer);
			Show();
			Assert.False(Menu.JourneyTimer.Enabled);
			Assert.True(Menu.AdditionalTimer.Enabled && Menu.PAdditional.Visible && Settings.PAdditional.Visible);
			Assert.Equal("+1 sec", Menu.Seconds.Text);
			Assert.Equal("You have arrived", Menu.LInfo.Text);

			// A second PTimer click stops counting past arrival, hides both extra images and
			// resets the count to 0 sec.
			Drive.Click(Menu.PTimer);
			Show();
			Assert.False(Menu.AdditionalTimer.Enabled || Menu.PAdditional.Visible || Settings.PAdditional.Visible);
			Assert.Same(Menu.PTimerUp.Image, Menu.PTimer.Image);
			Assert.Equal("0 sec", Menu.Seconds.Text);
		}

		[Fact]
		public void CloseHidesToTheTrayAndTheTrayMenuShowsAndExits()
		{
			Open();
			// PClose switches images on hover, press, release and leave.
			Drive.Event(Menu.PClose, "MouseEnter");
			Assert.Same(Menu.PCloseSel.Image, Menu.PClose.Image);
			Drive.Mouse(Menu.PClose, "MouseDown");
			Assert.Same(Menu.PCloseDown.Image, Menu.PClose.Image);
			Drive.Mouse(Menu.PClose, "MouseUp");
			Assert.Same(Menu.PCloseSel.Image, Menu.PClose.Image);
			Drive.Event(Menu.PClose, "MouseLeave");
			Assert.Same(Menu.PCloseUp.Image, Menu.PClose.Image);

			Drive.Click(Menu.PSettings);
			// Close hides both windows instead of disposing them. The tray items show the window
			// again or exit, and exiting writes the settings file.
			Drive.Click(Menu.PClose);
			Assert.False(Menu.Visible || Settings.Visible);
			Menu.menuShowTimeCalculator.PerformClick();
			Assert.True(Menu.Visible);
			Menu.menuExit.PerformClick();
			Assert.True(Menu.IsDisposed);
			Assert.True(File.Exists(SettingsFile));
		}

		[Fact]
		public void CockpitModeTrayItemAndSettingsCheckboxFollowEachOther()
		{
			Open();
			// The tray item and the settings checkbox share the cockpit flag, and Show updates the
			// tray check after the checkbox changes.
			Menu.menuCockpitMode.PerformClick();
			Show();
			Assert.True(Settings.CCockpitMode && Menu.menuCockpitMode.Checked);
			Assert.Same(Settings.PCheckDown.Image, Settings.PCockpitMode.Image);
			Drive.Click(Settings.LCockpitMode);
			Show();
			Assert.False(Menu.menuCockpitMode.Checked);
		}

		[Fact]
		public void SettingsPanelOpensDockedAndTheTwoWindowsMoveTogether()
		{
			Open();
			Drive.Click(Menu.PSettings);
			SettingsForm settings = Settings;
			Assert.True(settings.Visible);
			Assert.Same(Menu, settings.Owner);
			Assert.Same(Menu.PSettingsDown.Image, Menu.PSettings.Image);
			// The panel docks at the menu's bottom-left corner, and moving either window moves the
			// other so they stay stacked.
			Assert.Equal(new Point(Menu.Left, Menu.Bottom), settings.Location);

			Menu.Location = new Point(40, 30);
			Assert.Equal(new Point(40, Menu.Bottom), settings.Location);
			settings.Location = new Point(70, 300);
			// A panel at y 300 puts the menu at 300 minus the menu's height, directly above it.
			Assert.Equal(new Point(70, 300 - Menu.Height), Menu.Location);
			Drive.Mouse(Menu.LInfo, "MouseMove");

			Drive.Click(Menu.PSettings);
			Assert.False(settings.Visible);
			Assert.Same(Menu.PSettingsUp.Image, Menu.PSettings.Image);
		}

		[Fact]
		public void SettingsAndPositionAreSavedOnClosingAndRestored()
		{
			Open();
			// No settings file exists, so both options start off.
			Assert.False(Settings.CCheckUpdates || Settings.CStopAt);
			Settings.CStopAt = true;
			Settings.StopAtTime = 172800;
			Settings.OrbiterPath = "/opt/orbiter";
			Menu.Location = new Point(33, 44);
			// The second Open closes the first menu, saving settings and position, and the new
			// menu restores them. 172800 seconds reads back as 2 days.
			Open();
			Assert.True(Settings.CStopAt);
			Assert.Equal(2, Settings.StopAtTimeDays);
			Assert.Equal("/opt/orbiter", Settings.OrbiterPath);
			Assert.Equal(new Point(33, 44), Menu.Location);
		}

		[Fact]
		public void UpdateCheckDownloadsANewerVersionAndSaysWhenItCannot()
		{
			// Update.txt appearing in the program's Update folder signals a finished download. It
			// is deleted first so the wait sees a fresh one.
			string update = Path.Combine(Application.StartupPath, "Update", "Update.txt");
			File.Delete(update);
			string old = Path.Combine(Path.GetTempPath(), "web-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(old);
			// The served version equals the running 2.0, so the check reports up to date.
			File.WriteAllText(Path.Combine(old, "version.txt"), "2.0");
			Open();
			using (Web web = new Web(old))
			{
				Web.Set("UpdateURL", web.URL);
				Menu.menuCheckUpdates.PerformClick();
				Show();
				Assert.Equal("Time Calculator is up to date", Menu.LInfo.Text);
			}
			// The server is gone after the using block, so the same check fails.
			Menu.menuCheckUpdates.PerformClick();
			Show();
			Assert.Equal("The update check failed", Menu.LInfo.Text);
			// Version 2.1 is newer, but the folder serves only version.txt. The check fails and
			// leaves no temporary zip behind.
			File.WriteAllText(Path.Combine(old, "version.txt"), "2.1");
			using (Web web = new Web(old))
			{
				Web.Set("UpdateURL", web.URL);
				Menu.menuCheckUpdates.PerformClick();
				Show();
				Assert.Equal("The update check failed", Menu.LInfo.Text);
				Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "Time_Calculator_update.zip")));
			}

			// With CCheckUpdates on, the reopened menu checks at startup against stubs/web and
			// downloads version 2.1 from there.
			Settings.CCheckUpdates = true;
			using (Web web = new Web(Path.Combine(Web.Root, "stubs", "web")))
			{
				Web.Set("UpdateURL", web.URL);
				Open();
				Assert.True(Drive.Until(() => File.Exists(update)));
				Show();
				Assert.Equal("Version 2.1 downloaded", Menu.LInfo.Text);
			}
			Directory.Delete(old, true);
		}

		[Fact]
		public void ConnectingWithNoSimulationSaysOrbiterIsNotRunning()
		{
			Open();
			// With no simulation listening, one connection attempt fails and OrbActivated stays
			// false.
			Drive.Tick(Menu.OrbConnectTimer);
			Show();
			Assert.Equal("Orbiter is not running", Menu.LInfo.Text);
			Assert.False(Settings.OrbActivated);
		}

		[Fact]
		public void ConnectAtStartupLinksToTheSimulation()
		{
			Sim = new Simulation(37777, 60000.25);
			Sim.Start();
			Open();
			// The flag is saved when the second Open closes the first menu, and the new menu
			// connects without a manual tick.
			Settings.CConnectStartup = true;
			Open();
			Assert.True(Drive.Until(() => { Show(); return Menu.LDate.Text.StartsWith(DateOf(60000.25)); }));
			Assert.True(Settings.OrbActivated);
			Assert.Equal("Connected to Orbiter", Menu.LInfo.Text);
		}

		[Fact]
		public void SimulationDateKeepsTheJourneyAndIsTheNewNow()
		{
			// The 3600-second journey is typed before linking, so arrival reads 60000.25 +
			// 3600/86400 = 60000.2917 once the simulation date becomes departure.
			Linked(60000.25, () => TypeSeconds("3600"));
			Drive.Click(Menu.LMode);
			Drive.Click(Menu.LDate, MouseButtons.Right);
			Show();
			Assert.StartsWith("60000.29", Menu.LDate.Text);

			Drive.Click(Menu.LMode);
			// At warp 100000 the simulated clock passes arrival during the 400 ms pump. PMain in
			// departure mode sets departure to the simulated now, so the journey goes negative.
			Sim.Warp = 100000;
			Drive.Pump(400);
			Drive.Click(Menu.PMain);
			Assert.True(Menu.JourneySeconds < 0);
		}

		[Fact]
		public void CountdownFollowsTheSimulationClock()
		{
			// A 100000-second journey at warp 100000 reaches arrival in about a second of real
			// time. JourneyTimer is ticked in the wait until AdditionalTimer takes over.
			Linked(60000);
			TypeSeconds("100000");
			Drive.Click(Menu.PTimer);
			Sim.Warp = 100000;
			Thread.Sleep(500);
			Assert.True(Drive.Until(() => { Drive.Tick(Menu.JourneyTimer); return Menu.AdditionalTimer.Enabled; }));
			Drive.Tick(Menu.AdditionalTimer);
			Show();
			Assert.StartsWith("+", Menu.Seconds.Text);
			Assert.NotEqual("+0 sec", Menu.Seconds.Text);
		}

		[Fact]
		public void CockpitModeShowsTheCalculatorOnlyInTheCockpitView()
		{
			// Cockpit mode is set before linking. The menu hides outside the cockpit view, and
			// SwitchCamera makes it visible again.
			Linked(60000, () => Settings.CCockpitMode = true);
			Show();
			Assert.True(Drive.Until(() => !Menu.Visible));
			Sim.SwitchCamera();
			Assert.True(Drive.Until(() => Menu.Visible));
		}

		[Fact]
		public void StopAtPausesTheSimulationOnceAtTMinus()
		{
			// A 60-second journey with stop-at 50 reaches T-50 after about half a real second at
			// warp 20. The simulation is paused there, and its MJD then stays fixed.
			Linked(60000, () => { Settings.CStopAt = true; Settings.StopAtTime = 50; });
			TypeSeconds("60");
			Show();
			Drive.Click(Menu.PTimer);
			Sim.Warp = 20;
			Assert.True(Drive.Until(() => { Drive.Tick(Menu.JourneyTimer); return Sim.Paused; }));
			Show();
			Assert.Equal("Orbiter paused at T-50 sec", Menu.LInfo.Text);
			double paused = Sim.Mjd;
			Thread.Sleep(200);
			Assert.Equal(paused, Sim.Mjd);
		}

		[Fact]
		public void SimulationClosingTakesTheLinkDown()
		{
			Linked(60000);
			Sim.Quit();
			// Cleared so Dispose does not quit the simulation a second time.
			Sim = null;
			Assert.True(Drive.Until(() => !Settings.OrbActivated));
			Show();
			Assert.Equal("Disconnected from Orbiter", Menu.LInfo.Text);
		}
	}
}
