using System;
using System.Net;
using System.Net.Mail;
namespace FUNCTION
{
	/// <summary>
	/// One mail sent from the Gmail account to itself, through the SMTP server in the program's config.
	/// </summary>
	public class MailInfo
	{
		public string MailFromAddress;
		public string MailPassword;
		public string MailCopyToAddress1;
		public string MailCopyToAddress2;
		public string Title;
		public string MailMessage;

		public bool SendMail()
		{
			try
			{
				using (MailMessage mail = new MailMessage(MailFromAddress, MailFromAddress, Title, MailMessage))
				using (SmtpClient client = new SmtpClient())
				{
					if (!string.IsNullOrEmpty(MailCopyToAddress1))
						mail.CC.Add(MailCopyToAddress1);
					if (!string.IsNullOrEmpty(MailCopyToAddress2))
						mail.CC.Add(MailCopyToAddress2);
					client.Credentials = new NetworkCredential(MailFromAddress, MailPassword);
					client.Send(mail);
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
