/*
 * Carries a successful login reply with three parts: an optional user name under implicit tag [0],
 * an optional AsnLoginV2Token under constructed tag [1], and any unknown trailing components.
 * Decode tries each optional field in turn and moves on when its tag is not next. Any remaining
 * components go into the open extension. Encode writes the parts in reverse order (extension,
 * token, user name) and then the optional SEQUENCE header.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnLoginV2ResultSuccess : Asn1Type
	{
		/// <summary>
		/// Implicit [0] primitive: the context tag replaces the UTF8String tag, so it is decoded
		/// and encoded with explicitTagging false.
		/// </summary>
		public Asn1UTF8String u8sLoggedInUser;
		/// <summary>
		/// Tag [1] constructed; null when absent.
		/// </summary>
		public AsnLoginV2Token token;
		public Asn1OpenExt extElem1;
		public AsnLoginV2ResultSuccess()
		{
		    SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2ResultSuccess(Asn1UTF8String u8sLoggedInUser_, AsnLoginV2Token token_)
		{
			u8sLoggedInUser = u8sLoggedInUser_;
			token = token_;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2ResultSuccess(string u8sLoggedInUser_, AsnLoginV2Token token_)
		{
			u8sLoggedInUser = new Asn1UTF8String (u8sLoggedInUser_);
			token = token_;

			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public void Init()
		{
            u8sLoggedInUser = null;
            token = null;
            extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			var seqEndPos = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqEndPos);
			IntHolder lenHolder = new IntHolder ();
			if (context.MatchElemTag (0x80, 0x0, 0, lenHolder, true)) {
			    u8sLoggedInUser = new Asn1UTF8String ();
				u8sLoggedInUser.Decode (buffer, false, lenHolder.mValue);
			}
			// The same IntHolder is reused for the token; each value is read only right after its
			// own successful match.
			if (context.MatchElemTag (0x80, 0x20, 1, lenHolder, true)) {
			    token = new AsnLoginV2Token ();
				token.Decode (buffer, false, lenHolder.mValue);
                // An indefinite-length [1] wrapper ends with its own end-of-contents marker,
                // consumed before looking for extensions.
                if (lenHolder.mValue == Asn1Value.INDEFINITE_LENGTH)
				    MatchTag (buffer, Asn1Tag.EOC);
			}

			if (!context.Expired ()) {
				var analyzeTag = buffer.PeekTag ();
				// Either known tag at this point, after both optional fields were tried, means a
				// field came out of order or twice.
				if (analyzeTag.Equals (0x80, 0x0, 0x0) || analyzeTag.Equals (0x80, 0x20, 0x1)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer);
				
			} else extElem1 = null;


			if (explicitTagging && seqEndPos == Asn1Value.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0, encodingLength = 0;
			
			if (extElem1 != null) {
				encodingLength = extElem1.Encode (buffer, false);
				totalLength += encodingLength;
			}


			if (token != null) {
				encodingLength = token.Encode (buffer, false);
				totalLength += encodingLength;
				totalLength += buffer.EncodeTagAndLength (0x80, 0x20, 1, encodingLength);
			}


			// Written last, so it comes first in the output. For example, a 3-byte user name alone
			// gives 3 content bytes plus a 2-byte [0] header, 5 in all, or 7 with the SEQUENCE
			// header.
			if (u8sLoggedInUser != null) {
				encodingLength = u8sLoggedInUser.Encode (buffer, false);
				totalLength += encodingLength;
				totalLength += buffer.EncodeTagAndLength (0x80, 0x0, 0, encodingLength);
			}

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			// Absent optional fields are skipped, so a decoded reply without a user name prints
			// only the fields present.
			if (u8sLoggedInUser != null)
				u8sLoggedInUser.Print (_out, "u8sLoggedInUser", _level + 1);
			if (token != null)
				token.Print (_out, "token", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);


			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
