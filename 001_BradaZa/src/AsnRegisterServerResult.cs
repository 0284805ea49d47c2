/*
 * Holds a server-registration result and converts it to and from BER. The result is an ASN.1
 * SEQUENCE whose only known field is an optional capabilities list, followed by any unknown
 * extension components. Decode clears the fields through Init, reads capabilities if a SEQUENCE
 * tag comes first, and collects whatever remains within the length into extElem1. Encode writes
 * the same parts in reverse order and returns the bytes added, and Print writes them as an
 * indented tree.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnRegisterServerResult : Asn1Type
    {
        public AsnWebServiceCapabilitiesList capabilities;

		public Asn1OpenExt extElem1;	/* non-null if extension(s) present */

		public AsnRegisterServerResult()
		{
            base.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

        public AsnRegisterServerResult( AsnWebServiceCapabilitiesList capabilities_ )
		{
			capabilities = capabilities_;
            base.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init()
		{
			capabilities = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder diffLenHolder = new IntHolder();

			// Class 0, form 32, number 16 is the universal constructed SEQUENCE tag. The field is
			// optional, so any other tag simply leaves capabilities null.
			if (context.MatchElemTag(0, 32, 16, diffLenHolder))
			{
				capabilities = new AsnWebServiceCapabilitiesList();
				capabilities.Decode(buffer, true, diffLenHolder.mValue);
			}


			if (!context.Expired())
			{
				Asn1Tag peekedTag_ = buffer.PeekTag();
				// A SEQUENCE tag after the optional field means it was repeated or misplaced, so
				// it is rejected instead of being swallowed as an extension.
				if (
					(peekedTag_.Equals(0, 32, 16))
				)
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			// When the outer length came back as -9999, the content is closed by an
			// end-of-contents tag, which is consumed here so the buffer sits after this value.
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
			if (capabilities != null)
			{
				retLen_ = capabilities.Encode(buffer, true);
				totalLen += retLen_;
			}

			// The header is written after the contents because it needs totalLen. For example, a
			// 10-byte capabilities list gets a 2-byte SEQUENCE tag and length, giving 12 in all.
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			

            if (capabilities != null) capabilities.Print(_out, "capabilities", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");

		}
	}
}
