/*
 * Exception for a duplicate SET element; its message names the repeated tag and the decode buffer
 * goes to the base.
 */
using System;

namespace Com.Garlabex.Asn1.Runtime
{
	
	
	[Serializable]
	public class Asn1SetDuplicateException:Asn1Exception
	{
		public Asn1SetDuplicateException(Asn1BerDecodeBuffer buffer, Asn1Tag tag):base(buffer, "Duplicate element with tag " + tag.ToString() + " detected in SET.")
		{
		}
	}
}
