/*
 * Carries one required UTF8String user ID plus an optional extension, and converts it to and from
 * BER. Decode demands the ID first, rejects a second ID tag after it, and gathers the rest into
 * extElem1. Encode writes the extension, the ID and the optional SEQUENCE header in that order,
 * and Print shows the set fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetExternalPresenceArgument : Asn1Type
	{

		public Asn1UTF8String u8sUserID;
		public Asn1OpenExt extElem1;

		public AsnGetExternalPresenceArgument() {
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnGetExternalPresenceArgument(Asn1UTF8String u8sUserID_) {
			u8sUserID = u8sUserID_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
		/// <summary>
		/// Wraps a plain string in Asn1UTF8String; the other constructor stores the given object
		/// reference as it is.
		/// </summary>
		public AsnGetExternalPresenceArgument(string u8sUserID_) {
			u8sUserID = new Asn1UTF8String(u8sUserID_);
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init() {
			u8sUserID = null;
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

			// Universal tag 12 is UTF8String; if it is absent here, the decode fails with
			// Asn1MissingRequiredException.
			if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
			{
				u8sUserID = new Asn1UTF8String();
				u8sUserID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();

				// A second user-ID tag after the first is an ordering error, not extension data.
				if (tag.Equals((short)0, (short)0, 12))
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

			// A null u8sUserID here throws NullReferenceException, so the ID must be set before
			// encoding.
			tmpLen = u8sUserID.Encode(buffer, true);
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

			if (u8sUserID != null) u8sUserID.Print(_out, "u8sUserID", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
