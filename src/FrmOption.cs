using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using DirectX.Capture;
using FUNCTION;
namespace Main
{
	/// <summary>
	/// Option
	/// </summary>
	public class FrmOption : System.Windows.Forms.Form
	{		private string strSaveto,strCaptime;
		private bool boolGmailPassed = false;
		private int intWaitSeconds = 10;
	    private System.Drawing.Bitmap BitmapCurrent; 
		private IniClass ini = new IniClass();
		/// <summary>
		/// List of DirectShow filters (like video capture sources).
		/// </summary>
		private Filters filters = new Filters();
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Timer EmailTestSend_timer;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox_SaveEnable;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button btnSaveto;
		private System.Windows.Forms.TextBox txtSaveto;
		private System.Windows.Forms.CheckBox checkBox_SendEmail;
		public System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Button SaveBtn;
		private System.Windows.Forms.CheckBox SaveSnapshotsCheckBox;
		private System.Windows.Forms.GroupBox groupBox_EmailSettings;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label CC2Lab;
		private System.Windows.Forms.Label CC1Lab;
		private System.Windows.Forms.TextBox CC2;
		private System.Windows.Forms.TextBox CC1;
		private System.Windows.Forms.Label CopyToLab;
		private System.Windows.Forms.Button EmailTestBtn;
		private System.Windows.Forms.TextBox GMailAddresstextBox;
		private System.Windows.Forms.TextBox passwordtextBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox EnableSoundAlarmCheckBox;
		private System.Windows.Forms.GroupBox groupBoxSoundAlam;
		private System.Windows.Forms.TrackBar trackBarVolume;
		private System.Windows.Forms.Label lblVolume;
		private System.Windows.Forms.Button btnSoundFrom;
		private System.Windows.Forms.TextBox txtSoundFrom;
		private System.Windows.Forms.RadioButton radioSoundChoose;
		private System.Windows.Forms.RadioButton radioPolice;
		private System.Windows.Forms.RadioButton radioLaugh;
		private System.Windows.Forms.RadioButton radioDog;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		#region avoid the sound alam is 0;
		/// <summary>
		/// Device 0 is the first wave output device, and its volume is a 32-bit value of two 16-bit
		/// channel levels.
		/// </summary>
		[DllImport("winmm.dll")]
		public static extern long waveOutSetVolume(uint deviceID, uint Volume);
		[DllImport("winmm.dll")]
		public static extern long waveOutGetVolume(uint deviceID, out uint Volume);
		#endregion
		public FrmOption()
		{
			InitializeComponent();
			// The settings file sits next to the executable, not in the working directory.
			ini.FileName = System.Windows.Forms.Application.StartupPath + "\\Aconfig.sys";
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnCancel = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.passwordtextBox = new System.Windows.Forms.TextBox();
			this.GMailAddresstextBox = new System.Windows.Forms.TextBox();
			this.EmailTestSend_timer = new System.Windows.Forms.Timer(this.components);
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.EnableSoundAlarmCheckBox = new System.Windows.Forms.CheckBox();
			this.groupBoxSoundAlam = new System.Windows.Forms.GroupBox();
			this.trackBarVolume = new System.Windows.Forms.TrackBar();
			this.lblVolume = new System.Windows.Forms.Label();
			this.btnSoundFrom = new System.Windows.Forms.Button();
			this.txtSoundFrom = new System.Windows.Forms.TextBox();
			this.radioSoundChoose = new System.Windows.Forms.RadioButton();
			this.radioPolice = new System.Windows.Forms.RadioButton();
			this.radioLaugh = new System.Windows.Forms.RadioButton();
			this.radioDog = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.SaveSnapshotsCheckBox = new System.Windows.Forms.CheckBox();
			this.groupBox_SaveEnable = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.btnSaveto = new System.Windows.Forms.Button();
			this.txtSaveto = new System.Windows.Forms.TextBox();
			this.checkBox_SendEmail = new System.Windows.Forms.CheckBox();
			this.groupBox_EmailSettings = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.CC2Lab = new System.Windows.Forms.Label();
			this.CC1Lab = new System.Windows.Forms.Label();
			this.CC2 = new System.Windows.Forms.TextBox();
			this.CC1 = new System.Windows.Forms.TextBox();
			this.CopyToLab = new System.Windows.Forms.Label();
			this.EmailTestBtn = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.SaveBtn = new System.Windows.Forms.Button();
			this.tabPage2.SuspendLayout();
			this.groupBoxSoundAlam.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).BeginInit();
			this.groupBox_SaveEnable.SuspendLayout();
			this.groupBox_EmailSettings.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(358, 533);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 79;
			this.btnCancel.TabStop = false;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// passwordtextBox
			// 
			this.passwordtextBox.Location = new System.Drawing.Point(101, 50);
			this.passwordtextBox.Name = "passwordtextBox";
			this.passwordtextBox.PasswordChar = '*';
			this.passwordtextBox.Size = new System.Drawing.Size(267, 21);
			this.passwordtextBox.TabIndex = 5;
			this.toolTip1.SetToolTip(this.passwordtextBox, "Gmail login password");
			this.passwordtextBox.TextChanged += new System.EventHandler(this.passwordtextBox_TextChanged);
			// 
			// GMailAddresstextBox
			// 
			this.GMailAddresstextBox.Location = new System.Drawing.Point(101, 19);
			this.GMailAddresstextBox.Name = "GMailAddresstextBox";
			this.GMailAddresstextBox.Size = new System.Drawing.Size(267, 21);
			this.GMailAddresstextBox.TabIndex = 4;
			this.toolTip1.SetToolTip(this.GMailAddresstextBox, "Gmail only can be use for Send Snapshots.");
			this.GMailAddresstextBox.TextChanged += new System.EventHandler(this.GMailAddresstextBox_TextChanged);
			this.GMailAddresstextBox.Leave += new System.EventHandler(this.GMailAddresstextBox_Leave);
			// 
			// EmailTestSend_timer
			// 
			this.EmailTestSend_timer.Interval = 1000;
			this.EmailTestSend_timer.Tick += new System.EventHandler(this.EmailTestSend_timer_Tick);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.EnableSoundAlarmCheckBox);
			this.tabPage2.Controls.Add(this.groupBoxSoundAlam);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.label6);
			this.tabPage2.Controls.Add(this.SaveSnapshotsCheckBox);
			this.tabPage2.Controls.Add(this.groupBox_SaveEnable);
			this.tabPage2.Controls.Add(this.checkBox_SendEmail);
			this.tabPage2.Controls.Add(this.groupBox_EmailSettings);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(441, 489);
			this.tabPage2.TabIndex = 4;
			this.tabPage2.Text = "Snapshot";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// EnableSoundAlarmCheckBox
			// 
			this.EnableSoundAlarmCheckBox.AutoSize = true;
			this.EnableSoundAlarmCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.EnableSoundAlarmCheckBox.Location = new System.Drawing.Point(26, 1);
			this.EnableSoundAlarmCheckBox.Name = "EnableSoundAlarmCheckBox";
			this.EnableSoundAlarmCheckBox.Size = new System.Drawing.Size(126, 16);
			this.EnableSoundAlarmCheckBox.TabIndex = 113;
			this.EnableSoundAlarmCheckBox.Text = "&Enable SoundAlarm";
			this.EnableSoundAlarmCheckBox.UseVisualStyleBackColor = true;
			this.EnableSoundAlarmCheckBox.CheckedChanged += new System.EventHandler(this.EnableSoundAlarmCheckBox_CheckedChanged);
			// 
			// groupBoxSoundAlam
			// 
			this.groupBoxSoundAlam.Controls.Add(this.trackBarVolume);
			this.groupBoxSoundAlam.Controls.Add(this.lblVolume);
			this.groupBoxSoundAlam.Controls.Add(this.btnSoundFrom);
			this.groupBoxSoundAlam.Controls.Add(this.txtSoundFrom);
			this.groupBoxSoundAlam.Controls.Add(this.radioSoundChoose);
			this.groupBoxSoundAlam.Controls.Add(this.radioPolice);
			this.groupBoxSoundAlam.Controls.Add(this.radioLaugh);
			this.groupBoxSoundAlam.Controls.Add(this.radioDog);
			this.groupBoxSoundAlam.Location = new System.Drawing.Point(26, 23);
			this.groupBoxSoundAlam.Name = "groupBoxSoundAlam";
			this.groupBoxSoundAlam.Size = new System.Drawing.Size(393, 109);
			this.groupBoxSoundAlam.TabIndex = 115;
			this.groupBoxSoundAlam.TabStop = false;
			this.groupBoxSoundAlam.Text = "Sound Alarm:";
			// 
			// trackBarVolume
			// 
			this.trackBarVolume.AutoSize = false;
			this.trackBarVolume.Location = new System.Drawing.Point(75, 68);
			this.trackBarVolume.Maximum = 100;
			this.trackBarVolume.Minimum = 1;
			this.trackBarVolume.Name = "trackBarVolume";
			this.trackBarVolume.Size = new System.Drawing.Size(227, 38);
			this.trackBarVolume.TabIndex = 26;
			this.trackBarVolume.Value = 100;
			// 
			// lblVolume
			// 
			this.lblVolume.AutoSize = true;
			this.lblVolume.Location = new System.Drawing.Point(34, 75);
			this.lblVolume.Name = "lblVolume";
			this.lblVolume.Size = new System.Drawing.Size(41, 12);
			this.lblVolume.TabIndex = 114;
			this.lblVolume.Text = "Volume";
			// 
			// btnSoundFrom
			// 
			this.btnSoundFrom.AutoSize = true;
			this.btnSoundFrom.Enabled = false;
			this.btnSoundFrom.Location = new System.Drawing.Point(306, 40);
			this.btnSoundFrom.Name = "btnSoundFrom";
			this.btnSoundFrom.Size = new System.Drawing.Size(51, 23);
			this.btnSoundFrom.TabIndex = 25;
			this.btnSoundFrom.Text = "&Browse";
			this.btnSoundFrom.UseVisualStyleBackColor = true;
			this.btnSoundFrom.Click += new System.EventHandler(this.btnSoundFrom_Click);
			// 
			// txtSoundFrom
			// 
			this.txtSoundFrom.Enabled = false;
			this.txtSoundFrom.Location = new System.Drawing.Point(86, 41);
			this.txtSoundFrom.Name = "txtSoundFrom";
			this.txtSoundFrom.Size = new System.Drawing.Size(209, 21);
			this.txtSoundFrom.TabIndex = 112;
			// 
			// radioSoundChoose
			// 
			this.radioSoundChoose.AutoSize = true;
			this.radioSoundChoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioSoundChoose.Location = new System.Drawing.Point(27, 43);
			this.radioSoundChoose.Name = "radioSoundChoose";
			this.radioSoundChoose.Size = new System.Drawing.Size(64, 16);
			this.radioSoundChoose.TabIndex = 111;
			this.radioSoundChoose.Text = "Choose:";
			this.radioSoundChoose.UseVisualStyleBackColor = true;
			this.radioSoundChoose.CheckedChanged += new System.EventHandler(this.radioSoundChoose_CheckedChanged);
			// 
			// radioPolice
			// 
			this.radioPolice.AutoSize = true;
			this.radioPolice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioPolice.Location = new System.Drawing.Point(183, 17);
			this.radioPolice.Name = "radioPolice";
			this.radioPolice.Size = new System.Drawing.Size(58, 16);
			this.radioPolice.TabIndex = 24;
			this.radioPolice.Text = "Police";
			this.radioPolice.UseVisualStyleBackColor = true;
			// 
			// radioLaugh
			// 
			this.radioLaugh.AutoSize = true;
			this.radioLaugh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioLaugh.Location = new System.Drawing.Point(97, 17);
			this.radioLaugh.Name = "radioLaugh";
			this.radioLaugh.Size = new System.Drawing.Size(70, 16);
			this.radioLaugh.TabIndex = 23;
			this.radioLaugh.Text = "Laughing";
			this.radioLaugh.UseVisualStyleBackColor = true;
			// 
			// radioDog
			// 
			this.radioDog.AutoSize = true;
			this.radioDog.Checked = true;
			this.radioDog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioDog.Location = new System.Drawing.Point(27, 17);
			this.radioDog.Name = "radioDog";
			this.radioDog.Size = new System.Drawing.Size(46, 16);
			this.radioDog.TabIndex = 22;
			this.radioDog.TabStop = true;
			this.radioDog.Text = "Bark";
			this.radioDog.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.AutoEllipsis = true;
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(238, 64);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(0, 12);
			this.label5.TabIndex = 114;
			// 
			// label6
			// 
			this.label6.AutoEllipsis = true;
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(236, 69);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(0, 12);
			this.label6.TabIndex = 112;
			// 
			// SaveSnapshotsCheckBox
			// 
			this.SaveSnapshotsCheckBox.AutoSize = true;
			this.SaveSnapshotsCheckBox.Checked = true;
			this.SaveSnapshotsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SaveSnapshotsCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SaveSnapshotsCheckBox.Location = new System.Drawing.Point(27, 146);
			this.SaveSnapshotsCheckBox.Name = "SaveSnapshotsCheckBox";
			this.SaveSnapshotsCheckBox.Size = new System.Drawing.Size(108, 16);
			this.SaveSnapshotsCheckBox.TabIndex = 1;
			this.SaveSnapshotsCheckBox.Text = "&Save Snapshots";
			this.SaveSnapshotsCheckBox.UseVisualStyleBackColor = true;
			this.SaveSnapshotsCheckBox.CheckedChanged += new System.EventHandler(this.SaveSnapshotsCheckBox_CheckedChanged);
			// 
			// groupBox_SaveEnable
			// 
			this.groupBox_SaveEnable.Controls.Add(this.label13);
			this.groupBox_SaveEnable.Controls.Add(this.label12);
			this.groupBox_SaveEnable.Controls.Add(this.btnSaveto);
			this.groupBox_SaveEnable.Controls.Add(this.txtSaveto);
			this.groupBox_SaveEnable.Location = new System.Drawing.Point(26, 163);
			this.groupBox_SaveEnable.Name = "groupBox_SaveEnable";
			this.groupBox_SaveEnable.Size = new System.Drawing.Size(393, 62);
			this.groupBox_SaveEnable.TabIndex = 110;
			this.groupBox_SaveEnable.TabStop = false;
			// 
			// label13
			// 
			this.label13.AutoEllipsis = true;
			this.label13.AutoSize = true;
			this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label13.Location = new System.Drawing.Point(23, 21);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(47, 12);
			this.label13.TabIndex = 114;
			this.label13.Text = "Save to";
			// 
			// label12
			// 
			this.label12.AutoEllipsis = true;
			this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label12.Location = new System.Drawing.Point(73, 43);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(258, 16);
			this.label12.TabIndex = 114;
			this.label12.Text = "Note: Please do not save to C: partation.";
			// 
			// btnSaveto
			// 
			this.btnSaveto.Location = new System.Drawing.Point(329, 15);
			this.btnSaveto.Name = "btnSaveto";
			this.btnSaveto.Size = new System.Drawing.Size(58, 23);
			this.btnSaveto.TabIndex = 2;
			this.btnSaveto.Text = "Browse";
			this.btnSaveto.UseVisualStyleBackColor = true;
			this.btnSaveto.Click += new System.EventHandler(this.btnSaveto_Click);
			// 
			// txtSaveto
			// 
			this.txtSaveto.Location = new System.Drawing.Point(73, 17);
			this.txtSaveto.Name = "txtSaveto";
			this.txtSaveto.ReadOnly = true;
			this.txtSaveto.Size = new System.Drawing.Size(250, 21);
			this.txtSaveto.TabIndex = 114;
			this.txtSaveto.TabStop = false;
			// 
			// checkBox_SendEmail
			// 
			this.checkBox_SendEmail.AutoSize = true;
			this.checkBox_SendEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBox_SendEmail.Location = new System.Drawing.Point(26, 248);
			this.checkBox_SendEmail.Name = "checkBox_SendEmail";
			this.checkBox_SendEmail.Size = new System.Drawing.Size(162, 16);
			this.checkBox_SendEmail.TabIndex = 3;
			this.checkBox_SendEmail.Text = "Send Snapshots to &Email";
			this.checkBox_SendEmail.UseVisualStyleBackColor = true;
			this.checkBox_SendEmail.CheckedChanged += new System.EventHandler(this.checkBox_SendEmail_CheckedChanged);
			// 
			// groupBox_EmailSettings
			// 
			this.groupBox_EmailSettings.Controls.Add(this.label4);
			this.groupBox_EmailSettings.Controls.Add(this.label3);
			this.groupBox_EmailSettings.Controls.Add(this.label2);
			this.groupBox_EmailSettings.Controls.Add(this.CC2Lab);
			this.groupBox_EmailSettings.Controls.Add(this.CC1Lab);
			this.groupBox_EmailSettings.Controls.Add(this.CC2);
			this.groupBox_EmailSettings.Controls.Add(this.CC1);
			this.groupBox_EmailSettings.Controls.Add(this.CopyToLab);
			this.groupBox_EmailSettings.Controls.Add(this.EmailTestBtn);
			this.groupBox_EmailSettings.Controls.Add(this.GMailAddresstextBox);
			this.groupBox_EmailSettings.Controls.Add(this.passwordtextBox);
			this.groupBox_EmailSettings.Controls.Add(this.label9);
			this.groupBox_EmailSettings.Controls.Add(this.label11);
			this.groupBox_EmailSettings.Location = new System.Drawing.Point(26, 270);
			this.groupBox_EmailSettings.Name = "groupBox_EmailSettings";
			this.groupBox_EmailSettings.Size = new System.Drawing.Size(393, 209);
			this.groupBox_EmailSettings.TabIndex = 28;
			this.groupBox_EmailSettings.TabStop = false;
			this.groupBox_EmailSettings.Text = "Email Settings:";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Red;
			this.label4.Location = new System.Drawing.Point(9, 174);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(242, 25);
			this.label4.TabIndex = 118;
			this.label4.Text = "* Important，Test before save settings.";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(5, 50);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(21, 21);
			this.label3.TabIndex = 117;
			this.label3.Text = "*";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(5, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(21, 21);
			this.label2.TabIndex = 116;
			this.label2.Text = "*";
			// 
			// CC2Lab
			// 
			this.CC2Lab.AutoSize = true;
			this.CC2Lab.Location = new System.Drawing.Point(26, 141);
			this.CC2Lab.Name = "CC2Lab";
			this.CC2Lab.Size = new System.Drawing.Size(29, 12);
			this.CC2Lab.TabIndex = 86;
			this.CC2Lab.Text = "CC&2:";
			// 
			// CC1Lab
			// 
			this.CC1Lab.AutoSize = true;
			this.CC1Lab.Location = new System.Drawing.Point(26, 109);
			this.CC1Lab.Name = "CC1Lab";
			this.CC1Lab.Size = new System.Drawing.Size(29, 12);
			this.CC1Lab.TabIndex = 85;
			this.CC1Lab.Text = "CC&1:";
			// 
			// CC2
			// 
			this.CC2.Location = new System.Drawing.Point(101, 137);
			this.CC2.Name = "CC2";
			this.CC2.Size = new System.Drawing.Size(267, 21);
			this.CC2.TabIndex = 7;
			this.CC2.Leave += new System.EventHandler(this.CC2_Leave);
			// 
			// CC1
			// 
			this.CC1.Location = new System.Drawing.Point(101, 105);
			this.CC1.Name = "CC1";
			this.CC1.Size = new System.Drawing.Size(267, 21);
			this.CC1.TabIndex = 6;
			this.CC1.Leave += new System.EventHandler(this.CC1_Leave);
			// 
			// CopyToLab
			// 
			this.CopyToLab.AutoSize = true;
			this.CopyToLab.Location = new System.Drawing.Point(26, 84);
			this.CopyToLab.Name = "CopyToLab";
			this.CopyToLab.Size = new System.Drawing.Size(125, 12);
			this.CopyToLab.TabIndex = 82;
			this.CopyToLab.Text = "Copy to Other Email:";
			// 
			// EmailTestBtn
			// 
			this.EmailTestBtn.AutoSize = true;
			this.EmailTestBtn.Location = new System.Drawing.Point(265, 168);
			this.EmailTestBtn.Name = "EmailTestBtn";
			this.EmailTestBtn.Size = new System.Drawing.Size(103, 31);
			this.EmailTestBtn.TabIndex = 8;
			this.EmailTestBtn.Text = "&Test Email ";
			this.EmailTestBtn.UseVisualStyleBackColor = true;
			this.EmailTestBtn.Click += new System.EventHandler(this.EmailTestBtn_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(26, 54);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(59, 12);
			this.label9.TabIndex = 25;
			this.label9.Text = "&Password:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(26, 23);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(71, 12);
			this.label11.TabIndex = 6;
			this.label11.Text = "&Gmail Add.:";
			// 
			// tabControl1
			// 
			this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.tabControl1.Location = new System.Drawing.Point(10, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(449, 518);
			this.tabControl1.TabIndex = 77;
			// 
			// SaveBtn
			// 
			this.SaveBtn.Location = new System.Drawing.Point(216, 533);
			this.SaveBtn.Name = "SaveBtn";
			this.SaveBtn.Size = new System.Drawing.Size(75, 23);
			this.SaveBtn.TabIndex = 9;
			this.SaveBtn.Text = "&Apply";
			this.SaveBtn.UseVisualStyleBackColor = true;
			this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
			// 
			// FrmOption
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(477, 561);
			this.Controls.Add(this.SaveBtn);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FrmOption";
			this.Text = "Options";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FrmOption_Load);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBoxSoundAlam.ResumeLayout(false);
			this.groupBoxSoundAlam.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).EndInit();
			this.groupBox_SaveEnable.ResumeLayout(false);
			this.groupBox_SaveEnable.PerformLayout();
			this.groupBox_EmailSettings.ResumeLayout(false);
			this.groupBox_EmailSettings.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void GetSettings()
		{
			//1. Video Property

			string strDevice = ini.ReadString("SETTINGS","Device","");
			int AvailableVideoDevice = 0;
			// An empty or negative device index becomes 0. Text that is not a number makes
			// Int32.Parse throw.
			if(strDevice.Length == 0)
				AvailableVideoDevice = 0;
			else			
				AvailableVideoDevice = System.Int32.Parse(strDevice);
			if(AvailableVideoDevice < 0)
				AvailableVideoDevice = 0;

			string strSensitivity = ini.ReadString("SETTINGS","Sensitivity","");
		    if(strSensitivity == "")  strSensitivity="10";

		    string strSoundEnable = ini.ReadString("SETTINGS","SoundEnable","");	
			if(strSoundEnable == "")  strSoundEnable="True";

		    string strSoundAlam = ini.ReadString("SETTINGS","SoundAlam","");	
			if(strSoundAlam == "")  strSoundAlam="Dog";

            string strIsSoundChoose = ini.ReadString("SETTINGS","IsSoundChoose","");	
			if(strIsSoundChoose == "")  strIsSoundChoose="False";

		    string strSoundfrom = ini.ReadString("SETTINGS","Soundfrom","");	
		
            string strVolume = ini.ReadString("SETTINGS","Volume","");	
			if(strVolume == "")  strVolume="100";

            string strSnapshotEnable = ini.ReadString("SETTINGS","IsSnapshot","");		
			if(strSnapshotEnable =="True")		
			   strSnapshotEnable="True";		

			strSaveto = ini.ReadString("SETTINGS","Saveto","");		
            if(strSaveto.Trim() =="")
				strSaveto=Directory.GetCurrentDirectory()+"\\Snapshots\\";		
			
			if(strSensitivity == "")  strSensitivity="70";
			if(strSoundEnable == "")  strSoundEnable="True";

			//1. Sound Alam
			bool boolSaveSoundAlam = bool.Parse(strSoundEnable);
			if(boolSaveSoundAlam)
			{
				groupBoxSoundAlam.Enabled = true;
				EnableSoundAlarmCheckBox.Checked = true;
			}
			else
			{	
				groupBoxSoundAlam.Enabled = false;
				EnableSoundAlarmCheckBox.Checked = false;
			}
			
			// Unknown alarm names fall back to Dog, the same default SaveInfo writes.
			switch(strSoundAlam)
			{
				case "Dog":
					radioDog.Checked=true;
					break;
				case "Laughing":
				    radioLaugh.Checked=true;
				    break;
				case "Police":
					radioPolice.Checked=true;		
					break;
				default:
				   radioDog.Checked=true;      
				   break;					
			}		
            if(strIsSoundChoose == "")  strIsSoundChoose="false";
            radioSoundChoose.Checked=bool.Parse(strIsSoundChoose);
            txtSoundFrom.Text = strSoundfrom;
			if(strSnapshotEnable == "")  strSnapshotEnable="True";
			bool   boolSaveSnapshot= bool.Parse(strSnapshotEnable);	
			if(boolSaveSnapshot)
			  {
					txtSaveto.Enabled=true;
					btnSaveto.Enabled = true;
			  }
			  else
			  {
					txtSaveto.Enabled=false;
					btnSaveto.Enabled = false;
			   }     
			if( strSnapshotEnable == "True" )
            {
				SaveSnapshotsCheckBox.Checked = false;   
				txtSaveto.Enabled = SaveSnapshotsCheckBox.Checked=true;  
			}
			else
			{
				SaveSnapshotsCheckBox.Checked = true;  
				txtSaveto.Enabled = SaveSnapshotsCheckBox.Checked=false; 
			}
		    txtSaveto.Text=strSaveto;  //from ini file
			get_Sound();
		
			//4. E-mail
			string strGmail = ini.ReadString("Mail","EnableSendEmail","");
			if(strGmail=="YES")
				checkBox_SendEmail.Checked = true;
			else
				checkBox_SendEmail.Checked = false;
			
			GMailAddresstextBox.Text=ini.ReadString("Mail","Gmail","");
			string strPassword=ini.ReadString("Mail","MailPassword","");
			// The value decrypts only under the Windows account that saved it. Under another
			// account, or with text that is not Base64, the raw ini string stays in the box.
			try { strPassword=Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(strPassword),null,DataProtectionScope.CurrentUser)); }
			catch(Exception) { }  // a password saved in plain text before is read as it is
			passwordtextBox.Text=strPassword;	

			CC1.Text =ini.ReadString("Mail","CC1","");	
			CC2.Text =ini.ReadString("Mail","CC2","");

		}		
		private void btnApply_Click(object sender, System.EventArgs e)
		{
			if (checkBox_SendEmail.Checked && !boolGmailPassed )
			{
				DialogResult dr = MessageBox.Show("Are your want to input a correct Gmail ?","Gmail setting is wrong:",MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
				if (dr == DialogResult.OK)
					return;
			}
			if(SaveInfo())
			   Close();
		}		
		private void FrmOption_Load(object sender, System.EventArgs e)
		{ 
			GetSettings();
		
		}		
		private void radioSoundDisable_CheckedChanged(object sender, System.EventArgs e)
		{
			if(EnableSoundAlarmCheckBox.Checked)
				groupBoxSoundAlam.Enabled = false;
			else
				groupBoxSoundAlam.Enabled = true;
		}

		private void radioSoundEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			if(EnableSoundAlarmCheckBox.Checked)
				groupBoxSoundAlam.Enabled = true;
		}

		private void radioSoundChoose_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioSoundChoose.Checked)
			{
				txtSoundFrom.Enabled = true;
				btnSoundFrom.Enabled = true;
			}
			else
			{
				txtSoundFrom.Enabled = false;
				btnSoundFrom.Enabled = false;
			}
		}

		private void radioSnapshotDisable_CheckedChanged(object sender, System.EventArgs e)
		{
			if(SaveSnapshotsCheckBox.Checked)
			{
				    txtSaveto.Enabled=false;
					btnSaveto.Enabled = false;
			}
			else
			{
					txtSaveto.Enabled=true;
					btnSaveto.Enabled = true;
			}
		}

		private void btnSoundFrom_Click(object sender, System.EventArgs e)
		{
			// The dialog is disposed whether or not a file was picked. Only OK changes the path.
			OpenFileDialog open = new OpenFileDialog ();
			open.InitialDirectory = "c:\\";
			open.Filter = "Wave file|*.wav";
			open.Title = "Select a Wave file as Alam sound...";

			if (open.ShowDialog () == DialogResult.OK)
			{
				txtSoundFrom.Text=open.FileName;
			}
			open.Dispose();
		}

		private void btnSaveto_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog folder = new FolderBrowserDialog ();

			if (folder.ShowDialog () == DialogResult.OK)
			{
				string fName = folder.SelectedPath;
				txtSaveto.Text=fName;
				strSaveto = fName;
			}
			folder.Dispose();
		}

		private void get_Sound()
		{
            uint SystemVol;
			waveOutGetVolume(0, out SystemVol);
 
            // waveOutGetVolume packs the left channel in the low word and the right channel in the
            // high word. For example, 0x8000FFFF gives left 65535 and right 32768, so the average
            // is 49151.
            uint left = SystemVol & 0XFFFF;
            uint right = (SystemVol & 0XFFFF0000) >> 16;
            int volAvg = (int)(left + right) / 2;

			// This maps 0..65535 onto the slider range. 49151*99/65535 gives 74. Math.Max keeps
			// the result at Minimum, because a Value below Minimum throws.
			trackBarVolume.Value=Math.Max(trackBarVolume.Minimum, (volAvg)*(trackBarVolume.Maximum-trackBarVolume.Minimum)/65535);
		}

		private void set_Sound()
		{
			// The divisor is 99, not 100, so Value 100 gives 66196 and the clamp below is needed.
			// Value 50 gives 33098.
			UInt32 volume = (UInt32)(65535 * trackBarVolume.Value/(trackBarVolume.Maximum-trackBarVolume.Minimum));
			if(volume < 0) 
				volume = 0;
			if(volume > 65535)
				volume = 65535;
			// The same level goes into both halves so left and right stay equal.
			waveOutSetVolume(0, volume << 16 | volume);//set volume Control
		}

		private void btnConfig_Click(object sender, System.EventArgs e)
		{

		}

		private void EmailTestBtn_Click(object sender, System.EventArgs e)
		{	
			Cursor.Current=Cursors.WaitCursor;
			string strerr="";
			if(!IsEmail(GMailAddresstextBox.Text.Trim()))
			{   
				strerr ="Invalid  Gmail Address!";
				MessageBox.Show(strerr);
				return;
			}
			if(CC1.Text.Trim()!="" && !IsEmail(CC1.Text.Trim()))
			{   
				strerr ="Invalid CC1 Email Address!";
				MessageBox.Show(strerr);
				return;
			}
			if(CC2.Text.Trim()!="" && !IsEmail(CC2.Text.Trim()))
			{   
				strerr ="Invalid CC2 Email Address!";
				MessageBox.Show(strerr);
				return;
			}
			if(!IsEmail(GMailAddresstextBox.Text.Trim()))
			{   
				strerr ="Invalid Gmail Address!";
				MessageBox.Show(strerr);
				return;
			}
			if(GMailAddresstextBox.Text.Trim().Length==0)
			{
				strerr="Gmail full address ";	}
			if(passwordtextBox.Text.Trim().Length==0)
				strerr += "and  Password!";

			if(strerr!="")
			{  
				MessageBox.Show("Please input  " + strerr ,"Warrning");
				return;
			}

			// This first save runs while the test has not passed, so it unchecks Send Email. The
			// success branch checks it again and saves a second time to store YES.
			SaveInfo();
			MailInfo info = new MailInfo();
			info.MailFromAddress = GMailAddresstextBox.Text;
			info.MailPassword = passwordtextBox.Text;
			info.MailCopyToAddress1 = CC1.Text;
			info.MailCopyToAddress2 = CC2.Text;
			info.Title	= "Test email setting from Webcam surveillance monitor";
			info.MailMessage = "Dear User:\nIf you receive this Email, that meaning, your setting of SMTP server Parameter is ok. and then snapshots with send to this Email box as attached pictures.\nBest wish!\nYour Detector";

			EmailTestBtn.Enabled = false;
			// The timer ticks once a second and counts intWaitSeconds down in the button text. It
			// re-enables the button at zero, then resets the counter for the next test.
			EmailTestSend_timer.Start();
			if( info.SendMail())
			{
				EmailTestBtn.Text= "Gmail Ok!";
				boolGmailPassed = true;
				checkBox_SendEmail.Checked = true;
				SaveInfo();
				DialogResult dr = MessageBox.Show("Cklick OK to login Gmail box check the test email!","Good，Setting is OK:",MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
				if (dr == DialogResult.OK)
					System.Diagnostics.Process.Start("http://mail.google.com");
			}
			else
			{
				MessageBox.Show("Warrning!， Please correct your Gmail \n[ " + GMailAddresstextBox.Text +" ]  and password, \nthen test again!");
				EmailTestBtn.Enabled = true;
				// The box is checked again even on failure, which keeps the email group enabled
				// for correction.
				checkBox_SendEmail.Checked = true;
				boolGmailPassed = false;
			}
			Cursor.Current=Cursors.Default;	
		}

		/// <summary>
		/// The local part allows word characters, hyphens and dots. The domain is dotted labels or
		/// a bracketed numeric prefix, ending in 2-4 letters or 1-3 digits. An empty string never
		/// matches.
		/// </summary>
		public static bool IsEmail(string str_Email)
		{
			return System.Text.RegularExpressions.Regex.IsMatch(str_Email, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
		}//IsEmail

		private void EmailTestSend_timer_Tick(object sender, System.EventArgs e)
		{
			intWaitSeconds --;
			EmailTestBtn.Text="Please Wait seconds " + intWaitSeconds.ToString() ;
			if(intWaitSeconds <=0)
			{
				EmailTestBtn.Text="Test Email" ;
				EmailTestBtn.Enabled=true;
				EmailTestSend_timer.Enabled=false;
				intWaitSeconds=15;
			}		
		}
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
			this.Dispose();
		}

		private void SaveBtn_Click(object sender, System.EventArgs e)
		{
			if ( !boolGmailPassed)
			{
				DialogResult dr = MessageBox.Show("Gmail did not setted,Are you want return to set done?" ,"Gmail not setted:",MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
				// OK returns to the form. Cancel saves anyway, and SaveInfo then stores Send Email
				// as off.
				if (dr == DialogResult.OK)
				{
					return;
				}		
				SaveInfo();
				System.Windows.Forms.MessageBox.Show("Settings saved!","Good:",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					Close();
				return;
			}	
			
			SaveInfo();
			Close();
		}

		private bool SaveInfo()
		{
			string strSoundEnable,strSoundAlam,strIsSoundChoose,strSoundFrom,strSoundVol,strIsSnapshot,strSaveto;
			strSoundEnable=EnableSoundAlarmCheckBox.Checked.ToString();
			strSoundAlam="Dog";
			if(radioDog.Checked)	strSoundAlam="Dog";
			if(radioLaugh.Checked)	strSoundAlam="Laughing";		
			if(radioPolice.Checked)	strSoundAlam="Police";
			strIsSoundChoose=radioSoundChoose.Checked.ToString();
			strSoundFrom=txtSoundFrom.Text.Trim();
			strSoundVol=trackBarVolume.Value.ToString();
			strIsSnapshot=SaveSnapshotsCheckBox.Checked.ToString();
			strSaveto=txtSaveto.Text.Trim();
			// A folder that no longer exists is replaced by Snapshots under the current directory.
			// CreateDirectory does nothing if that folder is already there.
			if(!System.IO.Directory.Exists(strSaveto))
			{
				strSaveto=System.IO.Directory.GetCurrentDirectory()+"\\Snapshots\\";
				System.IO.Directory.CreateDirectory(strSaveto);
			}
			
			ini.WriteString("SETTINGS","SoundEnable",strSoundEnable);
			ini.WriteString("SETTINGS","SoundAlam",strSoundAlam);
			ini.WriteString("SETTINGS","IsSoundChoose",strIsSoundChoose);
			ini.WriteString("SETTINGS","Soundfrom",strSoundFrom);
			ini.WriteString("SETTINGS","Volume",strSoundVol);
			ini.WriteString("SETTINGS","IsSnapshot",strIsSnapshot);
			ini.WriteString("SETTINGS","Saveto",strSaveto);
			set_Sound();

			//4. E-mail

			string strSaveGmail;
			// boolGmailPassed starts false and is cleared by any edit of address or password.
			// EnableSendEmail is therefore saved as YES only after a test send succeeded in this
			// session.
			if(!boolGmailPassed)
			{
				checkBox_SendEmail.Checked=false;
			}
			if(checkBox_SendEmail.Checked)
				strSaveGmail="YES";
			else
				strSaveGmail="NO";	
			
			ini.WriteString("Mail","EnableSendEmail",strSaveGmail);
			// DPAPI with CurrentUser scope ties the stored password to this Windows account.
			// Base64 turns the binary blob into text that fits on one ini line.
			string strPassword=Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(passwordtextBox.Text),null,DataProtectionScope.CurrentUser));
			ini.WriteString("Mail","Gmail",GMailAddresstextBox.Text);
			ini.WriteString("Mail","MailPassword",strPassword);
			ini.WriteString("Mail","CC1",CC1.Text.Trim());
			ini.WriteString("Mail","CC2",CC2.Text.Trim());
			// Address and password are written twice when sending is on. A false return means a
			// blank address or password, and the caller then keeps the form open.
			if (strSaveGmail == "YES")
			{
				string strGmailCon="";
				if(GMailAddresstextBox.Text.Trim().Length==0)
				{
					strGmailCon="Gmail full address ";					
				}
				if(passwordtextBox.Text.Trim().Length==0)
				{
					strGmailCon +=" Password!";
				}
				if(strGmailCon=="")
				{
					ini.WriteString("Mail","Gmail",GMailAddresstextBox.Text);
					ini.WriteString("Mail","MailPassword",strPassword);
					ini.WriteString("Mail","CC1",CC1.Text.Trim());
					ini.WriteString("Mail","CC2",CC2.Text.Trim());
					boolGmailPassed=true;
					ini.WriteString("Mail","boolGmailPassed",boolGmailPassed.ToString());
					return true;
				}	
				else
				{
					System.Windows.Forms.MessageBox.Show("If want send Snapshots to Gmail, Please input your Gmail Account "+strGmailCon,"Warrning");
					return false;
				}
			}	
			return true;
		}

		private void GMailAddresstextBox_Leave(object sender, System.EventArgs e)
		{
			// The address is trimmed before validation, so stray spaces never reach the saved
			// value.
			GMailAddresstextBox.Text= GMailAddresstextBox.Text.Trim(); 
			if(!IsEmail(GMailAddresstextBox.Text))
			{
				System.Windows.Forms.MessageBox.Show("Invalid Email Address!");
			}
		}

		private void CC1_Leave(object sender, System.EventArgs e)
		{
			CC1.Text= CC1.Text.Trim(); 
			// An empty CC is allowed, and only non-empty text is validated.
			if(CC1.Text=="")
				return;
			if(!IsEmail(CC1.Text))
			{
				System.Windows.Forms.MessageBox.Show("NOT A Email ADDRESS!");
				return;
			}
		}

		private void CC2_Leave(object sender, System.EventArgs e)
		{
			CC2.Text= CC2.Text.Trim(); 
			if(CC2.Text=="")
				return;
			if(!IsEmail(CC2.Text))
			{
				System.Windows.Forms.MessageBox.Show("NOT A Email ADDRESS!");
			}
		}
		private void SaveSnapshotsCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// The two checkboxes drive each other. Unchecking Save also unchecks Send Email, and
			// checking Send Email forces Save on. The loop ends because setting Checked to its
			// current value raises no event.
			checkBox_SendEmail.Checked = SaveSnapshotsCheckBox.Checked;
			if(SaveSnapshotsCheckBox.Checked)
				groupBox_SaveEnable.Enabled = true;
			else
				groupBox_SaveEnable.Enabled = false;
		}

		private void checkBox_SendEmail_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox_SendEmail.Checked)
			{
				// Sending snapshots by email requires saving them.
				SaveSnapshotsCheckBox.Checked = true;
			}
			if(checkBox_SendEmail.Checked)
				groupBox_EmailSettings.Enabled = true;
			else
				groupBox_EmailSettings.Enabled = false;
		}

		private void EmailtoIxvator_Click(object sender, System.EventArgs e)
		{
			Email2Ixvator frm = new Email2Ixvator();
			frm.Show();
		}

		private void EnableSoundAlarmCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// Turning the alarm off clears the custom file choice. Turning it on resets the choice
			// to Bark.
			if(EnableSoundAlarmCheckBox.Checked==false)
			{
				groupBoxSoundAlam.Enabled=false;
				radioSoundChoose.Checked=false;
			}
			else
			{
				groupBoxSoundAlam.Enabled=true;
				radioDog.Checked=true;
			}

		}

		private void GMailAddresstextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Any edit invalidates a passed test, so Apply asks again.
			boolGmailPassed =false;
		}

		private void passwordtextBox_TextChanged(object sender, System.EventArgs e)
		{
			boolGmailPassed =false;
		}
	}
}
