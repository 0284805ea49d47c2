/*
 * A UTF8String value under its own type name; both constructors defer to the base and then call
 * SetKey with the same key.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactID : Asn1UTF8String
	{
		public AsnContactID():base()
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnContactID(System.String value_):base(value_)
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	}
}
