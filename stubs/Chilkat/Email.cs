// Stand-in for Chilkat.Email (part of the licensed ChilkatDotNet4, not served here): a plain
// in-memory mail holding headers, addresses, plain or HTML body, related parts and attachments,
// with only the members MailClient calls.
using System;
using System.Collections.Generic;

namespace Chilkat
{
	public class Email
	{
		readonly List<KeyValuePair<string, string>> _headers = new List<KeyValuePair<string, string>>();
		readonly List<string> _to = new List<string>(), _cc = new List<string>(), _bcc = new List<string>();
		readonly List<KeyValuePair<string, byte[]>> _related = new List<KeyValuePair<string, byte[]>>();
		readonly List<Tuple<string, byte[], string>> _attachments = new List<Tuple<string, byte[], string>>();
		bool _html;

		public string From { get; set; }
		public string Subject { get; set; }
		public string Body { get; set; }

		public void AddHeaderField(string name, string value)
		{
			_headers.Add(new KeyValuePair<string, string>(name, value));
		}

		public string GetHeaderField(string name)
		{
			foreach (var h in _headers)
				if (string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase))
					return h.Value;
			return null;
		}

		public bool AddMultipleTo(string list) { return AddAddresses(_to, list); }
		public bool AddMultipleCC(string list) { return AddAddresses(_cc, list); }
		public bool AddMultipleBcc(string list) { return AddAddresses(_bcc, list); }

		public int NumTo { get { return _to.Count; } }
		public int NumCC { get { return _cc.Count; } }
		public int NumBcc { get { return _bcc.Count; } }
		public string GetTo(int index) { return _to[index]; }
		public string GetCC(int index) { return _cc[index]; }
		public string GetBcc(int index) { return _bcc[index]; }

		/// <summary>
		/// Splits a comma separated address list; commas inside quoted display names stay.
		/// </summary>
		static bool AddAddresses(List<string> target, string list)
		{
			if (list == null)
				return false;
			bool quoted = false;
			int start = 0;
			for (int i = 0; i <= list.Length; i++)
			{
				if (i < list.Length && list[i] == '"')
					quoted = !quoted;
				else if (i == list.Length || (list[i] == ',' && !quoted))
				{
					string address = list.Substring(start, i - start).Trim();
					if (address.Length > 0)
						target.Add(address);
					start = i + 1;
				}
			}
			return true;
		}

		/// <summary>
		/// Stores a related part (e.g. an image of the HTML body) and returns the Content-ID under
		/// which the body refers to it.
		/// </summary>
		public string AddRelatedData(string fileName, byte[] data)
		{
			string contentId = "part" + (_related.Count + 1) + "." + fileName;
			_related.Add(new KeyValuePair<string, byte[]>(contentId, data));
			return contentId;
		}

		public void SetHtmlBody(string html)
		{
			Body = html;
			_html = true;
		}

		public bool HasHtmlBody()
		{
			return _html;
		}

		public bool AddDataAttachment2(string fileName, byte[] data, string contentType)
		{
			_attachments.Add(Tuple.Create(fileName, data, contentType));
			return true;
		}

		public int NumAttachments { get { return _attachments.Count; } }
		public byte[] GetAttachmentData(int index) { return _attachments[index].Item2; }
		public string GetAttachmentFilename(int index) { return _attachments[index].Item1; }
	}
}
