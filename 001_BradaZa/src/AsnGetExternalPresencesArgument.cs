/*
 * Carries a required list of user IDs, decoded as a UTF8StringList, plus an optional extension,
 * and moves it between objects and BER. Decode needs the list as the first component, rejects a
 * second one, and keeps the rest as extension. Encode writes the extension, the list and the
 * optional header, and Print lists the set fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetExternalPresencesArgument : Asn1Type
	{

		public UTF8StringList u8sUserIDs;
		public Asn1OpenExt extElem1;

		public AsnGetExternalPresencesArgument() {
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnGetExternalPresencesArgument(UTF8StringList u8sUserIDs_) {
			u8sUserIDs = u8sUserIDs_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init() {
			u8sUserIDs = null;
			extElem1 = null;
		}

		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTaglen = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;
			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, implTaglen);
			IntHolder lenHolder = new IntHolder();

			// The list is matched by the universal constructed SEQUENCE tag (class 0, form 32,
			// number 16), so a primitive or differently tagged first component fails as missing.
			if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false))
			{
				u8sUserIDs = new UTF8StringList();
				u8sUserIDs.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();

				// Because the list uses the generic SEQUENCE tag, any further SEQUENCE here is
				// treated as an order error rather than as extension data.
				if (tag.Equals((short)0, (short)32, 16))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && implTaglen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int tmpLen;

			if (extElem1 != null)
			{
				tmpLen = extElem1.Encode(buffer, false);
				totalLength += tmpLen;
			}

			// u8sUserIDs must be set before encoding; a null value throws NullReferenceException.
			tmpLen = u8sUserIDs.Encode(buffer, true);
			totalLength += tmpLen;

			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength
					(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sUserIDs != null) u8sUserIDs.Print(_out, "u8sUserIDs", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
