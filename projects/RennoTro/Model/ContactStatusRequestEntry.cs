/*
 * Holds one contact status request entry and converts it to the matching ASN.1 object.
 * GetAsnObject copies the ids, the notify flag, the optional search parameters and the deactivate
 * list into a new AsnContactStatusRequestEntry, and Clone builds a copy with its own lists.
 */
using System;
using System.Collections.Generic;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;

namespace RennoTro.Model
{
	///<summary>
	/// Represents an AsnContactStatusRequestEntry
	///</summary>
	internal class ContactStatusRequestEntry : ICloneable
	{
		public long lClientSearchID;
		public long lClientRowID;
		/// <summary>
		/// Starts out null, which GetAsnObject treats as "no search parameters", not as an empty
		/// list.
		/// </summary>
		public List<ContactStatusParameter> listSearchParameter;
		internal bool bActivateNotify;
		/// <summary>
		/// Starts as an empty list, so GetAsnObject and Clone find it non-null unless a caller sets
		/// it to null.
		/// </summary>
		internal List<int> listDeactivateNotify = new List<int>();

		internal AsnContactStatusRequestEntry GetAsnObject()
		{
			AsnContactStatusRequestEntry asnStatusRequestEntry = new AsnContactStatusRequestEntry();
			asnStatusRequestEntry.bActivateNotify  = new Asn1Boolean(this.bActivateNotify);
			asnStatusRequestEntry.iClientRowID     = new Asn1Integer(this.lClientRowID);
			asnStatusRequestEntry.iClientSearchID  = new Asn1Integer(this.lClientSearchID);
			// When listSearchParameter is null the ASN.1 field is left unset, not sent as an empty
			// sequence.
			if (listSearchParameter != null)
			{
				AsnContactStatusParameter[] parameter = new AsnContactStatusParameter[listSearchParameter.Count];
				for (int index = 0; index < listSearchParameter.Count; index++)
				{
					parameter[index] = listSearchParameter[index].GetAsnObject();
				}
				asnStatusRequestEntry.listSearchParameter = new SEQContactStatusParameter(parameter);
			}
			// Unlike listSearchParameter, this list is read without a null check; an empty list
			// gives an empty sequence, for example [3, 7] gives two Asn1Integer values in that
			// order.
			SEQInteger asnIntegers = new SEQInteger(listDeactivateNotify.ConvertAll(n => new Asn1Integer(n)).ToArray());
			asnStatusRequestEntry.listDeactivateNotify = asnIntegers;

			return (asnStatusRequestEntry);
		}

		public object Clone()
		{
			ContactStatusRequestEntry newClone = new ContactStatusRequestEntry();
			newClone.bActivateNotify = this.bActivateNotify;
			newClone.lClientRowID    = this.lClientRowID;
			newClone.lClientSearchID = this.lClientSearchID;

			if (listSearchParameter != null)
			{
				newClone.listSearchParameter = new List<ContactStatusParameter>();
				foreach (ContactStatusParameter cur in listSearchParameter)
				{
					// Parameters are cloned one by one, so the copy shares no list or item with
					// the original.
					newClone.listSearchParameter.Add((ContactStatusParameter)cur.Clone());
				}
			}

			// When the source list is null, the copy keeps the empty list from its own field
			// initializer instead of null.
			if (listDeactivateNotify != null)
			{
				newClone.listDeactivateNotify = new List<int>();
				foreach (int cur in listDeactivateNotify)
				{
					newClone.listDeactivateNotify.Add(cur);
				}
			}

			return (newClone);
		}
	}
}
