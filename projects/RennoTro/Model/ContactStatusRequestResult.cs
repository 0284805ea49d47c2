/*
 * Unpacks an AsnContactStatusRequestResult into plain fields: the result and count values, plus
 * one ContactStatusResultEntry per returned status element. Clone copies the numbers and clones
 * optionalParams and each entry into a new list.
 */
using System;
using System.Collections.Generic;
using BradaZa;

namespace RennoTro.Model
{
	/// <summary>
	/// helper class to match AsnContactStatusRequestResult
	/// </summary>
	internal class ContactStatusRequestResult : ICloneable
	{
		public long lResult, lCount;
		public List<ContactStatusResultEntry> ContactStatusResultEntries;
		internal OptionalParameters optionalParams = new OptionalParameters();

		internal ContactStatusRequestResult()
		{
		}

		internal ContactStatusRequestResult(AsnContactStatusRequestResult asnContactStatusRequestResult)
		{
			this.lResult = asnContactStatusRequestResult.iResult.mValue;
			this.lCount = asnContactStatusRequestResult.iCount.mValue;
			this.ContactStatusResultEntries = new List<ContactStatusResultEntry>();

			// A missing or empty element array leaves ContactStatusResultEntries as an empty list,
			// not null. Only the parameterless constructor leaves it null.
			if(asnContactStatusRequestResult.listStatusResult != null && 
				asnContactStatusRequestResult.listStatusResult.elements != null && 
				asnContactStatusRequestResult.listStatusResult.elements.Length > 0)
			foreach (AsnContactStatusResultEntry cur in asnContactStatusRequestResult.listStatusResult.elements)
			{
				ContactStatusResultEntries.Add(new ContactStatusResultEntry(cur));
			}
		}

		public object Clone()
		{
			ContactStatusRequestResult newClone = new ContactStatusRequestResult();
			newClone.lCount = this.lCount;
			newClone.lResult = this.lResult;
			// The clone already holds a new OptionalParameters from the field initializer, so a
			// null optionalParams here leaves the clone with that instance instead of null.
			if (this.optionalParams != null)
			{
				newClone.optionalParams = (OptionalParameters)this.optionalParams.Clone();
			}
			if (this.ContactStatusResultEntries != null)
			{
				newClone.ContactStatusResultEntries = new List<ContactStatusResultEntry>();
				foreach (ContactStatusResultEntry cur in ContactStatusResultEntries)
				{
					newClone.ContactStatusResultEntries.Add((ContactStatusResultEntry)cur.Clone());
				}
			}
			return (newClone);
		}
	}
}
