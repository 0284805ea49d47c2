/*
 * Carries a required UTF8String user ID and a required INTEGER presence value plus an optional
 * extension, and converts them to and from BER. Decode reads the ID and then the presence, failing
 * if either is missing. It routes any later components into extElem1 unless one repeats those
 * tags. Encode writes the presence before the ID, reversing the decode order, and Print lists the
 * set fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetExternalPresenceResult : Asn1Type
	{

		public Asn1UTF8String u8sUserID;
		public Asn1Integer iPresence;
		public Asn1OpenExt extElem1;

		public AsnGetExternalPresenceResult() {
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnGetExternalPresenceResult(Asn1UTF8String u8sUserID_, Asn1Integer iPresence_) {
			u8sUserID = u8sUserID_;
			iPresence = iPresence_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
		/// <summary>
		/// Convenience form that wraps a string and a long in their ASN.1 types.
		/// </summary>
		public AsnGetExternalPresenceResult(string u8sUserID_, long iPresence_) {
			u8sUserID = new Asn1UTF8String(u8sUserID_);
			iPresence = new Asn1Integer(iPresence_);
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init() {
			u8sUserID = null;
			iPresence = null;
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

			if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
			{
				u8sUserID = new Asn1UTF8String();
				u8sUserID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Universal tag 2 is INTEGER and must directly follow the ID, so an INTEGER placed
			// before the UTF8String already fails at the ID check above.
			if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
			{
				iPresence = new Asn1Integer();
				iPresence.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();

				// Repeated ID or presence tags are an order error. Any other tag starts the
				// extension, which then takes every component up to the end of the sequence.
				if (tag.Equals((short)0, (short)0, 12) ||
					tag.Equals((short)0, (short)0, 2))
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

			// The EOC tag is read only when this call matched the outer SEQUENCE tag and got -9999
			// back as its length.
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

			tmpLen = iPresence.Encode(buffer, true);
			totalLength += tmpLen;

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
			if (iPresence != null) iPresence.Print(_out, "iPresence", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
