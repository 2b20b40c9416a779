/*
 * Runs the settings panel that docks under TCMenu: option checkboxes drawn as two-state pictures,
 * a stop-at value shown in seconds or days, the Orbiter folder, and installing and activating the
 * OrbConnect plug-in. A timer polls Status, which reduces the folder, the plug-in DLL, the
 * ACTIVE_MODULES block of Orbiter.cfg and OrbActivated to a single state string. Clicking LStatus
 * carries out the step for that state. While Installing is set, polling and clicks are held off
 * until OrbConnectTimer sees the WebClient idle and extracts the zip. TCMenu fills the C fields
 * and StopAtTime before the form is shown and copies them back on every update tick.
 */
namespace Time_Calculator {
    using Ionic.Zip;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class SettingsForm : Form {

        /// <summary>
        /// Fills the controls from the fields TCMenu set; ShowStopAt picks days or seconds from
        /// SecondMode.
        /// </summary>
        private void Settings_Load(object sender, EventArgs e) {
            this.LOrbiterPath.Text = this.OrbiterPath;
            this.ShowCheck(this.PConnectStartup, this.CConnectStartup);
            this.ShowCheck(this.PCheckUpdates, this.CCheckUpdates);
            this.ShowCheck(this.PCockpitMode, this.CCockpitMode);
            this.ShowCheck(this.PStopAt, this.CStopAt);
            this.ShowStopAt();
        }

        /// <summary>
        /// Only hides the editor; once it is hidden, TStopAt_TextChanged ignores its text.
        /// </summary>
        private void Controls_LostFocus(object sender, EventArgs e) {
            this.TStopAt.Visible = false;
        }

        /// <summary>
        /// Each checkbox is a picture: flip the flag, then redraw it with ShowCheck. TCMenu copies
        /// the flag on its next update tick.
        /// </summary>
        private void PConnectStartup_Click(object sender, EventArgs e) {
            this.CConnectStartup = !this.CConnectStartup;
            this.ShowCheck(this.PConnectStartup, this.CConnectStartup);
        }

        private void PCheckUpdates_Click(object sender, EventArgs e) {
            this.CCheckUpdates = !this.CCheckUpdates;
            this.ShowCheck(this.PCheckUpdates, this.CCheckUpdates);
        }

        /// <summary>
        /// Internal so TCMenu's tray menu can toggle cockpit mode through the same handler.
        /// </summary>
        internal void PCockpitMode_Click(object sender, EventArgs e) {
            this.CCockpitMode = !this.CCockpitMode;
            this.ShowCheck(this.PCockpitMode, this.CCockpitMode);
        }

        private void PStopAt_Click(object sender, EventArgs e) {
            this.CStopAt = !this.CStopAt;
            this.ShowCheck(this.PStopAt, this.CStopAt);
        }

        /// <summary>
        /// Right click swaps the unit and keeps the stored value. Left click opens the editor
        /// showing the current value in the unit on screen.
        /// </summary>
        private void LStopAt_Click(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                this.SecondMode = this.SecondMode == "Days" ? "Seconds" : "Days";
                this.ShowStopAt();
            } else if (e.Button == MouseButtons.Left) {
                // Filled in while still hidden, so TStopAt_TextChanged leaves the value as it is.
                this.TStopAt.Text = (this.SecondMode == "Days" ? this.StopAtTimeDays : this.StopAtTime).ToString();
                this.TStopAt.Visible = true;
                this.TStopAt.Focus();
                this.TStopAt.SelectAll();
            }
        }

