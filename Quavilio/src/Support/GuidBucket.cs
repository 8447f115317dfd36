/*
 * Maps GUIDs to short hex strings of the form x{bucket}_{pos}, where bucket is the GUID's hash
 * code and pos is its index in that bucket's list, so GUIDs sharing a hash code still get distinct
 * strings. ToString assigns and caches a string the first time it sees a GUID. ToGuid only
 * resolves strings that this instance has already issued. One reader-writer lock guards both
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Quavilio.Support
{
	public sealed class GuidBucket
	{
		private Dictionary<Guid, String> FStrings = new Dictionary<Guid, string>();
		private Dictionary<int, List<Guid>> FItems = new Dictionary<int, List<Guid>>();
		private ReaderWriterLock FLock = new ReaderWriterLock();

		public Guid ToGuid(string AValue)
		{
			// Substring(1) drops the leading 'x'; for example, "x1A2B_0" yields bucket 0x1A2B and
			// position 0.
			var valueAry = AValue.Substring(1).Split('_');
			int bucket;
			int pos;
			if ((valueAry.Length != 2)
			    || !int.TryParse(valueAry[0], NumberStyles.HexNumber, null, out bucket)
			    || !int.TryParse(valueAry[1], NumberStyles.HexNumber, null, out pos)
			    )
				throw new ArgumentException("Invalid input string '" + AValue + "'.");
			Guid result;
			FLock.AcquireReaderLock(Timeout.Infinite);
			try
			{
				List<Guid> l;
				if (!FItems.TryGetValue(bucket, out l) || pos >= l.Count)
					throw new ArgumentException("Invalid input string '" + AValue + "'.");
				result = l[pos];
			}
			finally
			{
				FLock.ReleaseReaderLock();
			}
	        return result;
		}

	    public string ToString(Guid g)
		{
			string result;
			FLock.AcquireReaderLock(Timeout.Infinite);
			try
			{
				if (FStrings.TryGetValue(g, out result))
					return result;
				int bucket = g.GetHashCode();
				List<Guid> l;
				bool empty = false;
				if (!FItems.TryGetValue(bucket, out l))
				{
					l = new List<Guid>();
					empty = true;
				}
				// Another writer can run during the upgrade, so both lookups are repeated before
				// adding.
				var lc = FLock.UpgradeToWriterLock(Timeout.Infinite);
				try
				{
					if (FStrings.TryGetValue(g, out result))
						return result;
					if (empty)
					{
						List<Guid> added;
						if (FItems.TryGetValue(bucket, out added))
							l = added;
						else
							FItems.Add(bucket, l);
					}
					l.Add(g);
					result = String.Format("x{0:X}_{1:X}", bucket, l.Count - 1);
					FStrings.Add(g, result);
				}
				finally
				{
					FLock.DowngradeFromWriterLock(ref lc);
				}
			}
			finally
			{
				FLock.ReleaseReaderLock();
			}
			return result;
		}
	}
}
