/*
 * Represents a SEQUENCE of a required UTF-8 string, a required integer and optional trailing
 * extension components, with BER decode, encode and text printing. Decode resets all fields
 * through Init, requires the string and then the integer, throwing if either is absent, and
 * gathers whatever remains into extElem1. Encode writes the same parts in reverse order and
 * returns their summed length, adding the SEQUENCE header only under explicit tagging.
 */
namespace BradaZa {
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;



	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAgentPublicPresenceItem :Asn1Type {

		public Asn1UTF8String u8sAgentURI;
		public Asn1Integer iPublicAgentPresence;
		public Asn1OpenExt extElem1;


		public AsnMgmtAgentPublicPresenceItem ()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtAgentPublicPresenceItem (
			Asn1UTF8String u8sAgentURI_, Asn1Integer iPublicAgentPresence_)
		{
			u8sAgentURI = u8sAgentURI_;
			iPublicAgentPresence = iPublicAgentPresence_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps a plain string and long in their ASN.1 holder types so callers need not build
		/// them.
		/// </summary>
		public AsnMgmtAgentPublicPresenceItem (
			String u8sAgentURI_, long iPublicAgentPresence_)
		{
			u8sAgentURI = new Asn1UTF8String (u8sAgentURI_);
			iPublicAgentPresence = new Asn1Integer (iPublicAgentPresence_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init ()
		{
			u8sAgentURI = null;
			iPublicAgentPresence = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int bufInitPos, setLen;
			Asn1Tag setTag;

			bufInitPos = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext setContext =
				new Asn1BerDecodeContext (buffer, bufInitPos);

			IntHolder setHolder = new IntHolder ();
			// Fields are matched strictly in order, UTF8String tag 12 then INTEGER tag 2; a
			// message with the integer ahead of the string fails here with a missing-required
			// error.
			if (setContext.MatchElemTag (0, 0, 12, setHolder, false)) {
				u8sAgentURI = new Asn1UTF8String ();
				u8sAgentURI.Decode (buffer, true, setHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);

			if (setContext.MatchElemTag (0, 0, 2, setHolder, false)) {
				iPublicAgentPresence = new Asn1Integer ();
				iPublicAgentPresence.Decode (buffer, true, setHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);


			if (!setContext.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				// A further string or integer after both required fields is an order error, so
				// only components with other tags can land in extElem1.
				if (tag.Equals (0, 0, 12) || tag.Equals (0, 0, 2)) throw new Asn1SeqOrderException ();

				extElem1 = new Asn1OpenExt ();
				while (!setContext.Expired ())
					extElem1.DecodeComponent (buffer);
			}
			else
				extElem1 = null;

			// The end-of-contents tag is read only for explicit tagging with this exact bufInitPos
			// value.
			if (explicitTagging && (bufInitPos == unchecked((int)(0xFFFFD8F1))))
				MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int
		Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0, setLen;

			if (extElem1 != null) {
				setLen = extElem1.Encode (buffer, false);
				totLen += setLen;
			}

			// Both required fields must be non-null here; only extElem1 is checked before use.
			setLen = iPublicAgentPresence.Encode (buffer, true);
			totLen += setLen;

			setLen = u8sAgentURI.Encode (buffer, true);
			totLen += setLen;

			if (explicitTagging) {
				totLen +=
					buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}

		public override void Print (TextWriter _out, String _varName, int _level)
		{

			Indent (_out, _level); _out.WriteLine (_varName + " {");

			if (u8sAgentURI != null)
				u8sAgentURI.Print (_out,
					"u8sAgentURI",
					_level + 1);

			if (iPublicAgentPresence != null)
				iPublicAgentPresence.Print (_out,
					"iPublicAgentPresence",
					_level + 1);

			if (extElem1 != null)
				extElem1.Print (_out,
					"extElem1",
					_level + 1);

			Indent (_out, _level); _out.WriteLine ("}");
		}
	}
}
