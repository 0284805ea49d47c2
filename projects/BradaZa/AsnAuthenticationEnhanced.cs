/*
 * Carries an enhanced authentication request as four required elements and converts it to and from
 * BER. Decode expects three UTF8Strings followed by an OCTET STRING, in fixed order, and collects
 * any elements after them into an open extension. Encode writes the same parts in reverse order,
 * extension first and username last, and adds the SEQUENCE header after them because the buffer
 * fills from the back. Print lists the non-null fields in declaration order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAuthenticationEnhanced : Asn1Type
	{
		/// <summary>
		/// All four root fields are required: Encode calls each of them without a null check, so
		/// they must be set beforehand.
		/// </summary>
		public Asn1UTF8String u8sClientUsername;
		public Asn1UTF8String u8sClientUsernameAuthorisation;
		public Asn1UTF8String u8sAuthenticationMethod;
		public Asn1OctetString sAuthCredetials;
		/// <summary>
		/// Holds unknown trailing elements so they survive a decode and re-encode; it is null when
		/// nothing follows the credentials.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnAuthenticationEnhanced()
		{
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnAuthenticationEnhanced(Asn1UTF8String u8sClientUsername_, Asn1UTF8String u8sClientUsernameAuthorisation_, Asn1UTF8String u8sAuthenticationMethod_, Asn1OctetString sAuthCredetials_)
		{
			u8sClientUsername = u8sClientUsername_;
			u8sClientUsernameAuthorisation = u8sClientUsernameAuthorisation_;
			u8sAuthenticationMethod = u8sAuthenticationMethod_;
			sAuthCredetials = sAuthCredetials_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnAuthenticationEnhanced(string u8sClientUsername_, string u8sClientUsernameAuthorisation_, string u8sAuthenticationMethod_, byte[] sAuthCredetials_)
		{
			u8sClientUsername = new Asn1UTF8String(u8sClientUsername_);
			u8sClientUsernameAuthorisation = new Asn1UTF8String(u8sClientUsernameAuthorisation_);
			u8sAuthenticationMethod = new Asn1UTF8String(u8sAuthenticationMethod_);
			// Wraps the byte array as the OCTET STRING content.
			sAuthCredetials = new Asn1OctetString(sAuthCredetials_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		/// <summary>
		/// Clears every field so that a reused instance keeps nothing from an earlier decode;
		/// Decode calls it before reading.
		/// </summary>
		public void Init()
		{
			u8sClientUsername = null;
			u8sClientUsernameAuthorisation = null;
			u8sAuthenticationMethod = null;
			sAuthCredetials = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE header is read here; otherwise the length comes
			// from the caller, as when the choice has already consumed its [3] tag.
			int bufferLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferLength);
			IntHolder s_numocts = new IntHolder();
			// The three names share universal tag 12, so only their order tells them apart; a
			// missing or misplaced one throws.
			bool b26 = context.MatchElemTag(0, 0, 12, s_numocts, false);
			if (b26)
			{
				u8sClientUsername = new Asn1UTF8String();
				u8sClientUsername.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool b27 = context.MatchElemTag(0, 0, 12, s_numocts, false);
			if (b27)
			{
				u8sClientUsernameAuthorisation = new Asn1UTF8String();
				u8sClientUsernameAuthorisation.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool b28 = context.MatchElemTag(0, 0, 12, s_numocts, false);
			if (b28)
			{
				u8sAuthenticationMethod = new Asn1UTF8String();
				u8sAuthenticationMethod.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Universal tag 4 is OCTET STRING, which is required after the three strings.
			bool b29 = context.MatchElemTag(0, 0, 4, s_numocts, false);
			if (b29)
			{
				sAuthCredetials = new Asn1OctetString();
				sAuthCredetials.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Any bytes left in the sequence are treated as extension elements.
			bool b30 = !context.Expired();
			if (b30)
			{
				Asn1Tag elemId1 = buffer.PeekTag();
				// A root tag after the credentials, such as another UTF8String, is an order error
				// rather than an extension.
				bool comps2 = elemId1.Equals(0, 0, 12) || elemId1.Equals(0, 0, 4);
				if (comps2)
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
			{
				extElem1 = null;
			}
			// An indefinite-length sequence, reported as -9999, must end with an end-of-contents
			// marker, which is consumed here.
			bool b31 = explicitTagging && bufferLength == -9999;
			if (b31)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			bool b32 = extElem1 != null;
			int bytesEncoded;
			if (b32)
			{
				bytesEncoded = extElem1.Encode(buffer, false);
				totalEncodedLength += bytesEncoded;
			}
			// The credentials are written before the three strings so that they follow them in the
			// output, matching the order Decode expects.
			bytesEncoded = sAuthCredetials.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bytesEncoded = u8sAuthenticationMethod.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bytesEncoded = u8sClientUsernameAuthorisation.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bytesEncoded = u8sClientUsername.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bool b33 = explicitTagging;
			if (b33)
			{
				// Example: if the four parts encode to 300 bytes, the SEQUENCE header takes 4
				// bytes (tag, 0x82 and two length bytes), so the method returns 304.
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			bool b34 = u8sClientUsername != null;
			if (b34)
			{
				u8sClientUsername.Print(_out, "u8sClientUsername", _level + 1);
			}
			bool b35 = u8sClientUsernameAuthorisation != null;
			if (b35)
			{
				u8sClientUsernameAuthorisation.Print(_out, "u8sClientUsernameAuthorisation", _level + 1);
			}
			bool b36 = u8sAuthenticationMethod != null;
			if (b36)
			{
				u8sAuthenticationMethod.Print(_out, "u8sAuthenticationMethod", _level + 1);
			}
			// Null fields are skipped, so a half-filled or freshly initialised instance still
			// prints.
			bool b37 = sAuthCredetials != null;
			if (b37)
			{
				sAuthCredetials.Print(_out, "sAuthCredetials", _level + 1);
			}
			bool b38 = extElem1 != null;
			if (b38)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
