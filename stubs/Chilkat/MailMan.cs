// Stand-in for the Chilkat mail component (ChilkatDotNet4), which is licensed and not served here.
// Only the members MailClient calls. UnlockComponent is the vendor's licence check: this replacement
// holds no key and refuses every unlock code, and as an unlocked-only component it then refuses to
// send (SendEmail false, reason in LastErrorText) and to fetch mail (CopyMail null).
using System;
using System.Collections.Generic;

namespace Chilkat
{
	public class MailMan : IDisposable
	{
		public string SmtpHost { get; set; }
		public int SmtpPort { get; set; } = 25;
		public bool StartTLS { get; set; }
		public bool SmtpSsl { get; set; }
		public string SmtpUsername { get; set; }
		public string SmtpPassword { get; set; }
		public string MailHost { get; set; }
		public string PopUsername { get; set; }
		public string PopPassword { get; set; }
		public string LastErrorText { get; private set; } = "";

		public bool UnlockComponent(string unlockCode)
		{
			LastErrorText = "UnlockComponent: kein gültiger Lizenzschlüssel (" + unlockCode + ").";
			return false;
		}

		public bool SendEmail(Email email)
		{
			return CheckUnlocked("SendEmail");
		}

		public EmailBundle CopyMail()
		{
			CheckUnlocked("CopyMail");
			return null;
		}

		public bool DeleteBundle(EmailBundle bundle)
		{
			return CheckUnlocked("DeleteBundle");
		}

		/// <summary>
		/// UnlockComponent never succeeds, so every licensed call is refused.
		/// </summary>
		bool CheckUnlocked(string method)
		{
			LastErrorText = method + ": Komponente nicht freigeschaltet (UnlockComponent wurde abgelehnt).";
			return false;
		}

		public void Dispose()
		{
		}
	}

	public class Mht : IDisposable
	{
		public string LastErrorText { get; private set; } = "";

		public bool UnlockComponent(string unlockCode)
		{
			LastErrorText = "UnlockComponent: kein gültiger Lizenzschlüssel (" + unlockCode + ").";
			return false;
		}

		public void Dispose()
		{
		}
	}

	public class EmailBundle
	{
		readonly List<Email> _emails = new List<Email>();

		public int MessageCount
		{
			get { return _emails.Count; }
		}

		public Email GetEmail(int index)
		{
			return index >= 0 && index < _emails.Count ? _emails[index] : null;
		}
	}
}
