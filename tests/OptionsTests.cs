using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FUNCTION;
using Main;
using netDumbster.smtp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// All tests share the one settings file beside the program, hence the serial runs; each starts and
/// ends with no file.
/// </summary>
public class OptionsTests : IDisposable
{
	// The program's own settings file, as FrmOption names it (MONO_IOMAP=all maps its backslash).
	readonly string config = Path.Combine(Application.StartupPath, "Aconfig.sys");
	readonly IniClass ini = new IniClass();
	readonly List<string> shown = new List<string>();
	Timer answerer;

	public OptionsTests()
	{
		File.Delete(config);
		ini.FileName = config;
	}

	public void Dispose()
	{
		if (answerer != null)
			answerer.Dispose();
		File.Delete(config);
	}

	static FrmOption Open()
	{
		FrmOption form = new FrmOption();
		form.Show();
		return form;
	}

	static T Find<T>(Form form, string name) where T : Control
	{
		// Searches nested controls too; an unknown name throws rather than returning null.
		return (T)form.Controls.Find(name, true)[0];
	}

	// Answers each message box that opens with the next of the given buttons, and keeps its text in shown.
	void Answer(params string[] buttons)
	{
		HashSet<Form> answered = new HashSet<Form>();
		// A Forms timer ticks on the UI thread, so it still runs inside the modal loop of an open
		// message box.
		answerer = new Timer { Interval = 100 };
		answerer.Tick += delegate
		{
			// The answered set keeps a box that is still closing from being counted twice.
			Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible && !answered.Contains(f));
			if (box == null)
				return;
			answered.Add(box);
			shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
			// Boxes past the given list get OK; Answer("Cancel") answers the first with Cancel and
			// every later one with OK.
			string button = shown.Count <= buttons.Length ? buttons[shown.Count - 1] : "OK";
			box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
		};
		answerer.Start();
	}

	[Fact]
	public void OpenShowsTheSavedSettings()
	{
		string folder = Path.GetTempPath();
		ini.WriteString("SETTINGS", "SoundAlam", "Laughing");
		ini.WriteString("SETTINGS", "IsSoundChoose", "False");
		ini.WriteString("SETTINGS", "IsSnapshot", "True");
		ini.WriteString("SETTINGS", "Saveto", folder);
		ini.WriteString("Mail", "Gmail", "me@gmail.com");
		ini.WriteString("Mail", "CC1", "cc1@example.com");

		FrmOption form = Open();
		Assert.True(Find<RadioButton>(form, "radioLaugh").Checked);
		Assert.False(Find<RadioButton>(form, "radioSoundChoose").Checked);
		Assert.True(Find<CheckBox>(form, "SaveSnapshotsCheckBox").Checked);
		Assert.Equal(folder, Find<TextBox>(form, "txtSaveto").Text);
		Assert.Equal("me@gmail.com", Find<TextBox>(form, "GMailAddresstextBox").Text);
		Assert.Equal("cc1@example.com", Find<TextBox>(form, "CC1").Text);
		form.Close();
	}

	[Fact]
	public void ApplySavesTheSettingsAndTheVolume()
	{
		FrmOption form = Open();
		Find<RadioButton>(form, "radioSoundChoose").Checked = true;
		Find<TextBox>(form, "txtSoundFrom").Text = "alarm.wav";
		Find<TrackBar>(form, "trackBarVolume").Value = 66;
		Find<CheckBox>(form, "SaveSnapshotsCheckBox").Checked = true;
		Find<TextBox>(form, "txtSaveto").Text = "no such folder";
		Find<TextBox>(form, "passwordtextBox").Text = "secret";
		// Cancel on the missing Gmail warning lets the save go on to the confirmation.
		Answer("Cancel", "OK");
		Find<Button>(form, "SaveBtn").PerformClick();

		Assert.Equal(new[] { "Gmail did not setted,Are you want return to set done?", "Settings saved!" }, shown);
		Assert.False(form.Visible);
		Assert.Equal("True", ini.ReadString("SETTINGS", "SoundEnable", ""));
		Assert.Equal("Dog", ini.ReadString("SETTINGS", "SoundAlam", ""));
		Assert.Equal("True", ini.ReadString("SETTINGS", "IsSoundChoose", ""));
		Assert.Equal("alarm.wav", ini.ReadString("SETTINGS", "Soundfrom", ""));
		Assert.Equal("66", ini.ReadString("SETTINGS", "Volume", ""));
		Assert.Equal("True", ini.ReadString("SETTINGS", "IsSnapshot", ""));
		// A folder that does not exist is replaced by a Snapshots folder under the current
		// directory.
		Assert.Equal(Directory.GetCurrentDirectory() + "\\Snapshots\\", ini.ReadString("SETTINGS", "Saveto", ""));
		Assert.Equal("NO", ini.ReadString("Mail", "EnableSendEmail", ""));
		// The password must not be stored as plain text, yet a reopened form still shows it.
		Assert.DoesNotContain("secret", File.ReadAllText(config));

		form = Open();
		Assert.Equal(66, Find<TrackBar>(form, "trackBarVolume").Value);
		Assert.Equal("secret", Find<TextBox>(form, "passwordtextBox").Text);
		form.Close();
	}

	[Fact]
	public void CancelLeavesTheSettingsFile()
	{
		ini.WriteString("SETTINGS", "SoundAlam", "Police");
		string before = File.ReadAllText(config);
		FrmOption form = Open();
		Find<RadioButton>(form, "radioDog").Checked = true;
		Find<Button>(form, "btnCancel").PerformClick();

		// Cancel disposes the form and leaves the file byte for byte as it was.
		Assert.True(form.IsDisposed);
		Assert.Equal(before, File.ReadAllText(config));
	}

	[Fact]
	public void LeavingAnAddressFieldWarnsWhenItHoldsNoAddress()
	{
		FrmOption form = Open();
		// OnLeave is protected, so reflection raises Leave without moving focus.
		MethodInfo leave = typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance);
		Find<TextBox>(form, "GMailAddresstextBox").Text = " me@gmail.com ";
		Find<TextBox>(form, "CC1").Text = "not an address";
		Find<TextBox>(form, "CC2").Text = "";
		Answer();
		foreach (string name in new[] { "GMailAddresstextBox", "CC1", "CC2" })
			leave.Invoke(Find<TextBox>(form, name), new object[] { EventArgs.Empty });
		Application.DoEvents();

		// An empty field gives no warning, and the valid address comes back trimmed.
		Assert.Equal(new[] { "NOT A Email ADDRESS!" }, shown);
		Assert.Equal("me@gmail.com", Find<TextBox>(form, "GMailAddresstextBox").Text);
		form.Close();
	}

	[Fact]
	public void TestEmailSendsToTheGmailAccountWithTheCopiesGiven()
	{
		using (SimpleSmtpServer server = SimpleSmtpServer.Start(2526))
		{
			FrmOption form = Open();
			Find<CheckBox>(form, "checkBox_SendEmail").Checked = true;
			Find<TextBox>(form, "GMailAddresstextBox").Text = "me@gmail.com";
			Find<TextBox>(form, "passwordtextBox").Text = "secret";
			Find<TextBox>(form, "CC1").Text = "";
			Find<TextBox>(form, "CC2").Text = "cc2@example.org";
			Answer("Cancel");
			Find<Button>(form, "EmailTestBtn").PerformClick();

			Assert.Equal(new[] { "Cklick OK to login Gmail box check the test email!" }, shown);
			// The empty CC1 adds no Cc; only CC2 appears.
			Assert.Equal(1, server.ReceivedEmailCount);
			SmtpMessage mail = server.ReceivedEmail[0];
			Assert.Equal("me@gmail.com", mail.Headers["From"]);
			Assert.Equal("me@gmail.com", mail.Headers["To"]);
			Assert.Equal("cc2@example.org", mail.Headers["Cc"]);
			Assert.Equal("Test email setting from Webcam surveillance monitor", mail.Headers["Subject"]);
			Assert.Equal("YES", ini.ReadString("Mail", "EnableSendEmail", ""));
			Assert.Equal("True", ini.ReadString("Mail", "boolGmailPassed", ""));
			// The countdown runs before the button can be pressed again.
			for (DateTime until = DateTime.Now.AddSeconds(1.5); DateTime.Now < until; )
				Application.DoEvents();
			Assert.False(Find<Button>(form, "EmailTestBtn").Enabled);
			Assert.StartsWith("Please Wait seconds", Find<Button>(form, "EmailTestBtn").Text);
			form.Close();
		}
	}

	[Fact]
	public void TestEmailRefusesABadGmailAddress()
	{
		using (SimpleSmtpServer server = SimpleSmtpServer.Start(2526))
		{
			FrmOption form = Open();
			Find<CheckBox>(form, "checkBox_SendEmail").Checked = true;
			Find<TextBox>(form, "GMailAddresstextBox").Text = "me at gmail";
			Find<TextBox>(form, "passwordtextBox").Text = "secret";
			Answer("OK");
			Find<Button>(form, "EmailTestBtn").PerformClick();

			// The double space is part of the exact text the form shows.
			Assert.Equal(new[] { "Invalid  Gmail Address!" }, shown);
			Assert.Equal(0, server.ReceivedEmailCount);
			form.Close();
		}
	}

	[Fact]
	public void SendMailFailsWhenNoServerListens()
	{
		MailInfo info = new MailInfo { MailFromAddress = "me@gmail.com", MailPassword = "secret", Title = "t", MailMessage = "m" };
		// With nothing listening, failure comes back as false rather than an exception.
		Assert.False(info.SendMail());
	}

	[Fact]
	public void IniClassDefaultsAndReplacesOneValue()
	{
		Assert.Equal("none", ini.ReadString("SETTINGS", "Volume", "none"));
		ini.WriteString("SETTINGS", "Volume", "50");
		ini.WriteString("SETTINGS", "Saveto", "here");
		ini.WriteString("Mail", "Volume", "mail");
		Assert.Equal("none", ini.ReadString("Other", "Volume", "none"));
		// Keys match whole names, not prefixes, and sections are kept apart.
		Assert.Equal("none", ini.ReadString("SETTINGS", "Vol", "none"));

		ini.WriteString("SETTINGS", "Volume", "80");
		Assert.Equal("80", ini.ReadString("SETTINGS", "Volume", ""));
		Assert.Equal("here", ini.ReadString("SETTINGS", "Saveto", ""));
		Assert.Equal("mail", ini.ReadString("Mail", "Volume", ""));
		// [SETTINGS], Volume=80, Saveto=here, [Mail] and Volume=mail make five lines: the second
		// write replaced Volume in place.
		Assert.Equal(4, File.ReadAllLines(config).Length - 1);
	}

	[Fact]
	public void IsEmailTellsAddressesFromOtherText()
	{
		Assert.True(FrmOption.IsEmail("me@gmail.com"));
		Assert.True(FrmOption.IsEmail("first.last-1@mail.example.org"));
		// A domain without a dot is refused.
		Assert.False(FrmOption.IsEmail("me@gmail"));
		Assert.False(FrmOption.IsEmail("me gmail.com"));
		Assert.False(FrmOption.IsEmail(""));
	}
}
