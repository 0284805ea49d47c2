/*
 * Models a SEQUENCE with no root elements: whatever content it holds is kept as opaque extension
 * components in extElem1. Decode resets, then reads until the sequence's content is used up.
 * Encode writes those components back and adds the SEQUENCE header when tagging is explicit.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	public class AsnMgmtOnLicensesHaveChangedEventArgument : Asn1Type
	{
		public Asn1OpenExt extElem1 = null;

		public AsnMgmtOnLicensesHaveChangedEventArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);	
		}

		public void Init() 
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int sequenceLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
			IntHolder lenHolder = new IntHolder();

			// With no root elements there is no out-of-order check, so every element inside the
			// sequence becomes extension content.
			if (!context.Expired()) 
			{
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			if (explicitTagging && sequenceLength == Asn1Type.INDEFINITE_LENGTH) { MatchTag(buffer, Asn1Tag.EOC); }
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytesEncoded = 0;

			if (extElem1 != null) { 
				int bytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += bytesEncoded;
			}

			// With extElem1 null and explicit tagging, the result is an empty SEQUENCE: a tag byte
			// plus a zero length byte, so Encode returns 2.
			if (explicitTagging) {
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
			}
			return totalBytesEncoded;
		}
		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
} // end namespace BradaZa
