using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;

namespace Welririx.Core
{
	/// <summary>The system's e-mail settings, from the host's .config appSettings (EmailServer, EmailFromAddress,
	/// EmailFromDefault, EmailPickupDirectory).</summary>
	public class SysConfig
	{
		public static SysConfig Config { get; } = new SysConfig();

		/// <summary>The e-mail configuration; null when no sender address is configured.</summary>
		public object Email { get { return string.IsNullOrEmpty(EmailFromAddress) ? null : this; } }

		public static string EmailServer { get { return ConfigurationManager.AppSettings["EmailServer"] ?? "localhost"; } }
		public static string EmailFromAddress { get { return ConfigurationManager.AppSettings["EmailFromAddress"]; } }
		public static string EmailFromDefault { get { return ConfigurationManager.AppSettings["EmailFromDefault"] ?? "noreply@localhost"; } }
		public static string EmailPickupDirectory { get { return ConfigurationManager.AppSettings["EmailPickupDirectory"]; } }
	}

	/// <summary>Sends a message with the system's e-mail settings: into the pickup directory when one is set, else to the server.</summary>
	public class EMail
	{
		public MailMessage Message { get; set; }

		public static bool IsAddressValid(string address)
		{
			try
			{
				return new MailAddress(address).Address == address;
			}
			catch (System.FormatException)
			{
				return false;
			}
		}

		public void SendMail()
		{
			using (SmtpClient client = new SmtpClient(SysConfig.EmailServer))
			{
				if (!string.IsNullOrEmpty(SysConfig.EmailPickupDirectory))
				{
					// A relative folder is taken from the program's folder; the folder is made when missing.
					client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
					client.PickupDirectoryLocation = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SysConfig.EmailPickupDirectory)).FullName;
				}
				// A message without a recipient is refused, as SmtpClient.Send does on .NET Framework (Mono's pickup folder would take it with an empty To:).
				if (Message.To.Count + Message.CC.Count + Message.Bcc.Count == 0)
					throw new InvalidOperationException("A recipient must be specified.");
				client.Send(Message);
			}
		}
	}
}
