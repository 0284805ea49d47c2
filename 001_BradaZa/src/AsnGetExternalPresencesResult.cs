/*
 * Carries one required AsnStringIntegerPair component plus an optional extension, and converts
 * them to and from BER. Decode reads the pair from the first SEQUENCE-tagged component, refuses a
 * further SEQUENCE, and gathers all remaining components into extElem1. Encode writes the
 * extension, the pair and the optional header, back to front, and Print shows the set fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetExternalPresencesResult : Asn1Type
	{

		public AsnStringIntegerPair u8sUserIDtoPresences;
		public Asn1OpenExt extElem1;

		public AsnGetExternalPresencesResult() {
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnGetExternalPresencesResult(AsnStringIntegerPair u8sUserIDtoPresences_) {
			u8sUserIDtoPresences = u8sUserIDtoPresences_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init() {
			u8sUserIDtoPresences = null;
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

			// The pair component must arrive under the universal constructed SEQUENCE tag;
			// anything else in first place fails with Asn1MissingRequiredException.
			if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false))
			{
				u8sUserIDtoPresences = new AsnStringIntegerPair();
				u8sUserIDtoPresences.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();

				// A second SEQUENCE would repeat the pair, so it raises Asn1SeqOrderException
				// instead of starting the extension.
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

			// u8sUserIDtoPresences must be non-null here, or NullReferenceException is thrown. Its
			// returned byte count adds to the total that the outer header describes.
			tmpLen = u8sUserIDtoPresences.Encode(buffer, true);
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

			if (u8sUserIDtoPresences != null) u8sUserIDtoPresences.Print(_out, "u8sUserIDtoPresences", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
