/*
 * Represents a request with no defined fields: an ASN.1 SEQUENCE that may hold only unknown
 * extension components. Decode collects those components into extElem1, and Encode writes them
 * back before an optional SEQUENCE header.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnReloadAdministrativeMonitorContentArgument: Asn1Type
    {
        public Asn1OpenExt extElem1;	/* non-null if extension(s) present */

        public AsnReloadAdministrativeMonitorContentArgument()
		{
            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder diffLenHolder = new IntHolder();


			// With no root fields, every component inside the length is accepted as an extension
			// without any ordering check.
			if (!context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			if (explicitTagging && len == -9999)
			{
                MatchTag(buffer, Asn1Tag.EOC);
			}

		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, retLen_ = 0;

			//-- encode any extension element(s)
			if (extElem1 != null)
			{
				retLen_ = extElem1.Encode(buffer, false);
				totalLen += retLen_;
			}

			// With no extensions and explicit tagging, the result is just an empty SEQUENCE: a tag
			// and a zero length, 2 bytes in all.
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");

		}
	}
}
