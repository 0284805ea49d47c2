/*
 * Exception whose fixed message reports SEQUENCE elements in the wrong order.
 */
using System;

namespace Com.Garlabex.Asn1.Runtime
{
	
	
	[Serializable]
	public class Asn1SeqOrderException:Asn1Exception
	{
		public Asn1SeqOrderException():base("Elements in SEQUENCE not in correct order.")
		{
		}
	}
}
