/*
 * Keeps named values in StateItem holders inside a Dictionary and works in two modes. Before
 * SetTrackChanges is called, writing null through Add or the object indexer deletes the entry, and
 * a null for a missing key stores nothing. After it is called, null is stored like any other value
 * and each such write marks the item IsModified. No member switches tracking back off. The
 * explicit IDictionary and ICollection members pass straight to the inner dictionary and skip
 * these rules.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Quavilio.Support
{
	/// <summary>
	/// One value plus a flag; neither property changes the other, so the flag stays set until a
	/// caller clears it.
	/// </summary>
	public sealed class StateItem
	{
		private bool FIsModified;
		private object FValue;

		internal StateItem(object AInitialValue)
		{
			FValue = AInitialValue;
		}
		
		public bool IsModified
		{
			get { return FIsModified; }
			set { FIsModified = value; }
		}
		
		public object Value
		{
			get { return FValue; }
			set { FValue = value; }
		}
	}
	
	public sealed class StateCollection : IDictionary<string, StateItem>
	{
		private bool FTrackChanges;
		private Dictionary<string, StateItem> FValues;

		public StateCollection() : base()
		{
			FValues = new Dictionary<string, StateItem>();
		}
		
		/// <summary>
		/// The comparer decides key identity, e.g. a case-insensitive one makes "Foo" and "foo" a
		/// single entry.
		/// </summary>
		public StateCollection(IEqualityComparer<string> AComparer) : base()
		{
			FValues = new Dictionary<string, StateItem>(AComparer);
		}

		public bool TracksChanges
		{
			get
			{
				return FTrackChanges;
			}
		}

		public void SetTrackChanges()
		{
			FTrackChanges = true;
		}

		/// <summary>
		/// Stores the item as given, with no empty-key check and no flagging, and throws on a
		/// duplicate key like Dictionary.Add.
		/// </summary>
		void IDictionary<String, StateItem>.Add(String key, StateItem value)
		{
			FValues.Add(key, value);
		}

		/// <summary>
		/// Works as an upsert: an existing key is overwritten, never rejected; an empty key throws
		/// ArgumentNullException just as null does.
		/// </summary>
		public void Add(string key, object value)
		{
			if (String.IsNullOrEmpty(key))
			{
				throw new ArgumentNullException("key");
			}

			StateItem LItem;

			// Untracked, present key, null value: the entry is removed, and the flag step below is
			// skipped because tracking is off.
			if (FValues.TryGetValue(key, out LItem))
			{
				if (value == null)
				{
					if (!FTrackChanges) // Wert entfernen
					{
						FValues.Remove(key);
					}
					else // Wert löschen
					{
						LItem.Value = value;
					}
				}
				else
				{
					LItem.Value = value;
				}
			}
			else if ((value != null) || FTrackChanges) // Nicht vorhandene Werte bei überwachung auch anlegen
			{
				LItem = new StateItem(value);
				FValues.Add(key, LItem);
			}

			// With tracking on, every branch above has found or created LItem, so each tracked
			// write is flagged.
			if ((LItem != null) && FTrackChanges)
			{
				LItem.IsModified = true;
			}
		}

		public bool ContainsKey(string key)
		{
			return FValues.ContainsKey(key);
		}

		public ICollection<String> Keys
		{
			get { return FValues.Keys; }
		}

		public bool Remove(string key)
		{
			return FValues.Remove(key);
		}

		public bool TryGetValue(string key, out StateItem value)
		{
			return FValues.TryGetValue(key, out value);
		}

		public ICollection<StateItem> Values
		{
			get { return FValues.Values; }
		}


		/// <summary>
		/// Returns null for a missing key instead of throwing; the setter skips the key check and
		/// flagging.
		/// </summary>
		StateItem IDictionary<String, StateItem>.this[string key]
		{
			get
			{
				if (String.IsNullOrEmpty(key))
				{
					throw new ArgumentNullException("key");
				}

				StateItem LItem;

				if (FValues.TryGetValue(key, out LItem))
				{
					return LItem;	
				}

				return null;
			}
			set { FValues[key] = value; }
		}

		/// <summary>
		/// Reading unwraps Value, so a missing key and a tracked key holding null both read as
		/// null.
		/// </summary>
		public object this[string key]
		{
			get
			{
				if (String.IsNullOrEmpty(key))
				{
					throw new ArgumentNullException("key");
				}

				StateItem LItem;

				if (FValues.TryGetValue(key, out LItem))
				{
					return LItem.Value;	
				}

				return null;
			}
			set
			{
				Add(key, value);
			}
		}

		void ICollection<KeyValuePair<String, StateItem>>.Add(KeyValuePair<String, StateItem> item)
		{
			FValues.Add(item.Key, item.Value);
		}

		/// <summary>
		/// Drops the items without flagging them and leaves the tracking mode unchanged.
		/// </summary>
		public void Clear()
		{
			FValues.Clear();
		}

		bool ICollection<KeyValuePair<String, StateItem>>.Contains(KeyValuePair<String, StateItem> item)
		{
			return ((ICollection<KeyValuePair<string, StateItem>>)FValues).Contains(item);
		}

		void ICollection<KeyValuePair<String, StateItem>>.CopyTo(KeyValuePair<String, StateItem>[] array, int arrayIndex)
		{
			((ICollection<KeyValuePair<string, StateItem>>)FValues).CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return FValues.Count; }
		}

		bool ICollection<KeyValuePair<String, StateItem>>.IsReadOnly
		{
			get { return false; }
		}

		bool ICollection<KeyValuePair<String, StateItem>>.Remove(KeyValuePair<String, StateItem> item)
		{
			return ((ICollection<KeyValuePair<string, StateItem>>)FValues).Remove(item);
		}

		public IEnumerator<KeyValuePair<String, StateItem>> GetEnumerator()
		{
			return FValues.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return FValues.GetEnumerator();
		}

	}
}
