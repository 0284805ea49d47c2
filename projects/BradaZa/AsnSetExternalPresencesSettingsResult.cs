/*
 * Represents a SEQUENCE with no fixed fields, only extension components kept in extElem1. Decode
 * places whatever content the SEQUENCE holds into extElem1, and Encode writes that content back
 * out, with a SEQUENCE header added only when explicit tagging is requested.
 */
using System;
using Com.Garlabex.Asn1.Runtime;


using System.Security;
using System.Runtime.InteropServices;


namespace BradaZa
{
	[ComVisible(false)]
	public class AsnSetExternalPresencesSettingsResult: Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnSetExternalPresencesSettingsResult(): base()
		{ 
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength;

			if (explicitTagging)
			{
				totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			}
			else
			{
				totalLength = implicitLength;
			}

			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			// An empty SEQUENCE leaves extElem1 null; any content, whatever its tag, becomes
			// extension data, since no known field can clash with it.
			while (!_context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while(!_context.Expired())
					extElem1.DecodeComponent(buffer);
			};
			if (explicitTagging && (totalLength == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			if (extElem1 != null)
			{
				encodedLength += extElem1.Encode(buffer, false);
			}

			// With extElem1 null and explicitTagging true, the output is just a SEQUENCE tag with
			// length 0; with false, nothing is written and 0 is returned.
			if (explicitTagging)
			{
				encodedLength = encodedLength
					 +buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}

			return encodedLength;
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