        /// <summary>
        /// Only digits and Backspace get through, so a minus sign or a decimal point can't be
        /// typed.
        /// </summary>
        private void TStopAt_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps StopAtTime (seconds) and StopAtTimeDays in step. Typing 2 days gives 172800 s.
        /// Typing 100000 s gives 1 day, because integer division rounds down. An empty box or a
        /// number too large for long is skipped, and the last good value stays.
        /// </summary>
        private void TStopAt_TextChanged(object sender, EventArgs e) {
            long value;
            if (!this.TStopAt.Visible || !long.TryParse(this.TStopAt.Text, out value)) {
                return;
            }
            if (this.SecondMode == "Days") {
                this.StopAtTimeDays = value;
                this.StopAtTime = value * 86400;
            } else {
                this.StopAtTime = value;
                this.StopAtTimeDays = value / 86400;
            }
            this.ShowStopAt();
        }

        /// <summary>
        /// Closing only hides the box; each valid value was stored as it was typed, so Escape does
        /// not undo it.
        /// </summary>
        private void TStopAt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.TStopAt.Visible = false;
            }
        }

        private void TStopAt_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                this.TStopAt.Visible = false;
            }
        }

        private void LOrbiterPath_Click(object sender, EventArgs e) {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    this.OrbiterPath = dialog.SelectedPath;
                    this.LOrbiterPath.Text = this.OrbiterPath;
                }
            }
        }

        /// <summary>
        /// Picks the icon from the state: the Down image when connected, the Up image when a click
        /// is all that is needed, and the Red image for every state that still needs setup. Text
        /// and image are assigned only when they differ from what is shown.
        /// </summary>
        private void CheckOrbiter_Tick(object sender, EventArgs e) {
            // Skipped during a download so the animated "Installing" text is not overwritten.
            if (this.Installing) {
                return;
            }
            string status = this.Status();
            Image image = this.POrbConnectUp.Image;
            if (status == "Connected to Orbiter") {
                image = this.POrbConnectDown.Image;
            } else if (status != "Click to connect") {
                image = this.POrbConnectRed.Image;
            }
            if (this.LStatus.Text != status) {
                this.LStatus.Text = status;
            }
            if (this.POrbConnect.Image != image) {
                this.POrbConnect.Image = image;
            }
        }

        private void LStatus_Click(object sender, EventArgs e) {
            if (this.Installing) {
                return;
            }
            // Acts on a freshly computed state, not on the text in LStatus.
            switch (this.Status()) {
                case "Choose the Orbiter folder":
                    this.LOrbiterPath_Click(sender, e);
                    break;
                case "Module is not installed":
                    // Any old zip is removed first; File.Delete does nothing when the file is
                    // absent.
                    string file = Path.Combine(Path.GetTempPath(), "OrbConnect.zip");
                    File.Delete(file);
                    this.wc = new System.Net.WebClient();
                    // The download runs in the background. OrbConnectTimer polls wc.IsBusy and
                    // extracts the zip when the download ends.
                    this.wc.DownloadFileAsync(new Uri(ConfigurationManager.AppSettings["OrbConnectURL"]), file);
                    this.Installing = true;
                    this.Counter = 0;
                    this.LStatus.Text = "Installing";
                    this.OrbConnectTimer.Start();
                    break;
                case "Module is not activated":
                    // Latin-1 maps every byte to one char and back, so the other lines are written as they were read.
                    Encoding latin1 = Encoding.GetEncoding(28591);
                    string cfg = Path.Combine(this.OrbiterPath, "Orbiter.cfg");
                    List<string> lines = File.Exists(cfg) ? new List<string>(File.ReadAllLines(cfg, latin1)) : new List<string>();
                    // Adds OrbConnect as the first entry of the block. With no block, a new one is
                    // appended at the end, and the file is created if it is missing.
                    int block = lines.FindIndex(line => line.Trim() == "ACTIVE_MODULES");
                    if (block < 0) {
                        lines.Add("ACTIVE_MODULES");
                        lines.Add("  OrbConnect");
                        lines.Add("END_MODULES");
                    } else {
                        lines.Insert(block + 1, "  OrbConnect");
                    }
                    File.WriteAllLines(cfg, lines, latin1);
                    break;
                case "Click to connect":
                    ((TCMenu)this.Owner).OrbConnectTimer.Start();
                    break;
            }
        }

        /// <summary>
        /// While the download runs, each tick cycles 0 to 3 dots after "Installing". The first tick
        /// that finds the client idle stops the timer and extracts into the Orbiter folder,
        /// overwriting existing files.
        /// </summary>
        private void OrbConnectTimer_Tick(object sender, EventArgs e) {
            if (this.wc.IsBusy) {
                this.Counter = (this.Counter + 1) % 4;
                this.LStatus.Text = "Installing" + new string('.', this.Counter);
                return;
            }
            this.OrbConnectTimer.Stop();
            try {
                using (ZipFile zip = ZipFile.Read(Path.Combine(Path.GetTempPath(), "OrbConnect.zip"))) {
                    zip.ExtractAll(this.OrbiterPath, ExtractExistingFileAction.OverwriteSilently);
                }
            } catch (Exception) {
                // A failed download leaves no zip or a bad one: the module stays not installed.
            }
            // Cleared even after a failure, so polling resumes and Status reports whether the DLL
            // is now there.
            this.Installing = false;
        }

        /// <summary>
        /// A left-button drag over the panel calls TCMenu's ReleaseCapture and SendMessage on this
        /// window, the same way TCMenu_MouseMove does for TCMenu.
        /// </summary>
        private void Menu_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                TCMenu.ReleaseCapture();
                TCMenu.SendMessage(this.Handle, 0xA1, 2, 0);
            }
        }

        /// <summary>
        /// TCMenu sets Moving to 1 while it moves this form itself, which keeps the two Move
        /// handlers from moving each other back. Otherwise the owner is placed with its bottom edge
        /// on this form's top edge.
        /// </summary>
        private void Menu_Move(object sender, EventArgs e) {
            if (this.Moving == 0 && this.Owner != null) {
                this.Owner.Location = new Point(this.Left, this.Top - this.Owner.Height);
            }
        }

        private void ShowCheck(PictureBox box, bool set) {
            box.Image = set ? this.PCheckDown.Image : this.PCheckUp.Image;
        }

        private void ShowStopAt() {
            this.LStopAt.Text = this.SecondMode == "Days" ? this.StopAtTimeDays + " days" : this.StopAtTime + " sec";
        }

        /// <summary>
        /// Checks run in order: the folder exists, the plug-in DLL is present, OrbConnect is listed
        /// inside an ACTIVE_MODULES…END_MODULES block of Orbiter.cfg, and the connection is up. The
        /// first failing check gives the state, and LStatus_Click and CheckOrbiter_Tick match these
        /// exact strings.
        /// </summary>
        private string Status() {
            if (string.IsNullOrEmpty(this.OrbiterPath) || !Directory.Exists(this.OrbiterPath)) {
                return "Choose the Orbiter folder";
            }
            // CInsON also keeps whether the DLL was found.
            this.CInsON = File.Exists(Path.Combine(this.OrbiterPath, "Modules", "Plugin", "OrbConnect.dll"));
            if (!this.CInsON) {
                return "Module is not installed";
            }
            bool listed = false;
            string cfg = Path.Combine(this.OrbiterPath, "Orbiter.cfg");
            if (File.Exists(cfg)) {
                bool inBlock = false;
                // Only whole trimmed lines match. An OrbConnect line outside the block does not
                // count, and a missing Orbiter.cfg counts as not activated.
                foreach (string line in File.ReadAllLines(cfg)) {
                    string text = line.Trim();
                    if (text == "ACTIVE_MODULES") {
                        inBlock = true;
                    } else if (text == "END_MODULES") {
                        inBlock = false;
                    } else if (inBlock && text == "OrbConnect") {
                        listed = true;
                    }
                }
            }
            if (!listed) {
                return "Module is not activated";
            }
            // OrbActivated is set by TCMenu when it connects and cleared when it disconnects.
            return this.OrbActivated ? "Connected to Orbiter" : "Click to connect";
        }
    }
}
