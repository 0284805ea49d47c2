/*
 * Represents a BER SEQUENCE that defines no fields, so any content it carries is kept as extension
 * components. Decode resets extElem1 and then reads components until the sequence length is
 * exhausted; empty content leaves extElem1 null. Encode writes back whatever was stored and, when
 * explicit tagging is set, adds the SEQUENCE tag and length, so an empty argument encodes to two
 * bytes.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	/// <summary> Definition for the type AsnMgmtGetAdminUserManagerSettingsArgument
	/// 
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtGetAdminUserManagerSettingsArgument:Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnMgmtGetAdminUserManagerSettingsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void  Init()
		{
			extElem1 = null;
		}

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{

			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			// Init runs before any read, so a reused object drops extensions from an earlier
			// message.
			Init();

			Asn1BerDecodeContext bdc = new Asn1BerDecodeContext(buffer, totalLen);
		
			IntHolder elemLen = new IntHolder();
		
			if (!bdc.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while (!bdc.Expired())
				{
					// Each call consumes one complete component. The context stops the loop at the
					// end of the sequence's content.
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			if (explicitTagging && totalLen == -9999)
			{
				// Length -9999 is the case in which the end-of-contents octets close the sequence
				// and must be read here.
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

        public override Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			Int32 totalEncodedLen = 0;
			Int32 encodedLen;

			if (extElem1 != null)
			{
				// Stored components are written without an extra wrapping tag.
				encodedLen = extElem1.Encode(buffer, false);
				totalEncodedLen += encodedLen;
			}
			
			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			
			return totalEncodedLen;
		}

        public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
