/*
 * Holds a BER ENUMERATED role with two named values, user (0) and mgmt (1), and supplies their
 * names for display.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EAsnAuthRoles : Asn1Enumerated
	{
		public const int user = 0;
		public const int mgmt = 1;
		
		public EAsnAuthRoles()
		{
			this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public EAsnAuthRoles(int value_) : base(value_)
		{
			this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Contents are encoded without a tag, and the _TAG header is prepended only when
			// explicit tagging is requested.
			int totalLen = base.Encode(buffer, false);

			if(explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
			}

			return totalLen;
		}

		public override String ToString()
		{
			switch (mValue) {
			case user: return "user";
			case mgmt: return "mgmt";

			// Any value other than 0 or 1, for instance 5, prints as UNDEFINED rather than
			// failing.
			default: return "UNDEFINED";
			}
		}
		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
