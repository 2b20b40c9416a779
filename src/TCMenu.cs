/*
 * Drives the main window, which holds a departure date, an arrival date and the journey between
 * them. Either date or the journey can be edited while the others follow, and a countdown moves
 * the departure toward the arrival. Handlers only change fields and call Recompute;
 * UpdateTimer_Tick redraws every label from those fields. When Orb:Connect is linked, the
 * departure and the time after arrival follow Orbiter's simulated MJD, and in cockpit mode the
 * window hides outside the cockpit view. Settings load from and save to an XML file in the user's
 * local app data, and SettingsForm's fields hold the live copy in between.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ionic.Zip;

namespace Time_Calculator
{
	public partial class TCMenu
	{

		#region Calculadora

		/// <summary>
		/// The date being edited; Mode selects departure or arrival.
		/// </summary>
		private DateTime ShownDate
		{
			get
			{
				return Mode == "Departure" ? DepartureDate : ArrivalDate;
			}
		}

		/// <summary>
		/// True only while connected and after at least one SimMJD value has arrived;
		/// Cliente_ConexionTerminada clears OrbiterMJD.
		/// </summary>
		private bool Linked
		{
			get
			{
				return SettingsForm.OrbActivated && OrbiterMJD != null;
			}
		}

		/// <summary>
		/// MJD is the Julian date minus 2400000.5, written with five decimals (under a second) and
		/// a dot in every culture.
		/// </summary>
		private string toMJD(DateTime aDate)
		{
			return (toJulian(aDate) - 2400000.5).ToString("F5", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Recomputes every derived field from the two dates. Seconds are floored, so a departure
		/// 1.5 s after the arrival gives -2. JourneyDays then truncates toward zero, so -2 s gives
		/// 0 days and 100000 s gives 1.
		/// </summary>
		private void Recompute()
		{
			JourneySeconds = (long)Math.Floor((ArrivalDate - DepartureDate).TotalSeconds);
			JourneyDays = JourneySeconds / 86400;
			DepartureMJD = toMJD(DepartureDate);
			ArrivalMJD = toMJD(ArrivalDate);
		}

		private void SetDate(DateTime aDate)
		{
			if (Mode == "Departure")
			{
				DepartureDate = aDate;
			}
			else
			{
				ArrivalDate = aDate;
			}
			Recompute();
		}

		/// <summary>
		/// Keeps the shown date and moves the other one. From a departure, the arrival becomes
		/// Value seconds later; from an arrival, the departure becomes Value seconds earlier. Limit
		/// is the room left up to TDate's MaxDate or down to its MinDate, so the moved date stays
		/// within the picker's range. Too large a value changes neither date and shows a message.
		/// </summary>
		private void SetSeconds(long Value)
		{
			DateTime Shown = ShownDate;
			double Limit = Mode == "Departure" ? (TDate.MaxDate - Shown).TotalSeconds : (Shown - TDate.MinDate).TotalSeconds;
			if (Value > Limit)
			{
				ShowInfo("The date would be out of range");
				return;
			}
			if (Mode == "Departure")
			{
				ArrivalDate = Shown.AddSeconds(Value);
			}
			else
			{
				DepartureDate = Shown.AddSeconds(-Value);
			}
			Recompute();
		}

		/// <summary>
		/// The message is shown until TickCount passes a deadline 3 s ahead. UpdateTimer_Tick tests
		/// this by subtraction, which keeps the right sign when TickCount wraps.
		/// </summary>
		private void ShowInfo(string Message)
		{
			InfoMessage = Message;
			InfoMessageDuration = Environment.TickCount + 3000;
		}

		private void ShowFrame(bool Open)
		{
			PUp.Visible = Open;
			PDown.Visible = Open;
			PLeft.Visible = Open;
			PRight.Visible = Open;
		}

		/// <summary>
		/// Settings is what the timers read and what is saved on close. StopAtTimeDays is not
		/// copied, because load derives it from StopAtTime.
		/// </summary>
		private void CopyOptions()
		{
			Settings.ConnectStartup = SettingsForm.CConnectStartup;
			Settings.CheckUpdates = SettingsForm.CCheckUpdates;
			Settings.CockpitMode = SettingsForm.CCockpitMode;
			Settings.StopAt = SettingsForm.CStopAt;
			Settings.StopAtTime = SettingsForm.StopAtTime;
			Settings.OrbiterPath = SettingsForm.OrbiterPath;
		}

		private void UpdateTimer_Tick(object sender, EventArgs e)
		{
			LMode.Text = Mode + " Date";
			if (DateMode == "Date")
			{
				LDate.Text = ShownDate.ToString("dd/MM/yyyy - HH:mm", CultureInfo.InvariantCulture);
			}
			else
			{
				LDate.Text = Mode == "Departure" ? DepartureMJD : ArrivalMJD;
			}

			DateTime From = DepartureDate;
			DateTime To = ArrivalDate;
			// After arrival, the breakdown shows the extra time past ArrivalDate instead of the
			// journey.
			if (AdditionalOn)
			{
				Seconds.Text = SecondMode == "Seconds" ? "+" + AdditionalSeconds + " sec" : "+" + AdditionalDays + " days";
				From = ArrivalDate;
				To = ArrivalDate.AddSeconds(AdditionalSeconds);
			}
			else
			{
				Seconds.Text = SecondMode == "Seconds" ? JourneySeconds + " sec" : JourneyDays + " days";
			}
			// A negative journey is broken down by its absolute length.
			if (To < From)
			{
				DateTime Earlier = To;
				To = From;
				From = Earlier;
			}
			// Counts whole years, then whole months, and puts the rest into days, hours and
			// minutes. Example, 31 Jan 2020 to 1 Mar 2021: 1 year, and From becomes 31 Jan 2021.
			// The month guess of 2 lands on 31 Mar, which is past the end, so it drops to 1.
			// AddMonths(1) clamps to 28 Feb, leaving 1 day.
			int WholeYears = To.Year - From.Year;
			if (From.AddYears(WholeYears) > To)
			{
				WholeYears -= 1;
			}
			From = From.AddYears(WholeYears);
			int WholeMonths = (To.Year - From.Year) * 12 + To.Month - From.Month;
			if (From.AddMonths(WholeMonths) > To)
			{
				WholeMonths -= 1;
			}
			TimeSpan Rest = To - From.AddMonths(WholeMonths);
			Years.Text = WholeYears.ToString();
			Months.Text = WholeMonths.ToString();
			Days.Text = Rest.Days.ToString();
			Hours.Text = Rest.Hours.ToString();
			Minutes.Text = Rest.Minutes.ToString();

			// Falls back to DefaultMessage once the deadline has passed or when no message was
			// set.
			LInfo.Text = InfoMessage != null && Environment.TickCount - InfoMessageDuration < 0 ? InfoMessage : DefaultMessage;
			CopyOptions();
			menuCockpitMode.Checked = Settings.CockpitMode;
		}

		private void LMode_Click(object sender, MouseEventArgs e)
		{
			Mode = Mode == "Departure" ? "Arrival" : "Departure";
		}

		/// <summary>
		/// Right click switches between date and MJD display. Left click opens the matching editor
		/// on the shown date and draws the frame around it.
		/// </summary>
		private void LDate_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				DateMode = DateMode == "Date" ? "MJD" : "Date";
				return;
			}
			if (DateMode == "Date")
			{
				TDate.Value = ShownDate;
				TDate.Visible = true;
				TDate.Focus();
			}
			else
			{
				TMJD.Text = Mode == "Departure" ? DepartureMJD : ArrivalMJD;
				TMJD.Visible = true;
				TMJD.Focus();
				TMJD.SelectAll();
			}
			ShowFrame(true);
		}

		/// <summary>
		/// Changes made while the picker is hidden are ignored, such as LDate_Click setting its
		/// Value before showing it. While the picker is open, every change applies at once.
		/// </summary>
		private void TDate_ValueChanged(object sender, EventArgs e)
		{
			if (TDate.Visible)
			{
				SetDate(TDate.Value);
			}
		}

		private void TDate_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				TDate_LostFocus(sender, e);
			}
		}

		private void TDate_LostFocus(object sender, EventArgs e)
		{
			TDate.Visible = false;
			ShowFrame(false);
		}

		private void TMJD_LostFocus(object sender, EventArgs e)
		{
			TMJD.Visible = false;
			ShowFrame(false);
		}

		private void Controls_LostFocus(object sender, EventArgs e)
		{
			TDate_LostFocus(sender, e);
			TMJD_LostFocus(sender, e);
			TSeconds_LostFocus(sender, e);
		}

		/// <summary>
		/// Digits and Backspace always pass. A point passes only if the text left after replacing
		/// the selection has none, so at most one point can be typed.
		/// </summary>
		private void TMJD_KeyPress(object sender, KeyPressEventArgs e)
		{
			bool Digit = e.KeyChar >= '0' && e.KeyChar <= '9';
			bool Point = e.KeyChar == '.' && !TMJD.Text.Remove(TMJD.SelectionStart, TMJD.SelectionLength).Contains(".");
			e.Handled = !(Digit || Point || e.KeyChar == (char)Keys.Back);
		}

		private void TMJD_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				TMJD_LostFocus(sender, e);
			}
		}

		/// <summary>
		/// Enter accepts an MJD only if it parses with a dot and lies within the picker's date
		/// range. Otherwise the editor stays open and a message is shown.
		/// </summary>
		private void TMJD_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
			{
				return;
			}
			double MJD;
			if (double.TryParse(TMJD.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out MJD)
				&& MJD >= toJulian(TDate.MinDate) - 2400000.5 && MJD <= toJulian(TDate.MaxDate) - 2400000.5)
			{
				SetDate(fromJulian(MJD + 2400000.5));
				TMJD_LostFocus(sender, e);
			}
			else
			{
				ShowInfo("The MJD is not valid");
			}
		}

		/// <summary>
		/// Right click switches between seconds and days. Left click opens the journey editor, but
		/// not after arrival, when the label shows extra time instead.
		/// </summary>
		private void Seconds_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				SecondMode = SecondMode == "Seconds" ? "Days" : "Seconds";
				return;
			}
			if (AdditionalOn)
			{
				return;
			}
			TSeconds.Text = SecondMode == "Seconds" ? JourneySeconds.ToString() : JourneyDays.ToString();
			TSeconds.Visible = true;
			TSeconds.Focus();
			TSeconds.SelectAll();
		}

		private void TSeconds_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back);
		}

		/// <summary>
		/// Every valid edit applies at once. Days are multiplied by 86400, so 3 gives 259200 s.
		/// Each edit moves the other date away from the shown date, not from the previous edit.
		/// </summary>
		private void TSeconds_TextChanged(object sender, EventArgs e)
		{
			long Value;
			if (TSeconds.Visible && long.TryParse(TSeconds.Text, out Value))
			{
				SetSeconds(SecondMode == "Seconds" ? Value : Value * 86400);
			}
		}

		private void TSeconds_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				TSeconds_LostFocus(sender, e);
			}
		}

		/// <summary>
		/// Enter on an empty box keeps it open and asks for a number.
		/// </summary>
		private void TSeconds_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
			{
				return;
			}
			if (TSeconds.Text == "")
			{
				ShowInfo(SecondMode == "Seconds" ? "Type a number of seconds" : "Type a number of days");
			}
			else
			{
				TSeconds_LostFocus(sender, e);
			}
		}

		/// <summary>
		/// Sets the shown date to Orbiter's date when linked, and to the local clock otherwise.
		/// </summary>
		private void PMain_Click(object sender, MouseEventArgs e)
		{
			PMain.Image = PMainDown.Image;
			SetDate(Linked ? OrbiterDate : DateTime.Now);
		}

		private void PMain_MouseUp(object sender, MouseEventArgs e)
		{
			PMain.Image = PMainUp.Image;
		}

		private void PMain_MouseLeave(object sender, EventArgs e)
		{
			PMain.Image = PMainUp.Image;
		}

		private void ShowAdditional(bool Show)
		{
			PAdditional.Visible = Show;
			SettingsForm.PAdditional.Visible = Show;
		}

		/// <summary>
		/// A click during the after-arrival count ends it; otherwise the click starts or stops the
		/// journey countdown. Starting clears StopAtB so the stop-at pause can fire again on this
		/// run.
		/// </summary>
		private void PTimer_Click(object sender, MouseEventArgs e)
		{
			if (AdditionalOn)
			{
				AdditionalOn = false;
				AdditionalTimer.Stop();
				ShowAdditional(false);
				PTimer.Image = PTimerUp.Image;
				return;
			}
			JourneyOn = !JourneyOn;
			if (JourneyOn)
			{
				Settings.StopAtB = false;
				JourneyTimer.Start();
				PTimer.Image = PTimerDown.Image;
			}
			else
			{
				JourneyTimer.Stop();
				PTimer.Image = PTimerUp.Image;
			}
		}

		/// <summary>
		/// When linked, the departure jumps to Orbiter's date. Otherwise it moves forward one
		/// second per tick.
		/// </summary>
		private void JourneyTimer_Tick(object sender, EventArgs e)
		{
			DepartureDate = Linked ? OrbiterDate : DepartureDate.AddSeconds(1);
			Recompute();
			// Sends one pause command when the remaining journey reaches StopAtTime; StopAtB
			// blocks repeats until the countdown is restarted.
			if (Linked && Settings.StopAt && !Settings.StopAtB && JourneySeconds <= Settings.StopAtTime)
			{
				Cliente.EnviarDatos("ORB:SetPause:1");
				Settings.StopAtB = true;
				ShowInfo("Orbiter paused at T-" + Settings.StopAtTime + " sec");
			}
			// At or past arrival, the countdown hands over to the after-arrival timer, which
			// starts from the overshoot: a departure 3 s past the arrival starts it at 3 s.
			if (JourneySeconds <= 0)
			{
				JourneyOn = false;
				JourneyTimer.Stop();
				AdditionalOn = true;
				AdditionalSeconds = -JourneySeconds;
				AdditionalDays = AdditionalSeconds / 86400;
				AdditionalTimer.Start();
				ShowAdditional(true);
				ShowInfo("You have arrived");
			}
		}

		/// <summary>
		/// When linked, the extra time is Orbiter's date minus the arrival, floored. Otherwise it
		/// counts one second per tick.
		/// </summary>
		private void AdditionalTimer_Tick(object sender, EventArgs e)
		{
			AdditionalSeconds = Linked ? (long)Math.Floor((OrbiterDate - ArrivalDate).TotalSeconds) : AdditionalSeconds + 1;
			AdditionalDays = AdditionalSeconds / 86400;
		}

		#endregion

		#region Ventana

		private string SettingsFile
		{
			get
			{
				return Path.Combine(Application.LocalUserAppDataPath, "Settings.xml");
			}
		}

		/// <summary>
		/// Loads saved settings and window position if the file exists; otherwise Settings keeps
		/// its initial values. Both dates then start at the current minute, giving a zero journey.
		/// One tick runs at once so the labels are not empty.
		/// </summary>
		private void TCMenu_Load(object sender, EventArgs e)
		{
			if (File.Exists(SettingsFile))
			{
				using (FileStream File = new FileStream(SettingsFile, FileMode.Open))
				{
					Settings = (SettingsST)new XmlSerializer(typeof(SettingsST)).Deserialize(File);
				}
				StartPosition = FormStartPosition.Manual;
				Location = new Point(Settings.XX, Settings.YY);
			}
			SettingsForm.OrbiterPath = Settings.OrbiterPath;
			SettingsForm.CConnectStartup = Settings.ConnectStartup;
			SettingsForm.CCheckUpdates = Settings.CheckUpdates;
			SettingsForm.CCockpitMode = Settings.CockpitMode;
			SettingsForm.CStopAt = Settings.StopAt;
			SettingsForm.StopAtTime = Settings.StopAtTime;
			// Days are derived with integer division, so 100000 s shows as 1 day.
			SettingsForm.StopAtTimeDays = Settings.StopAtTime / 86400;

			DateTime Now = DateTime.Now;
			DepartureDate = new DateTime(Now.Year, Now.Month, Now.Day, Now.Hour, Now.Minute, 0);
			ArrivalDate = DepartureDate;
			Recompute();
			UpdateTimer_Tick(sender, e);

			Cliente.DatosRecibidos += Cliente_DatosRecibidos;
			if (Settings.ConnectStartup)
			{
				// The connection is made later, from the timer tick, not during load.
				OrbConnectTimer.Start();
			}
		}

		private void TCMenu_Shown(object sender, EventArgs e)
		{
			if (Settings.CheckUpdates)
			{
				CheckUpdates();
			}
		}

		/// <summary>
		/// Overwrites the settings file with the options and the window position. Closing through
		/// Cerrar raises no disconnect event. Hiding NotifyIcon removes the tray icon.
		/// </summary>
		private void TCMenu_FormClosing(object sender, FormClosingEventArgs e)
		{
			CopyOptions();
			Settings.XX = Left;
			Settings.YY = Top;
			using (FileStream File = new FileStream(SettingsFile, FileMode.Create))
			{
				new XmlSerializer(typeof(SettingsST)).Serialize(File, Settings);
			}
			Cliente.Cerrar();
			NotifyIcon.Visible = false;
		}

		/// <summary>
		/// Moving = 1 marks this as TCMenu's own move, so SettingsForm.Menu_Move does not move
		/// TCMenu back.
		/// </summary>
		private void TCMenu_Move(object sender, EventArgs e)
		{
			if (SettingsForm.Visible)
			{
				SettingsForm.Moving = 1;
				SettingsForm.Location = new Point(Left, Bottom);
				SettingsForm.Moving = 0;
			}
		}

		private void TCMenu_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				ReleaseCapture();
				SendMessage(Handle, 0xA1, 2, 0);
			}
		}

		private void PClose_MouseEnter(object sender, EventArgs e)
		{
			PClose.Image = PCloseSel.Image;
		}

		private void PClose_MouseDown(object sender, MouseEventArgs e)
		{
			PClose.Image = PCloseDown.Image;
		}

		private void PClose_MouseUp(object sender, MouseEventArgs e)
		{
			PClose.Image = PCloseSel.Image;
		}

		private void PClose_MouseLeave(object sender, EventArgs e)
		{
			PClose.Image = PCloseUp.Image;
		}

		/// <summary>
		/// Hides both windows without closing; the tray menu's Show brings TCMenu back.
		/// </summary>
		private void PClose_Click(object sender, MouseEventArgs e)
		{
			SettingsForm.Hide();
			PSettings.Image = PSettingsUp.Image;
			Hide();
		}

		/// <summary>
		/// Shown with this form as owner, which SettingsForm's Menu_Move and LStatus_Click need,
		/// then placed against TCMenu's bottom edge.
		/// </summary>
		private void PSettings_Click(object sender, MouseEventArgs e)
		{
			if (SettingsForm.Visible)
			{
				SettingsForm.Hide();
				PSettings.Image = PSettingsUp.Image;
				return;
			}
			SettingsForm.Moving = 1;
			SettingsForm.Show(this);
			SettingsForm.Location = new Point(Left, Bottom);
			SettingsForm.Moving = 0;
			PSettings.Image = PSettingsDown.Image;
		}

		private void menuShowTimeCalculator_Click(object sender, EventArgs e)
		{
			Show();
		}

		private void menuCockpitMode_Click(object sender, EventArgs e)
		{
			SettingsForm.PCockpitMode_Click(sender, e);
		}

		private void menuCheckUpdates_Click(object sender, EventArgs e)
		{
			CheckUpdates();
		}

		private void menuExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Reads a number from version.txt, parsed with a dot, and compares it with Version. If it
		/// is newer, update.zip goes to a temp file through DownloadFile and is extracted into an
		/// Update folder beside the program. Any failure (network, parsing, zip) ends in a single
		/// message.
		/// </summary>
		private void CheckUpdates()
		{
			string UpdateURL = ConfigurationManager.AppSettings["UpdateURL"];
			try
			{
				wc = new WebClient();
				double Latest = double.Parse(wc.DownloadString(UpdateURL + "version.txt").Trim(), CultureInfo.InvariantCulture);
				if (Latest > Version)
				{
					string Location = Path.Combine(Path.GetTempPath(), "Time_Calculator_update.zip");
					DownloadFile(UpdateURL + "update.zip", Location);
					using (ZipFile Update = ZipFile.Read(Location))
					{
						Update.ExtractAll(Path.Combine(Application.StartupPath, "Update"), ExtractExistingFileAction.OverwriteSilently);
					}
					ShowInfo("Version " + Latest.ToString(CultureInfo.InvariantCulture) + " downloaded");
				}
				else
				{
					ShowInfo("Time Calculator is up to date");
				}
			}
			catch (Exception)
			{
				ShowInfo("The update check failed");
			}
		}

		#endregion

		#region Orbiter

		/// <summary>
		/// Stops itself and tries to connect once; a refused connection shows a message and is not
		/// retried.
		/// </summary>
		private void OrbConnectTimer_Tick(object sender, EventArgs e)
		{
			OrbConnectTimer.Stop();
			try
			{
				Cliente.Conectar();
			}
			catch (System.Net.Sockets.SocketException)
			{
				ShowInfo("Orbiter is not running");
			}
		}

		/// <summary>
		/// Sends two SUBSCRIBE lines. Their answers carry the IDs that later update lines are keyed
		/// by. FirstConnect makes the first MJD value realign the dates.
		/// </summary>
		private void Cliente_ConexionEstablecida()
		{
			FirstConnect = true;
			SettingsForm.OrbActivated = true;
			Cliente.EnviarDatos("SUBSCRIBE:5:ORB:SimMJD");
			Cliente.EnviarDatos("SUBSCRIBE:2:CAMERA:IsInternal");
			ShowInfo("Connected to Orbiter");
		}

		/// <summary>
		/// Raised on Cliente's reader thread, so the handler first re-enters itself on the UI
		/// thread. Lines have the form key=value: the answer to a SUBSCRIBE line stores its ID, and
		/// later lines keyed by that ID carry the value.
		/// </summary>
		private void Cliente_DatosRecibidos(string Datos)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Cliente.DatosRecibidosEventHandler(Cliente_DatosRecibidos), Datos);
				return;
			}
			int Igual = Datos.IndexOf('=');
			if (Igual < 0)
			{
				return;
			}
			string Clave = Datos.Substring(0, Igual);
			string Valor = Datos.Substring(Igual + 1);
			if (Clave == "SUBSCRIBE:5:ORB:SimMJD")
			{
				IDSimTime = Valor;
			}
			else if (Clave == "SUBSCRIBE:2:CAMERA:IsInternal")
			{
				IDCamera = Valor;
			}
			else if (Clave == IDSimTime)
			{
				OrbiterMJD = Valor;
				OrbiterDate = fromJulian(double.Parse(Valor, CultureInfo.InvariantCulture) + 2400000.5);
				// After a connect, the departure moves to Orbiter's date and the arrival keeps the
				// same journey length: a 3600 s journey stays 3600 s.
				if (FirstConnect)
				{
					FirstConnect = false;
					long Journey = JourneySeconds;
					DepartureDate = OrbiterDate;
					ArrivalDate = DepartureDate.AddSeconds(Journey);
					Recompute();
				}
			}
			else if (Clave == IDCamera && Settings.CockpitMode)
			{
				Visible = Valor == "1";
			}
		}

		/// <summary>
		/// Clearing OrbiterMJD makes Linked false, so the timers go back to counting locally.
		/// </summary>
		private void Cliente_ConexionTerminada()
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Cliente.ConexionTerminadaEventHandler(Cliente_ConexionTerminada));
				return;
			}
			SettingsForm.OrbActivated = false;
			IDSimTime = null;
			IDCamera = null;
			OrbiterMJD = null;
			ShowInfo("Disconnected from Orbiter");
		}

		#endregion

	}
}
