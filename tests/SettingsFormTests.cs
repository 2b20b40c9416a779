/*
 * Exercises SettingsForm through option toggles, stop-at editing in seconds or days, and the
 * module status line computed from a folder. It also covers installing the plug-in from a local
 * HTTP server, activating it in Orbiter.cfg, asking the calculator to connect, and docking under
 * the owner window. Each test builds a throwaway folder under the temp path and registers every
 * form, timer and server it makes in Owned. Dispose closes those newest first and then deletes the
 * folder. Status ticks CheckTimer by hand instead of waiting for its interval, so each assertion
 * sees the state derived from the folder at that moment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Time_Calculator.Tests
{
	public class SettingsFormTests : IDisposable
	{
		readonly List<IDisposable> Owned = new List<IDisposable>();
		/// <summary>
		/// Unique per test, because xUnit builds a new instance for each test. Orbiter may be
		/// called several times to add or overwrite files here.
		/// </summary>
		readonly string Folder = Path.Combine(Path.GetTempPath(), "orbiter-" + Guid.NewGuid().ToString("N"));

		SettingsForm Open(string path)
		{
			// The path is set before Show, and the pump afterwards lets the form finish showing
			// before the test asserts.
			SettingsForm form = new SettingsForm { OrbiterPath = path };
			Owned.Add(form);
			form.Show();
			Drive.Pump();
			return form;
		}

		// An Orbiter folder: with the plug-in's file if asked, and Orbiter.cfg if cfg is not null.
		string Orbiter(bool plugin, string cfg)
		{
			// CreateDirectory does nothing when the folder exists, so a second call only adds
			// files. The plug-in file is written empty because only its presence is checked.
			Directory.CreateDirectory(Path.Combine(Folder, "Modules", "Plugin"));
			if (plugin)
			{
				File.WriteAllText(Path.Combine(Folder, "Modules", "Plugin", "OrbConnect.dll"), "");
			}
			if (cfg != null)
			{
				File.WriteAllText(Path.Combine(Folder, "Orbiter.cfg"), cfg);
			}
			return Folder;
		}

		static void Status(SettingsForm form, string text, PictureBox image)
		{
			// Assert.Same compares references because the form shows status by taking the Image of
			// one of its template PictureBoxes.
			Drive.Tick(form.CheckTimer);
			Assert.Equal(text, form.LStatus.Text);
			Assert.Same(image.Image, form.POrbConnect.Image);
		}

		static bool Installed(string folder) => File.Exists(Path.Combine(folder, "Modules", "Plugin", "OrbConnect.dll"));

		public void Dispose()
		{
			// Reversed so that later objects, such as a timer that cancels dialogs or a server, go
			// before what was made earlier. The folder is deleted last, after anything that could
			// hold files in it.
			Owned.Reverse();
			Owned.ForEach(o => o.Dispose());
			if (Directory.Exists(Folder))
			{
				Directory.Delete(Folder, true);
			}
		}

		[Fact]
		public void OptionsSwitchFromTheirBoxOrLabelAndTheImageFollows()
		{
			SettingsForm form = new SettingsForm { CCockpitMode = true };
			Owned.Add(form);
			form.Show();
			// CCockpitMode set before Show already selects the checked image, while the unset
			// CStopAt shows the unchecked one.
			Assert.Same(form.PCheckDown.Image, form.PCockpitMode.Image);
			Assert.Same(form.PCheckUp.Image, form.PStopAt.Image);
			// Each row pairs a box and its label with the flag they toggle. Cockpit mode starts
			// true, so its getter is negated to make one click read true for every row.
			var options = new (PictureBox box, Control label, Func<bool> value)[] {
				(form.PConnectStartup, form.LConnectStartup, () => form.CConnectStartup),
				(form.PCheckUpdates, form.LCheckUpdates, () => form.CCheckUpdates),
				(form.PCockpitMode, form.LCockpitMode, () => !form.CCockpitMode),
				(form.PStopAt, form.LStop, () => form.CStopAt) };
			foreach (var option in options)
			{
				// A box click sets the flag and a label click clears it again, so both controls
				// share one toggle.
				Drive.Click(option.box);
				Assert.True(option.value());
				Drive.Click(option.label);
				Assert.False(option.value());
			}
			// After the loop every flag is back where it started: connect-startup unchecked and
			// cockpit mode checked.
			Assert.Same(form.PCheckUp.Image, form.PConnectStartup.Image);
			Assert.Same(form.PCheckDown.Image, form.PCockpitMode.Image);
			Drive.Click(form.PConnectStartup);
			Assert.Same(form.PCheckDown.Image, form.PConnectStartup.Image);
		}

		[Fact]
		public void StopAtIsEditedInSecondsOrDays()
		{
			// 90000 seconds is 1 day plus 10000 seconds, so StopAtTimeDays is 1 by truncation. The
			// label starts in seconds and shows the raw count.
			SettingsForm form = new SettingsForm { StopAtTime = 90000, StopAtTimeDays = 1 };
			Owned.Add(form);
			form.Show();
			Assert.Equal("90000 sec", form.LStopAt.Text);
			Drive.Click(form.LStopAt);
			Assert.True(form.TStopAt.Visible);
			Assert.Equal("90000", form.TStopAt.Text);
			// Letters are refused (Handled true), while digits and backspace pass.
			Assert.True(Drive.KeyPress(form.TStopAt, 'a'));
			Assert.False(Drive.KeyPress(form.TStopAt, '7') || Drive.KeyPress(form.TStopAt, '\b'));
			// Changing Text alone, without Enter, already updates StopAtTime, the day count and
			// the label.
			form.TStopAt.Text = "120";
			Assert.Equal((120L, 0L), (form.StopAtTime, form.StopAtTimeDays));
			Assert.Equal("120 sec", form.LStopAt.Text);
			Drive.Key(form.TStopAt, Keys.Enter);
			Assert.False(form.TStopAt.Visible);

			// A right click switches the unit to days, where 120 seconds truncates to 0 days.
			Drive.Click(form.LStopAt, MouseButtons.Right);
			Assert.Equal("0 days", form.LStopAt.Text);
			Drive.Click(form.LStopAt);
			form.TStopAt.Text = "2";
			// In days mode the typed 2 is stored as 2 × 86400 = 172800 seconds.
			Assert.Equal((172800L, 2L), (form.StopAtTime, form.StopAtTimeDays));
			Assert.Equal("2 days", form.LStopAt.Text);
			Drive.Key(form.TStopAt, Keys.Escape);
			Assert.False(form.TStopAt.Visible);
			// Clicking the form body also closes an open edit box.
			Drive.Click(form.LStopAt);
			Drive.Click(form);
			Assert.False(form.TStopAt.Visible);
		}

		[Fact]
		public void ThePathLabelAndWithNoFolderTheStatusOpenTheFolderDialog()
		{
			Assert.Equal(Folder, Open(Folder).LOrbiterPath.Text);
			// With no folder set, the status asks for one and its click opens the same folder
			// dialog as the path label.
			SettingsForm form = Open(null);
			Status(form, "Choose the Orbiter folder", form.POrbConnectRed);
			int dialogs = 0;
			// Each click blocks inside a modal dialog, and a WinForms timer still ticks there. It
			// cancels every modal form it finds, so two clicks must count two dialogs.
			Timer closer = new Timer { Interval = 200 };
			Owned.Add(closer);
			closer.Tick += (s, e) => {
				foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					dialogs++;
					open.DialogResult = DialogResult.Cancel;
				}
			};
			closer.Start();
			Drive.Click(form.LOrbiterPath);
			Drive.Click(form.LStatus);
			Assert.Equal(2, dialogs);
			// Cancelling both dialogs leaves OrbiterPath unset.
			Assert.Null(form.OrbiterPath);
		}

		[Fact]
		public void StatusFollowsTheFolderModuleAndLink()
		{
			SettingsForm form = Open(Orbiter(false, null));
			Status(form, "Module is not installed", form.POrbConnectRed);
			// OrbConnect placed after END_MODULES is outside the block and does not count as
			// activated; the next cfg lists it inside, indented, which does.
			Orbiter(true, "ACTIVE_MODULES\nEND_MODULES\nOrbConnect\n");
			Status(form, "Module is not activated", form.POrbConnectRed);
			Orbiter(true, "ACTIVE_MODULES\n  OrbConnect\nEND_MODULES\n");
			Status(form, "Click to connect", form.POrbConnectUp);
			// Setting OrbActivated moves the status to the connected text and pressed image.
			form.OrbActivated = true;
			Status(form, "Connected to Orbiter", form.POrbConnectDown);
		}

		[Fact]
		public void ClickInstallsThePluginFromTheWeb()
		{
			// Serves the stubs/web folder and points OrbConnectURL at its zip, so the install
			// downloads from the local server.
			Web web = new Web(Path.Combine(Web.Root, "stubs", "web"));
			Owned.Add(web);
			Web.Set("OrbConnectURL", web.URL + "OrbConnect.zip");
			SettingsForm form = Open(Orbiter(false, null));
			Status(form, "Module is not installed", form.POrbConnectRed);
			Drive.Click(form.LStatus);
			// OrbConnectTimer runs while the download is in progress and stops when it ends. The
			// zip also supplies Config/OrbConnect.cfg.
			Assert.True(form.OrbConnectTimer.Enabled);
			Assert.True(Drive.Until(() => !form.OrbConnectTimer.Enabled, 10000));
			Assert.True(Installed(Folder));
			Assert.True(File.Exists(Path.Combine(Folder, "Config", "OrbConnect.cfg")));
			Status(form, "Module is not activated", form.POrbConnectRed);
		}

		[Fact]
		public void FailedDownloadOrBadZipLeavesTheModuleNotInstalled()
		{
			// A listener bound to port 0 gets a free port. Accepting the connection by hand lets
			// the test hold the download open and then answer with a body that is not a zip.
			TcpListener server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			Web.Set("OrbConnectURL", "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/OrbConnect.zip");
			SettingsForm form = Open(Orbiter(false, null));
			Drive.Click(form.LStatus);
			Assert.True(Drive.Until(server.Pending, 10000));
			using (TcpClient client = server.AcceptTcpClient())
			{
				// Ticks during the hanging request must leave the status at Installing.. instead
				// of CheckTimer overwriting it.
				Drive.Tick(form.OrbConnectTimer);
				Drive.Tick(form.OrbConnectTimer);
				Drive.Tick(form.CheckTimer);
				Assert.Equal("Installing..", form.LStatus.Text);
				byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: 9\r\n\r\nnot a zip");
				client.GetStream().Write(reply, 0, reply.Length);
			}
			Assert.True(Drive.Until(() => !form.OrbConnectTimer.Enabled, 10000));
			Assert.False(Installed(Folder));
			// With the listener stopped, the second attempt cannot connect, and the folder still
			// has no plug-in.
			server.Stop();
			Drive.Click(form.LStatus);
			Assert.True(Drive.Until(() => !form.OrbConnectTimer.Enabled, 10000));
			Assert.False(Installed(Folder));
			Status(form, "Module is not installed", form.POrbConnectRed);
		}

		[Fact]
		public void ClickActivatesTheModuleInOrbiterCfg()
		{
			SettingsForm form = Open(Orbiter(true, "; scenario\nACTIVE_MODULES\n  ScnEditor\nEND_MODULES\nX = 1\n"));
			Drive.Click(form.LStatus);
			// OrbConnect is inserted as the block's first entry with two spaces of indent, and the
			// lines around the block keep their order.
			Assert.Equal(new[] { "; scenario", "ACTIVE_MODULES", "  OrbConnect", "  ScnEditor", "END_MODULES", "X = 1" },
				File.ReadAllLines(Path.Combine(Folder, "Orbiter.cfg")));
			Status(form, "Click to connect", form.POrbConnectUp);
		}

		[Fact]
		public void ActivatingCreatesTheBlockOrTheFile()
		{
			SettingsForm form = Open(Orbiter(true, "X = 1\n"));
			Drive.Click(form.LStatus);
			// When there is no ACTIVE_MODULES block, one is appended at the end. When Orbiter.cfg
			// is missing altogether, the click creates it, and the status reaches Click to
			// connect.
			Assert.Equal(new[] { "X = 1", "ACTIVE_MODULES", "  OrbConnect", "END_MODULES" }, File.ReadAllLines(Path.Combine(Folder, "Orbiter.cfg")));
			File.Delete(Path.Combine(Folder, "Orbiter.cfg"));
			Drive.Click(form.LStatus);
			Status(form, "Click to connect", form.POrbConnectUp);
		}

		[Fact]
		public void ClickAsksTheCalculatorToConnect()
		{
			TCMenu menu = new TCMenu();
			Owned.Add(menu);
			SettingsForm form = Open(Orbiter(true, "ACTIVE_MODULES\n  OrbConnect\nEND_MODULES\n"));
			// The tick first brings the status to Click to connect; with a TCMenu owner, the
			// status click then starts the menu's OrbConnectTimer. The timer is stopped so it
			// cannot attempt a connection later.
			form.Owner = menu;
			Drive.Tick(form.CheckTimer);
			Drive.Click(form.LStatus);
			Assert.True(menu.OrbConnectTimer.Enabled);
			menu.OrbConnectTimer.Stop();
		}

		[Fact]
		public void DraggingUsesUser32AndTheCalculatorStaysDockedAbove()
		{
			Form owner = new Form { StartPosition = FormStartPosition.Manual, Size = new Size(230, 150) };
			Owned.Add(owner);
			owner.Show();
			SettingsForm form = new SettingsForm { StartPosition = FormStartPosition.Manual };
			Owned.Add(form);
			form.Show(owner);
			// The MouseMove handlers are raised with the left button reported and must not throw;
			// the position checks that follow set Location directly.
			Drive.Mouse(form, "MouseMove");
			Drive.Mouse(form.LOrbiterPath, "MouseMove");
			form.Location = new Point(300, 400);
			// While Moving is 0, moving the settings form drags the owner to sit right above it,
			// at 400 minus the owner's height. With Moving set to 1 the owner stays put.
			Assert.Equal(new Point(300, 400 - owner.Height), owner.Location);
			form.Moving = 1;
			form.Location = new Point(500, 500);
			Assert.Equal(new Point(300, 400 - owner.Height), owner.Location);
		}
	}
}
