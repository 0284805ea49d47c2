/*
 * Converts an ASN.1 SEQUENCE with no named fields, so all of its content, if any, is kept as
 * extension elements in extElem1. It uses the Transport runtime key instead of the PresenceV2 one.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnRequestCERTokenArgument : Asn1Type
	{
		public Asn1OpenExt extElem1;
		public AsnRequestCERTokenArgument()
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void  Init()
		{
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// An empty body leaves extElem1 null. Otherwise every component up to the end of the
			// length is read into it, and no tag is rejected.
			if (!context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytes = 0, encodedBytes;
			
			if (extElem1 != null)
			{
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes += encodedBytes;
			}
			// With no extension the content is 0 bytes, so explicit tagging yields only the
			// SEQUENCE header.
			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		}

		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	} // end class AsnRequestCERTokenArgument
} // end namespace BradaZa
