/*
 * Collects ContactStatusRequestEntry objects one at a time and then converts them in one step into
 * an AsnContactStatusRequestArgument. Entries are added and counted under the list's SyncRoot
 * lock.
 */
using System.Collections;
using System.Collections.Generic;
using BradaZa;

namespace RennoTro.Model
{
	/// <summary>
	/// helper class to match AsnContactStatusRequestArgument
	/// </summary>
	internal class ContactStatusRequestArgument
	{
		private List<ContactStatusRequestEntry> m_requestEntryList;
		internal OptionalParameters optionalParams = new OptionalParameters();

		internal ContactStatusRequestArgument()
		{
			m_requestEntryList = new List<ContactStatusRequestEntry>();
		}

		internal void AddEntryToRequestList(ContactStatusRequestEntry entry)
		{
			// A null entry is ignored, so GetElementCount counts only real entries.
			if (entry == null)
				return;
			lock (((ICollection)m_requestEntryList).SyncRoot)
			{
				m_requestEntryList.Add(entry);
			}
		}

		internal int GetElementCount()
		{
			lock (((ICollection)m_requestEntryList).SyncRoot)
			{
				return m_requestEntryList.Count;
			}
		}

		internal AsnContactStatusRequestArgument GetAsnObject()
		{
			AsnContactStatusRequestArgument asnReq = new AsnContactStatusRequestArgument();
			// The array is sized to the current count, and entry i goes to index i, so the request
			// keeps the order in which entries were added.
			AsnContactStatusRequestEntry[] reqEntries = new AsnContactStatusRequestEntry[m_requestEntryList.Count];
			
			for (int entryIndex = 0; entryIndex < m_requestEntryList.Count; entryIndex++)
			{
				reqEntries[entryIndex] = m_requestEntryList[entryIndex].GetAsnObject();
			}

			asnReq.request          = new SEQContactStatusRequest(reqEntries);

			return (asnReq);
		}
	}
}
