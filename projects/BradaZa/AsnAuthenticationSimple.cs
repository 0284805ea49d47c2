/*
 * Holds a username and password pair as a BER SEQUENCE of two required UTF8Strings plus optional
 * extension elements. Decode reads the two strings in order and then gathers the remaining bytes
 * as extensions. Encode writes the extension, then the password, then the username, so the output
 * reads username first. Print shows the non-null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAuthenticationSimple : Asn1Type
	{
		public Asn1UTF8String u8sClientUsername;
		public Asn1UTF8String u8sClientUserPassword;
		/// <summary>
		/// Holds unknown trailing elements so they survive a decode and re-encode; it is null when
		/// the sequence ends after the password.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnAuthenticationSimple()
		{
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnAuthenticationSimple(Asn1UTF8String u8sClientUsername_, Asn1UTF8String u8sClientUserPassword_)
		{
			u8sClientUsername = u8sClientUsername_;
			u8sClientUserPassword = u8sClientUserPassword_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnAuthenticationSimple(string u8sClientUsername_, string u8sClientUserPassword_)
		{
			u8sClientUsername = new Asn1UTF8String(u8sClientUsername_);
			u8sClientUserPassword = new Asn1UTF8String(u8sClientUserPassword_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		/// <summary>
		/// Clears every field so that a reused instance keeps nothing from an earlier decode.
		/// </summary>
		public void Init()
		{
			u8sClientUsername = null;
			u8sClientUserPassword = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Without explicit tagging the length comes from the caller, as when the choice has
			// already read its [0] tag.
			int bufferLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferLength);
			IntHolder s_numocts = new IntHolder();
			// Both fields use the UTF8String tag, so the first match is taken as the username and
			// the second as the password; a missing one throws.
			bool b39 = context.MatchElemTag(0, 0, 12, s_numocts, false);
			if (b39)
			{
				u8sClientUsername = new Asn1UTF8String();
				u8sClientUsername.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool b40 = context.MatchElemTag(0, 0, 12, s_numocts, false);
			if (b40)
			{
				u8sClientUserPassword = new Asn1UTF8String();
				u8sClientUserPassword.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool b41 = !context.Expired();
			if (b41)
			{
				Asn1Tag elemId2 = buffer.PeekTag();
				// A third UTF8String here is an order error, not an extension.
				bool comps3 = elemId2.Equals(0, 0, 12);
				if (comps3)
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
			// An indefinite-length sequence, reported as -9999, ends with an end-of-contents
			// marker, which is consumed here.
			bool b42 = explicitTagging && bufferLength == -9999;
			if (b42)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			bool b43 = extElem1 != null;
			int bytesEncoded;
			if (b43)
			{
				bytesEncoded = extElem1.Encode(buffer, false);
				totalEncodedLength += bytesEncoded;
			}
			// The password goes into the buffer before the username because the buffer is filled
			// back to front.
			bytesEncoded = u8sClientUserPassword.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bytesEncoded = u8sClientUsername.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bool b44 = explicitTagging;
			if (b44)
			{
				// Without explicit tagging only the contents are counted, as when the choice wraps
				// this sequence in its own [0] tag.
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			bool b45 = u8sClientUsername != null;
			if (b45)
			{
				u8sClientUsername.Print(_out, "u8sClientUsername", _level + 1);
			}
			bool b46 = u8sClientUserPassword != null;
			if (b46)
			{
				u8sClientUserPassword.Print(_out, "u8sClientUserPassword", _level + 1);
			}
			bool b47 = extElem1 != null;
			if (b47)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
