/*
 * Represents a SEQUENCE of two required UTF-8 strings followed by optional extension components,
 * with BER decoding, encoding and text printing. Decode resets every field, reads the first string
 * as the new user name and the second as the new password, and collects any remaining components
 * into extElem1. Encode writes the extension, the password and then the user name, summing their
 * lengths before the optional SEQUENCE header.
 */
namespace BradaZa {
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;



	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtChangeLoginArgument :Asn1Type {

		public Asn1UTF8String u8sNewUserName;
		public Asn1UTF8String u8sNewPasswd;
		public Asn1OpenExt extElem1;


		public AsnMgmtChangeLoginArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtChangeLoginArgument (
			Asn1UTF8String u8sNewUserName_, Asn1UTF8String u8sNewPasswd_)
		{
			u8sNewUserName = u8sNewUserName_;
			u8sNewPasswd = u8sNewPasswd_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps both plain strings in Asn1UTF8String holders.
		/// </summary>
		public AsnMgmtChangeLoginArgument (
			String u8sNewUserName_, String u8sNewPasswd_)
		{
			u8sNewUserName = new Asn1UTF8String (u8sNewUserName_);
			u8sNewPasswd = new Asn1UTF8String (u8sNewPasswd_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init ()
		{
			u8sNewUserName = null;
			u8sNewPasswd = null;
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
			// Both strings share UTF8String tag 12, so position alone separates them: the first is
			// always the user name and the second the password, and a message with only one string
			// fails at the second match.
			if (setContext.MatchElemTag (0, 0, 12, setHolder, false)) {
				u8sNewUserName = new Asn1UTF8String ();
				u8sNewUserName.Decode (buffer, true, setHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);

			if (setContext.MatchElemTag (0, 0, 12, setHolder, false)) {
				u8sNewPasswd = new Asn1UTF8String ();
				u8sNewPasswd.Decode (buffer, true, setHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);


			if (!setContext.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				// A third UTF-8 string is rejected as out of order rather than kept as an
				// extension component.
				if (tag.Equals (0, 0, 12)) throw new Asn1SeqOrderException ();

				extElem1 = new Asn1OpenExt ();
				while (!setContext.Expired ())
					extElem1.DecodeComponent (buffer);
			}
			else
				extElem1 = null;

			// The end-of-contents tag is matched only under explicit tagging with this exact
			// bufInitPos value.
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

			// Both strings must be set before Encode, which dereferences them without a check;
			// only extElem1 may be null.
			setLen = u8sNewPasswd.Encode (buffer, true);
			totLen += setLen;

			setLen = u8sNewUserName.Encode (buffer, true);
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

			if (u8sNewUserName != null)
				u8sNewUserName.Print (_out,
					"u8sNewUserName",
					_level + 1);

			if (u8sNewPasswd != null)
				u8sNewPasswd.Print (_out,
					"u8sNewPasswd",
					_level + 1);

			if (extElem1 != null)
				extElem1.Print (_out,
					"extElem1",
					_level + 1);

			Indent (_out, _level); _out.WriteLine ("}");
		}
	}
}
