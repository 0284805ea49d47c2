/*
 * Pairs an E_CONTACTSTATUSREQUESTTYPE with a string value. Clone copies both through the private
 * parameterless constructor, and GetAsnObject passes the enum as its int value, with the string,
 * to AsnContactStatusParameter.
 */
using System;
using BradaZa;

namespace RennoTro.Model
{
	/// <summary>
	/// class represents an AsnContactStatusParameter
	/// </summary>
	internal class ContactStatusParameter : ICloneable
	{
		public E_CONTACTSTATUSREQUESTTYPE eType { get; private set; }
		public String                     sValue { get; private set; }
		private ContactStatusParameter() { }

		public ContactStatusParameter(E_CONTACTSTATUSREQUESTTYPE IN_eType, string IN_sValue)
		{
			eType = IN_eType;
			sValue = IN_sValue;
		}

		public object Clone()
		{
			ContactStatusParameter newClone = new ContactStatusParameter();
			newClone.eType = this.eType;
			newClone.sValue = this.sValue;
			return (newClone);
		}

		internal AsnContactStatusParameter GetAsnObject()
		{
			AsnContactStatusParameter asnContactStatusParameter = new AsnContactStatusParameter((int)eType, sValue);
			return (asnContactStatusParameter);
		}

	}
}
