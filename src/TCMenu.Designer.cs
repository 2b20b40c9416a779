using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using gLabel;
using Ionic.Zip;
using System.IO;
using System.Net;

namespace Time_Calculator
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class TCMenu : Form
	{

		public TCMenu()
		{
			Click += this.Controls_LostFocus;
			Load += this.TCMenu_Load;
			Shown += this.TCMenu_Shown;
			MouseMove += this.TCMenu_MouseMove;
			Move += this.TCMenu_Move;
			FormClosing += this.TCMenu_FormClosing;
			Version = 2.0;
			Mode = "Departure";
			DateMode = "Date";
			SecondMode = "Seconds";
			DefaultMessage = "Time Calculator 2.0";
			SettingsForm = new SettingsForm();
			Cliente = new Cliente();
			Cliente.ConexionTerminada += this.Cliente_ConexionTerminada;
			Cliente.ConexionEstablecida += this.Cliente_ConexionEstablecida;

			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCMenu));
			gLabel.cBlendItems LModeBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems MinutesBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems HoursBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems DaysBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems MonthsBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems LMinutesBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems LHoursBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems LDaysBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems LMonthsBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems LYearsBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems LInfoBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems LDateBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems SecondsBlend = new gLabel.cBlendItems();
			gLabel.cBlendItems YearsBlend = new gLabel.cBlendItems();
			this.PTimer = new System.Windows.Forms.PictureBox();
			this.PTimerDown = new System.Windows.Forms.PictureBox();
			this.PTimerUp = new System.Windows.Forms.PictureBox();
			this.TDate = new System.Windows.Forms.DateTimePicker();
			this.PClose = new System.Windows.Forms.PictureBox();
			this.PCloseDown = new System.Windows.Forms.PictureBox();
			this.PCloseUp = new System.Windows.Forms.PictureBox();
			this.JourneyTimer = new System.Windows.Forms.Timer(this.components);
			this.AdditionalTimer = new System.Windows.Forms.Timer(this.components);
			this.OrbConnectTimer = new System.Windows.Forms.Timer(this.components);
			this.LMode = new gLabel.gLabel();
			this.Minutes = new gLabel.gLabel();
			this.Hours = new gLabel.gLabel();
			this.Days = new gLabel.gLabel();
			this.Months = new gLabel.gLabel();
			this.LMinutes = new gLabel.gLabel();
			this.LHours = new gLabel.gLabel();
			this.LDays = new gLabel.gLabel();
			this.LMonths = new gLabel.gLabel();
			this.LYears = new gLabel.gLabel();
			this.LInfo = new gLabel.gLabel();
			this.LDate = new gLabel.gLabel();
			this.PMain = new System.Windows.Forms.PictureBox();
			this.PMainUp = new System.Windows.Forms.PictureBox();
			this.PMainDown = new System.Windows.Forms.PictureBox();
			this.TSeconds = new System.Windows.Forms.TextBox();
			this.Seconds = new gLabel.gLabel();
			this.Years = new gLabel.gLabel();
			this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
			this.TMJD = new System.Windows.Forms.TextBox();
			this.PDown = new System.Windows.Forms.PictureBox();
			this.PLeft = new System.Windows.Forms.PictureBox();
			this.PUp = new System.Windows.Forms.PictureBox();
			this.PRight = new System.Windows.Forms.PictureBox();
			this.PCloseSel = new System.Windows.Forms.PictureBox();
			this.NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.NotifyMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuShowTimeCalculator = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparador1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuCockpitMode = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparador2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuCheckUpdates = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparador3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.PAdditional = new System.Windows.Forms.PictureBox();
			this.PSettings = new System.Windows.Forms.PictureBox();
			this.PSettingsUp = new System.Windows.Forms.PictureBox();
			this.PSettingsDown = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.PTimer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PTimerDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PTimerUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PCloseDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PCloseUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PMainUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PMainDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PCloseSel)).BeginInit();
			this.NotifyMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PAdditional)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PSettingsUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PSettingsDown)).BeginInit();
			this.SuspendLayout();
			//
			// PTimer
			//
			this.PTimer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PTimer.Image = ((System.Drawing.Image)(resources.GetObject("PTimer.Image")));
			this.PTimer.Location = new System.Drawing.Point(74, 59);
			this.PTimer.Name = "PTimer";
			this.PTimer.Size = new System.Drawing.Size(25, 15);
			this.PTimer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PTimer.TabIndex = 3;
			this.PTimer.TabStop = false;
			this.PTimer.Click += (sender, e) => this.PTimer_Click(sender, (System.Windows.Forms.MouseEventArgs)e);
			this.PTimer.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// PTimerDown
			//
			this.PTimerDown.Image = ((System.Drawing.Image)(resources.GetObject("PTimerDown.Image")));
			this.PTimerDown.Location = new System.Drawing.Point(74, 59);
			this.PTimerDown.Name = "PTimerDown";
			this.PTimerDown.Size = new System.Drawing.Size(25, 15);
			this.PTimerDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PTimerDown.TabIndex = 5;
			this.PTimerDown.TabStop = false;
			this.PTimerDown.Visible = false;
			//
			// PTimerUp
			//
			this.PTimerUp.Image = ((System.Drawing.Image)(resources.GetObject("PTimerUp.Image")));
			this.PTimerUp.Location = new System.Drawing.Point(74, 59);
			this.PTimerUp.Name = "PTimerUp";
			this.PTimerUp.Size = new System.Drawing.Size(25, 15);
			this.PTimerUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PTimerUp.TabIndex = 4;
			this.PTimerUp.TabStop = false;
			this.PTimerUp.Visible = false;
			//
			// TDate
			//
			this.TDate.CustomFormat = " dd/MM/yyyy - HH:mm";
			this.TDate.Font = new System.Drawing.Font("Segoe UI Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TDate.Location = new System.Drawing.Point(113, 15);
			this.TDate.MaxDate = new System.DateTime(3227, 10, 31, 0, 0, 0, 0);
			this.TDate.MinDate = new System.DateTime(1858, 11, 18, 0, 0, 0, 0);
			this.TDate.Name = "TDate";
			this.TDate.Size = new System.Drawing.Size(133, 22);
			this.TDate.TabIndex = 25;
			this.TDate.Visible = false;
			this.TDate.LostFocus += new System.EventHandler(this.TDate_LostFocus);
			this.TDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TDate_KeyPress);
			this.TDate.ValueChanged += new System.EventHandler(this.TDate_ValueChanged);
			//
			// PClose
			//
			this.PClose.BackColor = System.Drawing.Color.FromArgb(47, 79, 117);
			this.PClose.Image = ((System.Drawing.Image)(resources.GetObject("PClose.Image")));
			this.PClose.Location = new System.Drawing.Point(12, 61);
			this.PClose.Name = "PClose";
			this.PClose.Size = new System.Drawing.Size(12, 12);
			this.PClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PClose.TabIndex = 4;
			this.PClose.TabStop = false;
			this.PClose.MouseLeave += new System.EventHandler(this.PClose_MouseLeave);
			this.PClose.MouseEnter += new System.EventHandler(this.PClose_MouseEnter);
			this.PClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PClose_MouseDown);
			this.PClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PClose_MouseUp);
			this.PClose.Click += (sender, e) => this.PClose_Click(sender, (System.Windows.Forms.MouseEventArgs)e);
			//
			// PCloseDown
			//
			this.PCloseDown.BackColor = System.Drawing.Color.FromArgb(47, 79, 117);
			this.PCloseDown.Image = ((System.Drawing.Image)(resources.GetObject("PCloseDown.Image")));
			this.PCloseDown.Location = new System.Drawing.Point(12, 61);
			this.PCloseDown.Name = "PCloseDown";
			this.PCloseDown.Size = new System.Drawing.Size(12, 12);
			this.PCloseDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PCloseDown.TabIndex = 4;
			this.PCloseDown.TabStop = false;
			this.PCloseDown.Visible = false;
			//
			// PCloseUp
			//
			this.PCloseUp.BackColor = System.Drawing.Color.FromArgb(47, 79, 117);
			this.PCloseUp.Image = ((System.Drawing.Image)(resources.GetObject("PCloseUp.Image")));
			this.PCloseUp.Location = new System.Drawing.Point(12, 61);
			this.PCloseUp.Name = "PCloseUp";
			this.PCloseUp.Size = new System.Drawing.Size(12, 12);
			this.PCloseUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PCloseUp.TabIndex = 4;
			this.PCloseUp.TabStop = false;
			this.PCloseUp.Visible = false;
			//
			// JourneyTimer
			//
			this.JourneyTimer.Interval = 1000;
			this.JourneyTimer.Tick += new System.EventHandler(this.JourneyTimer_Tick);
			//
			// AdditionalTimer
			//
			this.AdditionalTimer.Interval = 1000;
			this.AdditionalTimer.Tick += new System.EventHandler(this.AdditionalTimer_Tick);
			//
			// OrbConnectTimer
			//
			this.OrbConnectTimer.Interval = 1;
			this.OrbConnectTimer.Tick += new System.EventHandler(this.OrbConnectTimer_Tick);
			//
			// LMode
			//
			this.LMode.BackColor = System.Drawing.Color.Transparent;
			this.LMode.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LMode.ForeColor = System.Drawing.Color.MistyRose;
			LModeBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			LModeBlend.iPoint = new float[] { 0F, 1F };
			this.LMode.ForeColorBlend = LModeBlend;
			this.LMode.Glow = 5;
			this.LMode.GlowColor = System.Drawing.Color.MistyRose;
			this.LMode.GlowState = false;
			this.LMode.Location = new System.Drawing.Point(9, 17);
			this.LMode.Name = "LMode";
			this.LMode.Size = new System.Drawing.Size(102, 15);
			this.LMode.TabIndex = 19;
			this.LMode.Text = "Departure Date";
			this.LMode.Click += (sender, e) => this.LMode_Click(sender, (System.Windows.Forms.MouseEventArgs)e);
			//
			// Minutes
			//
			this.Minutes.BackColor = System.Drawing.Color.Transparent;
			this.Minutes.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Minutes.ForeColor = System.Drawing.Color.Tomato;
			MinutesBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			MinutesBlend.iPoint = new float[] { 0F, 1F };
			this.Minutes.ForeColorBlend = MinutesBlend;
			this.Minutes.Glow = 7;
			this.Minutes.GlowColor = System.Drawing.Color.DarkOliveGreen;
			this.Minutes.GlowState = false;
			this.Minutes.Location = new System.Drawing.Point(175, 38);
			this.Minutes.Name = "Minutes";
			this.Minutes.Size = new System.Drawing.Size(14, 15);
			this.Minutes.TabIndex = 20;
			this.Minutes.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.Minutes.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// Hours
			//
			this.Hours.BackColor = System.Drawing.Color.Transparent;
			this.Hours.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Hours.ForeColor = System.Drawing.Color.Tomato;
			HoursBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			HoursBlend.iPoint = new float[] { 0F, 1F };
			this.Hours.ForeColorBlend = HoursBlend;
			this.Hours.Glow = 7;
			this.Hours.GlowColor = System.Drawing.Color.DarkOliveGreen;
			this.Hours.GlowState = false;
			this.Hours.Location = new System.Drawing.Point(136, 38);
			this.Hours.Name = "Hours";
			this.Hours.Size = new System.Drawing.Size(14, 15);
			this.Hours.TabIndex = 17;
			this.Hours.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.Hours.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// Days
			//
			this.Days.BackColor = System.Drawing.Color.Transparent;
			this.Days.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Days.ForeColor = System.Drawing.Color.Tomato;
			DaysBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			DaysBlend.iPoint = new float[] { 0F, 1F };
			this.Days.ForeColorBlend = DaysBlend;
			this.Days.Glow = 7;
			this.Days.GlowColor = System.Drawing.Color.DarkOliveGreen;
			this.Days.GlowState = false;
			this.Days.Location = new System.Drawing.Point(100, 38);
			this.Days.Name = "Days";
			this.Days.Size = new System.Drawing.Size(14, 15);
			this.Days.TabIndex = 18;
			this.Days.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.Days.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// Months
			//
			this.Months.BackColor = System.Drawing.Color.Transparent;
			this.Months.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Months.ForeColor = System.Drawing.Color.Tomato;
			MonthsBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			MonthsBlend.iPoint = new float[] { 0F, 1F };
			this.Months.ForeColorBlend = MonthsBlend;
			this.Months.Glow = 7;
			this.Months.GlowColor = System.Drawing.Color.DarkOliveGreen;
			this.Months.GlowState = false;
			this.Months.Location = new System.Drawing.Point(54, 38);
			this.Months.Name = "Months";
			this.Months.Size = new System.Drawing.Size(14, 15);
			this.Months.TabIndex = 23;
			this.Months.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.Months.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// LMinutes
			//
			this.LMinutes.BackColor = System.Drawing.Color.Transparent;
			this.LMinutes.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LMinutes.ForeColor = System.Drawing.Color.Chartreuse;
			LMinutesBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			LMinutesBlend.iPoint = new float[] { 0F, 1F };
			this.LMinutes.ForeColorBlend = LMinutesBlend;
			this.LMinutes.Glow = 7;
			this.LMinutes.GlowColor = System.Drawing.Color.DarkOliveGreen;
			this.LMinutes.GlowState = false;
			this.LMinutes.Location = new System.Drawing.Point(188, 38);
			this.LMinutes.Name = "LMinutes";
			this.LMinutes.Size = new System.Drawing.Size(23, 15);
			this.LMinutes.TabIndex = 24;
			this.LMinutes.Text = "mins";
			this.LMinutes.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.LMinutes.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// LHours
			//
			this.LHours.BackColor = System.Drawing.Color.Transparent;
			this.LHours.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LHours.ForeColor = System.Drawing.Color.Chartreuse;
			LHoursBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			LHoursBlend.iPoint = new float[] { 0F, 1F };
			this.LHours.ForeColorBlend = LHoursBlend;
			this.LHours.Glow = 7;
			this.LHours.GlowColor = System.Drawing.Color.DarkOliveGreen;
			this.LHours.GlowState = false;
			this.LHours.Location = new System.Drawing.Point(149, 38);
			this.LHours.Name = "LHours";
			this.LHours.Size = new System.Drawing.Size(27, 15);
			this.LHours.TabIndex = 21;
			this.LHours.Text = "hours";
			this.LHours.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.LHours.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// LDays
			//
			this.LDays.BackColor = System.Drawing.Color.Transparent;
			this.LDays.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LDays.ForeColor = System.Drawing.Color.Chartreuse;
			LDaysBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			LDaysBlend.iPoint = new float[] { 0F, 1F };
			this.LDays.ForeColorBlend = LDaysBlend;
			this.LDays.Glow = 7;
			this.LDays.GlowColor = System.Drawing.Color.DarkOliveGreen;
			this.LDays.GlowState = false;
			this.LDays.Location = new System.Drawing.Point(113, 38);
			this.LDays.Name = "LDays";
			this.LDays.Size = new System.Drawing.Size(23, 15);
			this.LDays.TabIndex = 22;
			this.LDays.Text = "days";
			this.LDays.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.LDays.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// LMonths
			//
			this.LMonths.BackColor = System.Drawing.Color.Transparent;
			this.LMonths.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LMonths.ForeColor = System.Drawing.Color.Chartreuse;
			LMonthsBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			LMonthsBlend.iPoint = new float[] { 0F, 1F };
			this.LMonths.ForeColorBlend = LMonthsBlend;
			this.LMonths.Glow = 7;
			this.LMonths.GlowColor = System.Drawing.Color.DarkOliveGreen;
			this.LMonths.GlowState = false;
			this.LMonths.Location = new System.Drawing.Point(67, 38);
			this.LMonths.Name = "LMonths";
			this.LMonths.Size = new System.Drawing.Size(34, 15);
			this.LMonths.TabIndex = 16;
			this.LMonths.Text = "months";
			this.LMonths.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.LMonths.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// LYears
			//
			this.LYears.BackColor = System.Drawing.Color.Transparent;
			this.LYears.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LYears.ForeColor = System.Drawing.Color.Chartreuse;
			LYearsBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			LYearsBlend.iPoint = new float[] { 0F, 1F };
			this.LYears.ForeColorBlend = LYearsBlend;
			this.LYears.Glow = 7;
			this.LYears.GlowColor = System.Drawing.Color.DarkOliveGreen;
			this.LYears.GlowState = false;
			this.LYears.Location = new System.Drawing.Point(28, 38);
			this.LYears.Name = "LYears";
			this.LYears.Size = new System.Drawing.Size(26, 15);
			this.LYears.TabIndex = 12;
			this.LYears.Text = "years";
			this.LYears.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.LYears.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// LInfo
			//
			this.LInfo.BackColor = System.Drawing.Color.Transparent;
			this.LInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LInfo.ForeColor = System.Drawing.Color.Chartreuse;
			LInfoBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			LInfoBlend.iPoint = new float[] { 0F, 1F };
			this.LInfo.ForeColorBlend = LInfoBlend;
			this.LInfo.Glow = 7;
			this.LInfo.GlowState = false;
			this.LInfo.Location = new System.Drawing.Point(20, 79);
			this.LInfo.Name = "LInfo";
			this.LInfo.Size = new System.Drawing.Size(191, 25);
			this.LInfo.TabIndex = 13;
			this.LInfo.Text = "Message Information";
			this.LInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.LInfo.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// LDate
			//
			this.LDate.BackColor = System.Drawing.Color.Transparent;
			this.LDate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LDate.ForeColor = System.Drawing.Color.Black;
			LDateBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			LDateBlend.iPoint = new float[] { 0F, 1F };
			this.LDate.ForeColorBlend = LDateBlend;
			this.LDate.Glow = 7;
			this.LDate.Location = new System.Drawing.Point(112, 19);
			this.LDate.Name = "LDate";
			this.LDate.Size = new System.Drawing.Size(102, 15);
			this.LDate.TabIndex = 15;
			this.LDate.Text = "25/04/2014 - 17:45";
			this.LDate.Click += (sender, e) => this.LDate_Click(sender, (System.Windows.Forms.MouseEventArgs)e);
			//
			// PMain
			//
			this.PMain.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PMain.Image = ((System.Drawing.Image)(resources.GetObject("PMain.Image")));
			this.PMain.Location = new System.Drawing.Point(45, 59);
			this.PMain.Name = "PMain";
			this.PMain.Size = new System.Drawing.Size(25, 15);
			this.PMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PMain.TabIndex = 10;
			this.PMain.TabStop = false;
			this.PMain.MouseLeave += new System.EventHandler(this.PMain_MouseLeave);
			this.PMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PMain_MouseUp);
			this.PMain.Click += (sender, e) => this.PMain_Click(sender, (System.Windows.Forms.MouseEventArgs)e);
			//
			// PMainUp
			//
			this.PMainUp.Image = ((System.Drawing.Image)(resources.GetObject("PMainUp.Image")));
			this.PMainUp.Location = new System.Drawing.Point(45, 59);
			this.PMainUp.Name = "PMainUp";
			this.PMainUp.Size = new System.Drawing.Size(25, 15);
			this.PMainUp.TabIndex = 8;
			this.PMainUp.TabStop = false;
			this.PMainUp.Visible = false;
			//
			// PMainDown
			//
			this.PMainDown.Image = ((System.Drawing.Image)(resources.GetObject("PMainDown.Image")));
			this.PMainDown.Location = new System.Drawing.Point(45, 59);
			this.PMainDown.Name = "PMainDown";
			this.PMainDown.Size = new System.Drawing.Size(25, 15);
			this.PMainDown.TabIndex = 9;
			this.PMainDown.TabStop = false;
			this.PMainDown.Visible = false;
			//
			// TSeconds
			//
			this.TSeconds.BackColor = System.Drawing.Color.FromArgb(26, 26, 26);
			this.TSeconds.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TSeconds.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TSeconds.ForeColor = System.Drawing.Color.IndianRed;
			this.TSeconds.Location = new System.Drawing.Point(117, 58);
			this.TSeconds.MaxLength = 10;
			this.TSeconds.Name = "TSeconds";
			this.TSeconds.ShortcutsEnabled = false;
			this.TSeconds.Size = new System.Drawing.Size(93, 13);
			this.TSeconds.TabIndex = 0;
			this.TSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TSeconds.Visible = false;
			this.TSeconds.LostFocus += new System.EventHandler(this.TSeconds_LostFocus);
			this.TSeconds.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TSeconds_KeyUp);
			this.TSeconds.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TSeconds_KeyDown);
			this.TSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TSeconds_KeyPress);
			this.TSeconds.TextChanged += new System.EventHandler(this.TSeconds_TextChanged);
			//
			// Seconds
			//
			this.Seconds.BackColor = System.Drawing.Color.Transparent;
			this.Seconds.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Seconds.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Seconds.ForeColor = System.Drawing.Color.IndianRed;
			SecondsBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			SecondsBlend.iPoint = new float[] { 0F, 1F };
			this.Seconds.ForeColorBlend = SecondsBlend;
			this.Seconds.Glow = 7;
			this.Seconds.GlowState = false;
			this.Seconds.Location = new System.Drawing.Point(112, 58);
			this.Seconds.Name = "Seconds";
			this.Seconds.Size = new System.Drawing.Size(102, 15);
			this.Seconds.TabIndex = 14;
			this.Seconds.Text = "452458684263 sec";
			this.Seconds.Click += (sender, e) => this.Seconds_Click(sender, (System.Windows.Forms.MouseEventArgs)e);
			//
			// Years
			//
			this.Years.BackColor = System.Drawing.Color.Transparent;
			this.Years.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Years.ForeColor = System.Drawing.Color.Tomato;
			YearsBlend.iColor = new System.Drawing.Color[] { System.Drawing.Color.White, System.Drawing.Color.White };
			YearsBlend.iPoint = new float[] { 0F, 1F };
			this.Years.ForeColorBlend = YearsBlend;
			this.Years.Glow = 7;
			this.Years.GlowColor = System.Drawing.Color.DarkOliveGreen;
			this.Years.GlowState = false;
			this.Years.Location = new System.Drawing.Point(15, 38);
			this.Years.Name = "Years";
			this.Years.Size = new System.Drawing.Size(14, 15);
			this.Years.TabIndex = 26;
			this.Years.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCMenu_MouseMove);
			this.Years.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// UpdateTimer
			//
			this.UpdateTimer.Enabled = true;
			this.UpdateTimer.Interval = 1;
			this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
			//
			// TMJD
			//
			this.TMJD.BackColor = System.Drawing.Color.FromArgb(20, 134, 60);
			this.TMJD.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TMJD.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TMJD.ForeColor = System.Drawing.Color.MediumBlue;
			this.TMJD.Location = new System.Drawing.Point(111, 18);
			this.TMJD.MaxLength = 11;
			this.TMJD.Multiline = true;
			this.TMJD.Name = "TMJD";
			this.TMJD.ShortcutsEnabled = false;
			this.TMJD.Size = new System.Drawing.Size(104, 16);
			this.TMJD.TabIndex = 25;
			this.TMJD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TMJD.Visible = false;
			this.TMJD.LostFocus += new System.EventHandler(this.TMJD_LostFocus);
			this.TMJD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TMJD_KeyUp);
			this.TMJD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TMJD_KeyDown);
			this.TMJD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TMJD_KeyPress);
			//
			// PDown
			//
			this.PDown.BackColor = System.Drawing.Color.Black;
			this.PDown.Image = ((System.Drawing.Image)(resources.GetObject("PDown.Image")));
			this.PDown.Location = new System.Drawing.Point(108, 34);
			this.PDown.Name = "PDown";
			this.PDown.Size = new System.Drawing.Size(110, 6);
			this.PDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PDown.TabIndex = 27;
			this.PDown.TabStop = false;
			this.PDown.Visible = false;
			//
			// PLeft
			//
			this.PLeft.BackColor = System.Drawing.Color.Black;
			this.PLeft.Image = ((System.Drawing.Image)(resources.GetObject("PLeft.Image")));
			this.PLeft.Location = new System.Drawing.Point(108, 12);
			this.PLeft.Name = "PLeft";
			this.PLeft.Size = new System.Drawing.Size(5, 28);
			this.PLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PLeft.TabIndex = 27;
			this.PLeft.TabStop = false;
			this.PLeft.Visible = false;
			//
			// PUp
			//
			this.PUp.BackColor = System.Drawing.Color.Black;
			this.PUp.Image = ((System.Drawing.Image)(resources.GetObject("PUp.Image")));
			this.PUp.Location = new System.Drawing.Point(108, 13);
			this.PUp.Name = "PUp";
			this.PUp.Size = new System.Drawing.Size(110, 5);
			this.PUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PUp.TabIndex = 27;
			this.PUp.TabStop = false;
			this.PUp.Visible = false;
			//
			// PRight
			//
			this.PRight.BackColor = System.Drawing.Color.Black;
			this.PRight.Image = ((System.Drawing.Image)(resources.GetObject("PRight.Image")));
			this.PRight.Location = new System.Drawing.Point(216, 10);
			this.PRight.Name = "PRight";
			this.PRight.Size = new System.Drawing.Size(12, 32);
			this.PRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PRight.TabIndex = 27;
			this.PRight.TabStop = false;
			this.PRight.Visible = false;
			//
			// PCloseSel
			//
			this.PCloseSel.BackColor = System.Drawing.Color.FromArgb(47, 79, 117);
			this.PCloseSel.Image = ((System.Drawing.Image)(resources.GetObject("PCloseSel.Image")));
			this.PCloseSel.Location = new System.Drawing.Point(12, 61);
			this.PCloseSel.Name = "PCloseSel";
			this.PCloseSel.Size = new System.Drawing.Size(12, 12);
			this.PCloseSel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PCloseSel.TabIndex = 4;
			this.PCloseSel.TabStop = false;
			this.PCloseSel.Visible = false;
			//
			// NotifyIcon
			//
			this.NotifyIcon.ContextMenuStrip = this.NotifyMenu;
			this.NotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon.Icon")));
			this.NotifyIcon.Text = "Time Calculator 2.0";
			this.NotifyIcon.Visible = true;
			//
			// NotifyMenu
			//
			this.NotifyMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuShowTimeCalculator,
				this.menuSeparador1,
				this.menuCockpitMode,
				this.menuSeparador2,
				this.menuCheckUpdates,
				this.menuSeparador3,
				this.menuExit});
			this.NotifyMenu.Name = "NotifyMenu";
			this.NotifyMenu.Size = new System.Drawing.Size(181, 110);
			//
			// menuShowTimeCalculator
			//
			this.menuShowTimeCalculator.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuShowTimeCalculator.Name = "menuShowTimeCalculator";
			this.menuShowTimeCalculator.Size = new System.Drawing.Size(180, 22);
			this.menuShowTimeCalculator.Text = "Time Calculator 2.0";
			this.menuShowTimeCalculator.Click += new System.EventHandler(this.menuShowTimeCalculator_Click);
			//
			// menuSeparador1
			//
			this.menuSeparador1.Name = "menuSeparador1";
			this.menuSeparador1.Size = new System.Drawing.Size(177, 6);
			//
			// menuCockpitMode
			//
			this.menuCockpitMode.Name = "menuCockpitMode";
			this.menuCockpitMode.Size = new System.Drawing.Size(180, 22);
			this.menuCockpitMode.Text = "Cockpit Mode";
			this.menuCockpitMode.Click += new System.EventHandler(this.menuCockpitMode_Click);
			//
			// menuSeparador2
			//
			this.menuSeparador2.Name = "menuSeparador2";
			this.menuSeparador2.Size = new System.Drawing.Size(177, 6);
			//
			// menuCheckUpdates
			//
			this.menuCheckUpdates.Name = "menuCheckUpdates";
			this.menuCheckUpdates.Size = new System.Drawing.Size(180, 22);
			this.menuCheckUpdates.Text = "Check for updates";
			this.menuCheckUpdates.Click += new System.EventHandler(this.menuCheckUpdates_Click);
			//
			// menuSeparador3
			//
			this.menuSeparador3.Name = "menuSeparador3";
			this.menuSeparador3.Size = new System.Drawing.Size(177, 6);
			//
			// menuExit
			//
			this.menuExit.Name = "menuExit";
			this.menuExit.Size = new System.Drawing.Size(180, 22);
			this.menuExit.Text = "Exit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			//
			// PAdditional
			//
			this.PAdditional.Image = ((System.Drawing.Image)(resources.GetObject("PAdditional.Image")));
			this.PAdditional.Location = new System.Drawing.Point(109, 15);
			this.PAdditional.Name = "PAdditional";
			this.PAdditional.Size = new System.Drawing.Size(108, 21);
			this.PAdditional.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PAdditional.TabIndex = 29;
			this.PAdditional.TabStop = false;
			this.PAdditional.Visible = false;
			this.PAdditional.Click += new System.EventHandler(this.Controls_LostFocus);
			//
			// PSettings
			//
			this.PSettings.BackColor = System.Drawing.Color.FromArgb(47, 79, 117);
			this.PSettings.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PSettings.Image = ((System.Drawing.Image)(resources.GetObject("PSettings.Image")));
			this.PSettings.Location = new System.Drawing.Point(28, 61);
			this.PSettings.Name = "PSettings";
			this.PSettings.Size = new System.Drawing.Size(12, 12);
			this.PSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PSettings.TabIndex = 34;
			this.PSettings.TabStop = false;
			this.PSettings.Click += (sender, e) => this.PSettings_Click(sender, (System.Windows.Forms.MouseEventArgs)e);
			//
			// PSettingsUp
			//
			this.PSettingsUp.BackColor = System.Drawing.Color.FromArgb(47, 79, 117);
			this.PSettingsUp.Image = ((System.Drawing.Image)(resources.GetObject("PSettingsUp.Image")));
			this.PSettingsUp.Location = new System.Drawing.Point(28, 61);
			this.PSettingsUp.Name = "PSettingsUp";
			this.PSettingsUp.Size = new System.Drawing.Size(12, 12);
			this.PSettingsUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PSettingsUp.TabIndex = 35;
			this.PSettingsUp.TabStop = false;
			this.PSettingsUp.Visible = false;
			//
			// PSettingsDown
			//
			this.PSettingsDown.BackColor = System.Drawing.Color.FromArgb(47, 79, 117);
			this.PSettingsDown.Image = ((System.Drawing.Image)(resources.GetObject("PSettingsDown.Image")));
			this.PSettingsDown.Location = new System.Drawing.Point(28, 61);
			this.PSettingsDown.Name = "PSettingsDown";
			this.PSettingsDown.Size = new System.Drawing.Size(12, 12);
			this.PSettingsDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PSettingsDown.TabIndex = 33;
			this.PSettingsDown.TabStop = false;
			this.PSettingsDown.Visible = false;
			//
			// TCMenu
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Yellow;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(228, 110);
			this.Controls.Add(this.PAdditional);
			this.Controls.Add(this.PRight);
			this.Controls.Add(this.PLeft);
			this.Controls.Add(this.PUp);
			this.Controls.Add(this.PDown);
			this.Controls.Add(this.Years);
			this.Controls.Add(this.LMode);
			this.Controls.Add(this.Minutes);
			this.Controls.Add(this.Hours);
			this.Controls.Add(this.Days);
			this.Controls.Add(this.Months);
			this.Controls.Add(this.LMinutes);
			this.Controls.Add(this.LHours);
			this.Controls.Add(this.LDays);
			this.Controls.Add(this.LMonths);
			this.Controls.Add(this.LYears);
			this.Controls.Add(this.LInfo);
			this.Controls.Add(this.PMain);
			this.Controls.Add(this.PMainUp);
			this.Controls.Add(this.PMainDown);
			this.Controls.Add(this.TSeconds);
			this.Controls.Add(this.Seconds);
			this.Controls.Add(this.TDate);
			this.Controls.Add(this.TMJD);
			this.Controls.Add(this.LDate);
			this.Controls.Add(this.PClose);
			this.Controls.Add(this.PCloseSel);
			this.Controls.Add(this.PCloseUp);
			this.Controls.Add(this.PCloseDown);
			this.Controls.Add(this.PSettings);
			this.Controls.Add(this.PSettingsUp);
			this.Controls.Add(this.PSettingsDown);
			this.Controls.Add(this.PTimer);
			this.Controls.Add(this.PTimerUp);
			this.Controls.Add(this.PTimerDown);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "TCMenu";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Time Calculator 2.0";
			this.TopMost = true;
			this.TransparencyKey = System.Drawing.Color.Yellow;
			((System.ComponentModel.ISupportInitialize)(this.PTimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PTimerDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PTimerUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PCloseDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PCloseUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PMainUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PMainDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PCloseSel)).EndInit();
			this.NotifyMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PAdditional)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PSettingsUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PSettingsDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal System.Windows.Forms.PictureBox PTimer;
		internal System.Windows.Forms.Timer AdditionalTimer;
		internal System.Windows.Forms.Timer OrbConnectTimer;
		internal System.Windows.Forms.PictureBox PTimerUp;
		internal System.Windows.Forms.PictureBox PTimerDown;
		internal System.Windows.Forms.Timer JourneyTimer;
		internal System.Windows.Forms.PictureBox PClose;
		internal System.Windows.Forms.PictureBox PCloseDown;
		internal System.Windows.Forms.PictureBox PCloseUp;
		internal System.Windows.Forms.DateTimePicker TDate;
		internal gLabel.gLabel LMode;
		internal gLabel.gLabel Minutes;
		internal gLabel.gLabel Hours;
		internal gLabel.gLabel Days;
		internal gLabel.gLabel Months;
		internal gLabel.gLabel LMinutes;
		internal gLabel.gLabel LHours;
		internal gLabel.gLabel LDays;
		internal gLabel.gLabel LMonths;
		internal gLabel.gLabel LYears;
		internal gLabel.gLabel LInfo;
		internal gLabel.gLabel LDate;
		internal System.Windows.Forms.PictureBox PMain;
		internal System.Windows.Forms.PictureBox PMainUp;
		internal System.Windows.Forms.PictureBox PMainDown;
		internal System.Windows.Forms.TextBox TSeconds;
		internal gLabel.gLabel Seconds;
		internal gLabel.gLabel Years;
		internal System.Windows.Forms.Timer UpdateTimer;
		internal System.Windows.Forms.TextBox TMJD;
		internal System.Windows.Forms.PictureBox PDown;
		internal System.Windows.Forms.PictureBox PLeft;
		internal System.Windows.Forms.PictureBox PUp;
		internal System.Windows.Forms.PictureBox PRight;
		internal System.Windows.Forms.PictureBox PCloseSel;
		internal System.Windows.Forms.NotifyIcon NotifyIcon;
		internal System.Windows.Forms.ContextMenuStrip NotifyMenu;
		internal System.Windows.Forms.ToolStripMenuItem menuShowTimeCalculator;
		internal System.Windows.Forms.ToolStripSeparator menuSeparador1;
		internal System.Windows.Forms.ToolStripMenuItem menuCockpitMode;
		internal System.Windows.Forms.ToolStripMenuItem menuCheckUpdates;
		internal System.Windows.Forms.ToolStripSeparator menuSeparador3;
		internal System.Windows.Forms.ToolStripMenuItem menuExit;
		internal System.Windows.Forms.ToolStripSeparator menuSeparador2;
		internal System.Windows.Forms.PictureBox PAdditional;
		internal System.Windows.Forms.PictureBox PSettings;
		internal System.Windows.Forms.PictureBox PSettingsUp;
		internal System.Windows.Forms.PictureBox PSettingsDown;

		private double Version;
		private DateTime DepartureDate;
		private string DepartureMJD;
		private DateTime ArrivalDate;
		private string ArrivalMJD;
		private DateTime OrbiterDate;
		private string OrbiterMJD;
		public long JourneySeconds;
		private long JourneyDays;
		private bool JourneyOn;
		private long AdditionalSeconds;
		private long AdditionalDays;
		private bool AdditionalOn;
		private string Mode;
		private string DateMode;
		private string SecondMode;
		private string DefaultMessage;
		private string InfoMessage;
		private int InfoMessageDuration;
		private bool FirstConnect;
		private string IDSimTime;
		private string IDCamera;
		private SettingsForm SettingsForm;
		public SettingsST Settings;
		System.Net.WebClient wc;
		private Cliente Cliente;

		#region Estructuras

		public struct SettingsST
		{
			public bool CheckUpdates;
			public bool ConnectStartup;
			public bool CockpitMode;
			public bool StopAt;
			public bool StopAtB;
			public long StopAtTime;
			public string OrbiterPath;
			public int XX;
			public int YY;
		}

		#endregion

		#region APIs

		[DllImport("user32", EntryPoint = "ReleaseCapture", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern long ReleaseCapture();

		[DllImport("user32", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern long SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

		[DllImport("user32", EntryPoint = "SetForegroundWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern long SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32", EntryPoint = "FindWindowA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int FindWindow([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpClassName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpWindowName);

		[DllImport("user32", EntryPoint = "GetWindowTextA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int GetWindowText(IntPtr hWnd, System.Text.StringBuilder lpString, int cch);

		[DllImport("user32", EntryPoint = "GetForegroundWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern IntPtr GetForegroundWindow();

		#endregion

		#region Funciones y Subrutinas de Apoyo

		private void TSeconds_LostFocus(object sender, EventArgs e)
		{
			TSeconds.Visible = false;
		}

		public double toJulian(DateTime aDate)
		{
			double A;
			double jd;
			double tpart;
			double Month;
			double Year;
			tpart = (aDate.Hour * 60 * 60 + aDate.Minute * 60 + aDate.Second) / 86400.0;

			jd = aDate.Day + tpart;
			Month = aDate.Month;
			Year = aDate.Year;
			if (Month < 3)
			{
				Month = Month + 12;
				Year = Year - 1;
			}
			A = 2 - Math.Floor(Year / 100.0) + Math.Floor(Year / 400.0);
			jd = Math.Floor(1461 * (Year + 4716) / 4.0) + Math.Floor(153 * (Month + 1) / 5.0) + jd + A - 1524.5;
			return jd;
		}

		public DateTime fromJulian(double JDt)
		{
			double Day;
			double Fpart;
			double J;
			double K2;
			double Year;
			double Month;
			DateTime result;
			double jd0 = Math.Floor(JDt + 0.5);
			double K;
			double K1 = jd0 + 68569;
			K2 = Math.Floor(K1 * 4 / 146097.0);
			double K3 = K1 - Math.Floor((146097 * K2 + 3) / 4.0);
			J = Math.Floor((K3 + 1) * 4000.0 / 1461001.0);
			double K4 = K3 - Math.Floor(1461 * J / 4.0) + 31;
			K = Math.Floor(K4 * 80.0 / 2447.0);
			Day = K4 - Math.Floor(K * 2447.0 / 80.0);
			double K5 = Math.Floor(K / 11.0);
			Month = K + 2 - 12 * K5;
			Year = 100 * (K2 - 49) + J + K5;
			Day = Day + JDt - jd0 + 0.5;
			Fpart = Day - Math.Floor(Day);
			Day = Day - Fpart;
			result = DateAndTime.DateSerial((int)Math.Round(Year), (int)Math.Round(Month), (int)Math.Round(Day));
			result = result.AddDays(Fpart);
			return result;
		}

		private void DownloadFile(string URL, string Location)
		{
			if (System.IO.File.Exists(Location))
			{
				System.IO.File.Delete(Location);
			}

			System.IO.FileStream FS = null;
			System.Net.WebResponse webResponse = null;
			try
			{
				byte[] buffer = new byte[256];
				FS = new System.IO.FileStream(Location, System.IO.FileMode.Create, System.IO.FileAccess.Write);
				System.Net.WebRequest webRequest = System.Net.WebRequest.Create(URL);
				webResponse = webRequest.GetResponse();
				System.IO.Stream input_stream = webResponse.GetResponseStream();

				int n = 0;
				do
				{
					n = input_stream.Read(buffer, 0, buffer.Length);
					FS.Write(buffer, 0, n);
				} while (n != 0);

				input_stream.Close();
				webResponse.Close();
				FS.Close();
			}
			catch (Exception)
			{
				if (FS != null)
				{
					FS.Close();
				}
				if (webResponse != null)
				{
					webResponse.Close();
				}
				System.IO.File.Delete(Location);
				throw;
			}

		}

		#endregion

	} //End Class

} //End Namespace
