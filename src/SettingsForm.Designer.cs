namespace Time_Calculator {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public partial class SettingsForm : Form {
        
        private System.ComponentModel.IContainer components;
        
        [AccessedThroughProperty("ToolTip")]
        private ToolTip _ToolTip;
        
        [AccessedThroughProperty("OrbConnectTimer")]
        private Timer _OrbConnectTimer;
        
        [AccessedThroughProperty("CheckTimer")]
        private Timer _CheckTimer;
        
        [AccessedThroughProperty("LCheckUpdates")]
        private gLabel.gLabel _LCheckUpdates;
        
        [AccessedThroughProperty("LConnectStartup")]
        private gLabel.gLabel _LConnectStartup;
        
        [AccessedThroughProperty("LCockpitMode")]
        private gLabel.gLabel _LCockpitMode;
        
        [AccessedThroughProperty("LLOrbiterPath")]
        private gLabel.gLabel _LLOrbiterPath;
        
        [AccessedThroughProperty("LStatus")]
        private gLabel.gLabel _LStatus;
        
        [AccessedThroughProperty("LOrbiterPath")]
        private gLabel.gLabel _LOrbiterPath;
        
        [AccessedThroughProperty("PConnectStartup")]
        private PictureBox _PConnectStartup;
        
        [AccessedThroughProperty("PCheckUp")]
        private PictureBox _PCheckUp;
        
        [AccessedThroughProperty("PCheckDown")]
        private PictureBox _PCheckDown;
        
        [AccessedThroughProperty("POrbConnect")]
        private PictureBox _POrbConnect;
        
        [AccessedThroughProperty("POrbConnectUp")]
        private PictureBox _POrbConnectUp;
        
        [AccessedThroughProperty("POrbConnectDown")]
        private PictureBox _POrbConnectDown;
        
        [AccessedThroughProperty("POrbConnectRed")]
        private PictureBox _POrbConnectRed;
        
        [AccessedThroughProperty("PCheckUpdates")]
        private PictureBox _PCheckUpdates;
        
        [AccessedThroughProperty("PCockpitMode")]
        private PictureBox _PCockpitMode;
        
        [AccessedThroughProperty("LStop")]
        private gLabel.gLabel _LStop;
        
        [AccessedThroughProperty("TStopAt")]
        private TextBox _TStopAt;
        
        [AccessedThroughProperty("PStopAt")]
        private PictureBox _PStopAt;
        
        [AccessedThroughProperty("LStopAt")]
        private gLabel.gLabel _LStopAt;
        
        [AccessedThroughProperty("PAdditional")]
        private PictureBox _PAdditional;

        public int Moving;
        public string OrbiterPath;
        public bool CConnectStartup;
        public bool CCheckUpdates;
        public bool CCockpitMode;
        public bool CStopAt;
        public long StopAtTime;
        public long StopAtTimeDays;
        public string SecondMode;
        private System.Net.WebClient wc;
        private bool CInsON;
        private bool OpenOrbiter;
        private bool OpenScenery;
        private bool Installing;
        public bool OrbActivated;
        private int Counter;
        
        public SettingsForm() {
            this.Move += new System.EventHandler(this.Menu_Move);
            this.Click += new System.EventHandler(this.Controls_LostFocus);
            this.Load += new System.EventHandler(this.Settings_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.SecondMode = "Seconds";
            this.InitializeComponent();
        }
        
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if ((disposing && (components != null))) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems2 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems3 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems4 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems5 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems6 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems7 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems8 = new gLabel.cBlendItems();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.OrbConnectTimer = new System.Windows.Forms.Timer(this.components);
            this.CheckTimer = new System.Windows.Forms.Timer(this.components);
            this.LCheckUpdates = new gLabel.gLabel();
            this.LConnectStartup = new gLabel.gLabel();
            this.LCockpitMode = new gLabel.gLabel();
            this.LLOrbiterPath = new gLabel.gLabel();
            this.LStatus = new gLabel.gLabel();
            this.LOrbiterPath = new gLabel.gLabel();
            this.PConnectStartup = new System.Windows.Forms.PictureBox();
            this.PCheckUp = new System.Windows.Forms.PictureBox();
            this.PCheckDown = new System.Windows.Forms.PictureBox();
            this.POrbConnect = new System.Windows.Forms.PictureBox();
            this.POrbConnectUp = new System.Windows.Forms.PictureBox();
            this.POrbConnectDown = new System.Windows.Forms.PictureBox();
            this.POrbConnectRed = new System.Windows.Forms.PictureBox();
            this.PCheckUpdates = new System.Windows.Forms.PictureBox();
            this.PCockpitMode = new System.Windows.Forms.PictureBox();
            this.LStop = new gLabel.gLabel();
            this.TStopAt = new System.Windows.Forms.TextBox();
            this.PStopAt = new System.Windows.Forms.PictureBox();
            this.LStopAt = new gLabel.gLabel();
            this.PAdditional = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PConnectStartup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCheckUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCheckDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POrbConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POrbConnectUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POrbConnectDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POrbConnectRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCheckUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCockpitMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PStopAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PAdditional)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolTip
            // 
            this.ToolTip.AutoPopDelay = 8000;
            this.ToolTip.InitialDelay = 500;
            this.ToolTip.ReshowDelay = 100;
            this.ToolTip.ShowAlways = true;
            // 
            // OrbConnectTimer
            // 
            this.OrbConnectTimer.Interval = 1000;
            // 
            // CheckTimer
            // 
            this.CheckTimer.Enabled = true;
            // 
            // LCheckUpdates
            // 
            this.LCheckUpdates.BackColor = System.Drawing.Color.Transparent;
            this.LCheckUpdates.Cursor = System.Windows.Forms.Cursors.Default;
            this.LCheckUpdates.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCheckUpdates.ForeColor = System.Drawing.Color.MistyRose;
            cBlendItems1.iColor = new System.Drawing.Color[2] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            cBlendItems1.iPoint = new float[2] {
        0f,
        1f};
            this.LCheckUpdates.ForeColorBlend = cBlendItems1;
            this.LCheckUpdates.Glow = 5;
            this.LCheckUpdates.GlowColor = System.Drawing.Color.MistyRose;
            this.LCheckUpdates.GlowState = false;
            this.LCheckUpdates.Location = new System.Drawing.Point(27, 80);
            this.LCheckUpdates.Name = "LCheckUpdates";
            this.LCheckUpdates.Size = new System.Drawing.Size(95, 15);
            this.LCheckUpdates.TabIndex = 28;
            this.LCheckUpdates.Text = "Check for Updates";
            this.LCheckUpdates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LConnectStartup
            // 
            this.LConnectStartup.BackColor = System.Drawing.Color.Transparent;
            this.LConnectStartup.Cursor = System.Windows.Forms.Cursors.Default;
            this.LConnectStartup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LConnectStartup.ForeColor = System.Drawing.Color.MistyRose;
            cBlendItems2.iColor = new System.Drawing.Color[2] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            cBlendItems2.iPoint = new float[2] {
        0f,
        1f};
            this.LConnectStartup.ForeColorBlend = cBlendItems2;
            this.LConnectStartup.Glow = 5;
            this.LConnectStartup.GlowColor = System.Drawing.Color.MistyRose;
            this.LConnectStartup.GlowState = false;
            this.LConnectStartup.Location = new System.Drawing.Point(27, 64);
            this.LConnectStartup.Name = "LConnectStartup";
            this.LConnectStartup.Size = new System.Drawing.Size(111, 15);
            this.LConnectStartup.TabIndex = 28;
            this.LConnectStartup.Text = "Connect at Startup";
            this.LConnectStartup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LCockpitMode
            // 
            this.LCockpitMode.BackColor = System.Drawing.Color.Transparent;
            this.LCockpitMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.LCockpitMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCockpitMode.ForeColor = System.Drawing.Color.MistyRose;
            cBlendItems3.iColor = new System.Drawing.Color[2] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            cBlendItems3.iPoint = new float[2] {
        0f,
        1f};
            this.LCockpitMode.ForeColorBlend = cBlendItems3;
            this.LCockpitMode.Glow = 5;
            this.LCockpitMode.GlowColor = System.Drawing.Color.MistyRose;
            this.LCockpitMode.GlowState = false;
            this.LCockpitMode.Location = new System.Drawing.Point(27, 96);
            this.LCockpitMode.Name = "LCockpitMode";
            this.LCockpitMode.Size = new System.Drawing.Size(70, 15);
            this.LCockpitMode.TabIndex = 28;
            this.LCockpitMode.Text = "Cockpit Mode";
            this.LCockpitMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LLOrbiterPath
            // 
            this.LLOrbiterPath.BackColor = System.Drawing.Color.Transparent;
            this.LLOrbiterPath.Cursor = System.Windows.Forms.Cursors.Default;
            this.LLOrbiterPath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LLOrbiterPath.ForeColor = System.Drawing.Color.MistyRose;
            cBlendItems4.iColor = new System.Drawing.Color[2] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            cBlendItems4.iPoint = new float[2] {
        0f,
        1f};
            this.LLOrbiterPath.ForeColorBlend = cBlendItems4;
            this.LLOrbiterPath.Glow = 5;
            this.LLOrbiterPath.GlowColor = System.Drawing.Color.MistyRose;
            this.LLOrbiterPath.GlowState = false;
            this.LLOrbiterPath.Location = new System.Drawing.Point(11, 17);
            this.LLOrbiterPath.Name = "LLOrbiterPath";
            this.LLOrbiterPath.Size = new System.Drawing.Size(67, 15);
            this.LLOrbiterPath.TabIndex = 28;
            this.LLOrbiterPath.Text = "Orbiter Path:";
            this.LLOrbiterPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LStatus
            // 
            this.LStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(53)))), ((int)(((byte)(25)))));
            this.LStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LStatus.ForeColor = System.Drawing.Color.MistyRose;
            cBlendItems5.iColor = new System.Drawing.Color[2] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            cBlendItems5.iPoint = new float[2] {
        0f,
        1f};
            this.LStatus.ForeColorBlend = cBlendItems5;
            this.LStatus.Glow = 5;
            this.LStatus.GlowColor = System.Drawing.Color.MistyRose;
            this.LStatus.GlowState = false;
            this.LStatus.Location = new System.Drawing.Point(16, 41);
            this.LStatus.Name = "LStatus";
            this.LStatus.Size = new System.Drawing.Size(195, 15);
            this.LStatus.TabIndex = 28;
            this.LStatus.Text = "Module is not installed";
            // 
            // LOrbiterPath
            // 
            this.LOrbiterPath.BackColor = System.Drawing.Color.Transparent;
            this.LOrbiterPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LOrbiterPath.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LOrbiterPath.ForeColor = System.Drawing.Color.Chartreuse;
            cBlendItems6.iColor = new System.Drawing.Color[2] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            cBlendItems6.iPoint = new float[2] {
        0f,
        1f};
            this.LOrbiterPath.ForeColorBlend = cBlendItems6;
            this.LOrbiterPath.Glow = 5;
            this.LOrbiterPath.GlowColor = System.Drawing.Color.MistyRose;
            this.LOrbiterPath.GlowState = false;
            this.LOrbiterPath.Location = new System.Drawing.Point(77, 20);
            this.LOrbiterPath.Name = "LOrbiterPath";
            this.LOrbiterPath.Size = new System.Drawing.Size(141, 10);
            this.LOrbiterPath.TabIndex = 28;
            this.LOrbiterPath.Text = "C:\\Archivos de Programa\\Orbit...";
            this.LOrbiterPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PConnectStartup
            // 
            this.PConnectStartup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(79)))), ((int)(((byte)(117)))));
            this.PConnectStartup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PConnectStartup.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("PConnectStartup.Image")));
            this.PConnectStartup.Location = new System.Drawing.Point(13, 65);
            this.PConnectStartup.Name = "PConnectStartup";
            this.PConnectStartup.Size = new System.Drawing.Size(12, 12);
            this.PConnectStartup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PConnectStartup.TabIndex = 31;
            this.PConnectStartup.TabStop = false;
            // 
            // PCheckUp
            // 
            this.PCheckUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(79)))), ((int)(((byte)(117)))));
            this.PCheckUp.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("PCheckUp.Image")));
            this.PCheckUp.Location = new System.Drawing.Point(13, 65);
            this.PCheckUp.Name = "PCheckUp";
            this.PCheckUp.Size = new System.Drawing.Size(12, 12);
            this.PCheckUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PCheckUp.TabIndex = 32;
            this.PCheckUp.TabStop = false;
            this.PCheckUp.Visible = false;
            // 
            // PCheckDown
            // 
            this.PCheckDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(79)))), ((int)(((byte)(117)))));
            this.PCheckDown.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("PCheckDown.Image")));
            this.PCheckDown.Location = new System.Drawing.Point(13, 65);
            this.PCheckDown.Name = "PCheckDown";
            this.PCheckDown.Size = new System.Drawing.Size(12, 12);
            this.PCheckDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PCheckDown.TabIndex = 29;
            this.PCheckDown.TabStop = false;
            this.PCheckDown.Visible = false;
            // 
            // POrbConnect
            // 
            this.POrbConnect.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("POrbConnect.Image")));
            this.POrbConnect.Location = new System.Drawing.Point(12, 37);
            this.POrbConnect.Name = "POrbConnect";
            this.POrbConnect.Size = new System.Drawing.Size(205, 25);
            this.POrbConnect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.POrbConnect.TabIndex = 33;
            this.POrbConnect.TabStop = false;
            // 
            // POrbConnectUp
            // 
            this.POrbConnectUp.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("POrbConnectUp.Image")));
            this.POrbConnectUp.Location = new System.Drawing.Point(12, 37);
            this.POrbConnectUp.Name = "POrbConnectUp";
            this.POrbConnectUp.Size = new System.Drawing.Size(205, 25);
            this.POrbConnectUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.POrbConnectUp.TabIndex = 33;
            this.POrbConnectUp.TabStop = false;
            this.POrbConnectUp.Visible = false;
            // 
            // POrbConnectDown
            // 
            this.POrbConnectDown.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("POrbConnectDown.Image")));
            this.POrbConnectDown.Location = new System.Drawing.Point(12, 37);
            this.POrbConnectDown.Name = "POrbConnectDown";
            this.POrbConnectDown.Size = new System.Drawing.Size(205, 25);
            this.POrbConnectDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.POrbConnectDown.TabIndex = 33;
            this.POrbConnectDown.TabStop = false;
            this.POrbConnectDown.Visible = false;
            // 
            // POrbConnectRed
            // 
            this.POrbConnectRed.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("POrbConnectRed.Image")));
            this.POrbConnectRed.Location = new System.Drawing.Point(12, 37);
            this.POrbConnectRed.Name = "POrbConnectRed";
            this.POrbConnectRed.Size = new System.Drawing.Size(205, 25);
            this.POrbConnectRed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.POrbConnectRed.TabIndex = 33;
            this.POrbConnectRed.TabStop = false;
            this.POrbConnectRed.Visible = false;
            // 
            // PCheckUpdates
            // 
            this.PCheckUpdates.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(79)))), ((int)(((byte)(117)))));
            this.PCheckUpdates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PCheckUpdates.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("PCheckUpdates.Image")));
            this.PCheckUpdates.Location = new System.Drawing.Point(13, 81);
            this.PCheckUpdates.Name = "PCheckUpdates";
            this.PCheckUpdates.Size = new System.Drawing.Size(12, 12);
            this.PCheckUpdates.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PCheckUpdates.TabIndex = 31;
            this.PCheckUpdates.TabStop = false;
            // 
            // PCockpitMode
            // 
            this.PCockpitMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(79)))), ((int)(((byte)(117)))));
            this.PCockpitMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PCockpitMode.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("PCockpitMode.Image")));
            this.PCockpitMode.Location = new System.Drawing.Point(13, 97);
            this.PCockpitMode.Name = "PCockpitMode";
            this.PCockpitMode.Size = new System.Drawing.Size(12, 12);
            this.PCockpitMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PCockpitMode.TabIndex = 31;
            this.PCockpitMode.TabStop = false;
            // 
            // LStop
            // 
            this.LStop.BackColor = System.Drawing.Color.Transparent;
            this.LStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.LStop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LStop.ForeColor = System.Drawing.Color.MistyRose;
            cBlendItems7.iColor = new System.Drawing.Color[2] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            cBlendItems7.iPoint = new float[2] {
        0f,
        1f};
            this.LStop.ForeColorBlend = cBlendItems7;
            this.LStop.Glow = 5;
            this.LStop.GlowColor = System.Drawing.Color.MistyRose;
            this.LStop.GlowState = false;
            this.LStop.Location = new System.Drawing.Point(150, 73);
            this.LStop.Name = "LStop";
            this.LStop.Size = new System.Drawing.Size(57, 15);
            this.LStop.TabIndex = 28;
            this.LStop.Text = "Stop at T-";
            this.LStop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TStopAt
            // 
            this.TStopAt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.TStopAt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TStopAt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TStopAt.ForeColor = System.Drawing.Color.IndianRed;
            this.TStopAt.Location = new System.Drawing.Point(123, 94);
            this.TStopAt.MaxLength = 10;
            this.TStopAt.Name = "TStopAt";
            this.TStopAt.ShortcutsEnabled = false;
            this.TStopAt.Size = new System.Drawing.Size(93, 13);
            this.TStopAt.TabIndex = 34;
            this.TStopAt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TStopAt.Visible = false;
            // 
            // PStopAt
            // 
            this.PStopAt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(79)))), ((int)(((byte)(117)))));
            this.PStopAt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PStopAt.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("PStopAt.Image")));
            this.PStopAt.Location = new System.Drawing.Point(136, 74);
            this.PStopAt.Name = "PStopAt";
            this.PStopAt.Size = new System.Drawing.Size(12, 12);
            this.PStopAt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PStopAt.TabIndex = 35;
            this.PStopAt.TabStop = false;
            // 
            // LStopAt
            // 
            this.LStopAt.BackColor = System.Drawing.Color.Transparent;
            this.LStopAt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LStopAt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LStopAt.ForeColor = System.Drawing.Color.IndianRed;
            cBlendItems8.iColor = new System.Drawing.Color[2] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            cBlendItems8.iPoint = new float[2] {
        0f,
        1f};
            this.LStopAt.ForeColorBlend = cBlendItems8;
            this.LStopAt.Glow = 7;
            this.LStopAt.GlowState = false;
            this.LStopAt.Location = new System.Drawing.Point(121, 94);
            this.LStopAt.Name = "LStopAt";
            this.LStopAt.Size = new System.Drawing.Size(95, 15);
            this.LStopAt.TabIndex = 36;
            // 
            // PAdditional
            // 
            this.PAdditional.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("PAdditional.BackgroundImage")));
            this.PAdditional.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("PAdditional.Image")));
            this.PAdditional.Location = new System.Drawing.Point(118, 74);
            this.PAdditional.Name = "PAdditional";
            this.PAdditional.Size = new System.Drawing.Size(100, 38);
            this.PAdditional.TabIndex = 37;
            this.PAdditional.TabStop = false;
            this.PAdditional.Visible = false;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Yellow;
            this.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(228, 123);
            this.Controls.Add(this.PAdditional);
            this.Controls.Add(this.PStopAt);
            this.Controls.Add(this.PCockpitMode);
            this.Controls.Add(this.PCheckUpdates);
            this.Controls.Add(this.PConnectStartup);
            this.Controls.Add(this.PCheckUp);
            this.Controls.Add(this.PCheckDown);
            this.Controls.Add(this.LConnectStartup);
            this.Controls.Add(this.LOrbiterPath);
            this.Controls.Add(this.LStop);
            this.Controls.Add(this.LLOrbiterPath);
            this.Controls.Add(this.LCockpitMode);
            this.Controls.Add(this.LCheckUpdates);
            this.Controls.Add(this.LStatus);
            this.Controls.Add(this.POrbConnect);
            this.Controls.Add(this.POrbConnectRed);
            this.Controls.Add(this.POrbConnectDown);
            this.Controls.Add(this.POrbConnectUp);
            this.Controls.Add(this.TStopAt);
            this.Controls.Add(this.LStopAt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Time Calculator 2.0 - Settings";
            this.TransparencyKey = System.Drawing.Color.Yellow;
            ((System.ComponentModel.ISupportInitialize)(this.PConnectStartup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCheckUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCheckDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POrbConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POrbConnectUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POrbConnectDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POrbConnectRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCheckUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCockpitMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PStopAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PAdditional)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual ToolTip ToolTip {
            get {
                return this._ToolTip;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._ToolTip = value;
            }
        }

        internal virtual Timer OrbConnectTimer {
            get {
                return this._OrbConnectTimer;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.OrbConnectTimer_Tick);
                if ((this._OrbConnectTimer != null)) {
                    this._OrbConnectTimer.Tick -= value_tmp;
                }
                this._OrbConnectTimer = value;
                if ((this._OrbConnectTimer != null)) {
                    this._OrbConnectTimer.Tick += value_tmp;
                }
            }
        }

        internal virtual Timer CheckTimer {
            get {
                return this._CheckTimer;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.CheckOrbiter_Tick);
                if ((this._CheckTimer != null)) {
                    this._CheckTimer.Tick -= value_tmp;
                }
                this._CheckTimer = value;
                if ((this._CheckTimer != null)) {
                    this._CheckTimer.Tick += value_tmp;
                }
            }
        }

        internal virtual gLabel.gLabel LCheckUpdates {
            get {
                return this._LCheckUpdates;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.PCheckUpdates_Click);
                if ((this._LCheckUpdates != null)) {
                    this._LCheckUpdates.Click -= value_tmp;
                }
                this._LCheckUpdates = value;
                if ((this._LCheckUpdates != null)) {
                    this._LCheckUpdates.Click += value_tmp;
                }
            }
        }

        internal virtual gLabel.gLabel LConnectStartup {
            get {
                return this._LConnectStartup;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.PConnectStartup_Click);
                if ((this._LConnectStartup != null)) {
                    this._LConnectStartup.Click -= value_tmp;
                }
                this._LConnectStartup = value;
                if ((this._LConnectStartup != null)) {
                    this._LConnectStartup.Click += value_tmp;
                }
            }
        }

        internal virtual gLabel.gLabel LCockpitMode {
            get {
                return this._LCockpitMode;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.PCockpitMode_Click);
                if ((this._LCockpitMode != null)) {
                    this._LCockpitMode.Click -= value_tmp;
                }
                this._LCockpitMode = value;
                if ((this._LCockpitMode != null)) {
                    this._LCockpitMode.Click += value_tmp;
                }
            }
        }

        internal virtual gLabel.gLabel LLOrbiterPath {
            get {
                return this._LLOrbiterPath;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                MouseEventHandler value_tmp = new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
                if ((this._LLOrbiterPath != null)) {
                    this._LLOrbiterPath.MouseMove -= value_tmp;
                }
                this._LLOrbiterPath = value;
                if ((this._LLOrbiterPath != null)) {
                    this._LLOrbiterPath.MouseMove += value_tmp;
                }
            }
        }

        internal virtual gLabel.gLabel LStatus {
            get {
                return this._LStatus;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.LStatus_Click);
                if ((this._LStatus != null)) {
                    this._LStatus.Click -= value_tmp;
                }
                this._LStatus = value;
                if ((this._LStatus != null)) {
                    this._LStatus.Click += value_tmp;
                }
            }
        }

        internal virtual gLabel.gLabel LOrbiterPath {
            get {
                return this._LOrbiterPath;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                MouseEventHandler value_tmp = new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
                EventHandler value_tmp2 = new System.EventHandler(this.LOrbiterPath_Click);
                if ((this._LOrbiterPath != null)) {
                    this._LOrbiterPath.MouseMove -= value_tmp;
                    this._LOrbiterPath.Click -= value_tmp2;
                }
                this._LOrbiterPath = value;
                if ((this._LOrbiterPath != null)) {
                    this._LOrbiterPath.MouseMove += value_tmp;
                    this._LOrbiterPath.Click += value_tmp2;
                }
            }
        }

        internal virtual PictureBox PConnectStartup {
            get {
                return this._PConnectStartup;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.PConnectStartup_Click);
                if ((this._PConnectStartup != null)) {
                    this._PConnectStartup.Click -= value_tmp;
                }
                this._PConnectStartup = value;
                if ((this._PConnectStartup != null)) {
                    this._PConnectStartup.Click += value_tmp;
                }
            }
        }

        internal virtual PictureBox PCheckUp {
            get {
                return this._PCheckUp;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._PCheckUp = value;
            }
        }

        internal virtual PictureBox PCheckDown {
            get {
                return this._PCheckDown;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._PCheckDown = value;
            }
        }

        internal virtual PictureBox POrbConnect {
            get {
                return this._POrbConnect;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._POrbConnect = value;
            }
        }

        internal virtual PictureBox POrbConnectUp {
            get {
                return this._POrbConnectUp;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._POrbConnectUp = value;
            }
        }

        internal virtual PictureBox POrbConnectDown {
            get {
                return this._POrbConnectDown;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._POrbConnectDown = value;
            }
        }

        internal virtual PictureBox POrbConnectRed {
            get {
                return this._POrbConnectRed;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._POrbConnectRed = value;
            }
        }

        internal virtual PictureBox PCheckUpdates {
            get {
                return this._PCheckUpdates;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.PCheckUpdates_Click);
                if ((this._PCheckUpdates != null)) {
                    this._PCheckUpdates.Click -= value_tmp;
                }
                this._PCheckUpdates = value;
                if ((this._PCheckUpdates != null)) {
                    this._PCheckUpdates.Click += value_tmp;
                }
            }
        }

        internal virtual PictureBox PCockpitMode {
            get {
                return this._PCockpitMode;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.PCockpitMode_Click);
                if ((this._PCockpitMode != null)) {
                    this._PCockpitMode.Click -= value_tmp;
                }
                this._PCockpitMode = value;
                if ((this._PCockpitMode != null)) {
                    this._PCockpitMode.Click += value_tmp;
                }
            }
        }

        internal virtual gLabel.gLabel LStop {
            get {
                return this._LStop;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.PStopAt_Click);
                if ((this._LStop != null)) {
                    this._LStop.Click -= value_tmp;
                }
                this._LStop = value;
                if ((this._LStop != null)) {
                    this._LStop.Click += value_tmp;
                }
            }
        }

        internal virtual TextBox TStopAt {
            get {
                return this._TStopAt;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.TStopAt_LostFocus);
                KeyEventHandler value_tmp2 = new System.Windows.Forms.KeyEventHandler(this.TStopAt_KeyUp);
                KeyEventHandler value_tmp3 = new System.Windows.Forms.KeyEventHandler(this.TStopAt_KeyDown);
                KeyPressEventHandler value_tmp4 = new System.Windows.Forms.KeyPressEventHandler(this.TStopAt_KeyPress);
                EventHandler value_tmp5 = new System.EventHandler(this.TStopAt_TextChanged);
                if ((this._TStopAt != null)) {
                    this._TStopAt.LostFocus -= value_tmp;
                    this._TStopAt.KeyUp -= value_tmp2;
                    this._TStopAt.KeyDown -= value_tmp3;
                    this._TStopAt.KeyPress -= value_tmp4;
                    this._TStopAt.TextChanged -= value_tmp5;
                }
                this._TStopAt = value;
                if ((this._TStopAt != null)) {
                    this._TStopAt.LostFocus += value_tmp;
                    this._TStopAt.KeyUp += value_tmp2;
                    this._TStopAt.KeyDown += value_tmp3;
                    this._TStopAt.KeyPress += value_tmp4;
                    this._TStopAt.TextChanged += value_tmp5;
                }
            }
        }

        internal virtual PictureBox PStopAt {
            get {
                return this._PStopAt;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.PStopAt_Click);
                if ((this._PStopAt != null)) {
                    this._PStopAt.Click -= value_tmp;
                }
                this._PStopAt = value;
                if ((this._PStopAt != null)) {
                    this._PStopAt.Click += value_tmp;
                }
            }
        }

        internal virtual gLabel.gLabel LStopAt {
            get {
                return this._LStopAt;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.LStopAt_ClickRelay);
                if ((this._LStopAt != null)) {
                    this._LStopAt.Click -= value_tmp;
                }
                this._LStopAt = value;
                if ((this._LStopAt != null)) {
                    this._LStopAt.Click += value_tmp;
                }
            }
        }

        internal virtual PictureBox PAdditional {
            get {
                return this._PAdditional;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_tmp = new System.EventHandler(this.Controls_LostFocus);
                if ((this._PAdditional != null)) {
                    this._PAdditional.Click -= value_tmp;
                }
                this._PAdditional = value;
                if ((this._PAdditional != null)) {
                    this._PAdditional.Click += value_tmp;
                }
            }
        }

        private void TStopAt_LostFocus(object sender, EventArgs e) {
            this.TStopAt.Visible = false;
        }

        [DebuggerStepThrough()]
        private void LStopAt_ClickRelay(object sender, EventArgs e) {
            this.LStopAt_Click(sender, (MouseEventArgs)e);
        }
    }
}
