/*
 * Holds a username and an encrypted password value as a BER SEQUENCE of two required UTF8Strings
 * plus optional extension elements. Decode reads the two strings in order and then collects any
 * remaining bytes as extensions. Encode writes the extension, then the password value, then the
 * username, and adds the SEQUENCE header last because the buffer fills from the back. Print shows
 * whichever fields are non-null.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAuthenticationSimpleCrypt : Asn1Type
	{
		public Asn1UTF8String u8sClientUsername;
		/// <summary>
		/// Required like the username: Encode uses both fields without a null check.
		/// </summary>
		public Asn1UTF8String u8sClientUserPasswordCrypted;
		/// <summary>
		/// Holds unknown trailing elements so they survive a decode and re-encode; it is null when
		/// nothing follows the second string.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnAuthenticationSimpleCrypt()
		{
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnAuthenticationSimpleCrypt(Asn1UTF8String u8sClientUsername_, Asn1UTF8String u8sClientUserPasswordCrypted_)
		{
			u8sClientUsername = u8sClientUsername_;
			u8sClientUserPasswordCrypted = u8sClientUserPasswordCrypted_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnAuthenticationSimpleCrypt(string u8sClientUsername_, string u8sClientUserPasswordCrypted_)
		{
			u8sClientUsername = new Asn1UTF8String(u8sClientUsername_);
			u8sClientUserPasswordCrypted = new Asn1UTF8String(u8sClientUserPasswordCrypted_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		/// <summary>
		/// Clears every field so that a reused instance keeps nothing from an earlier decode.
		/// </summary>
		public void Init()
		{
			u8sClientUsername = null;
			u8sClientUserPasswordCrypted = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Without explicit tagging the length comes from the caller, as when the choice has
			// already read its [1] tag.
			int bufferLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferLength);
			IntHolder s_numocts = new IntHolder();
			// The username is the first UTF8String and the crypted password is the second; if
			// either is missing, decoding throws.
			bool b48 = context.MatchElemTag(0, 0, 12, s_numocts, false);
			if (b48)
			{
				u8sClientUsername = new Asn1UTF8String();
				u8sClientUsername.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool b49 = context.MatchElemTag(0, 0, 12, s_numocts, false);
			if (b49)
			{
				u8sClientUserPasswordCrypted = new Asn1UTF8String();
				u8sClientUserPasswordCrypted.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Any bytes left in the sequence are treated as extension elements.
			bool b50 = !context.Expired();
			if (b50)
			{
				Asn1Tag elemId3 = buffer.PeekTag();
				// A further UTF8String here is an order error rather than an extension.
				bool comps4 = elemId3.Equals(0, 0, 12);
				if (comps4)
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
			// An indefinite-length sequence, reported as -9999, needs its end-of-contents marker
			// consumed here.
			bool b51 = explicitTagging && bufferLength == -9999;
			if (b51)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			bool b52 = extElem1 != null;
			int bytesEncoded;
			if (b52)
			{
				bytesEncoded = extElem1.Encode(buffer, false);
				totalEncodedLength += bytesEncoded;
			}
			// The second field is written before the username because the encode buffer is filled
			// back to front.
			bytesEncoded = u8sClientUserPasswordCrypted.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bytesEncoded = u8sClientUsername.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bool b53 = explicitTagging;
			if (b53)
			{
				// Example: with a 5-byte username and a 20-byte password value, each string adds 2
				// header bytes, giving 29; explicit tagging adds 2 more, for 31.
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			bool b54 = u8sClientUsername != null;
			if (b54)
			{
				u8sClientUsername.Print(_out, "u8sClientUsername", _level + 1);
			}
			// Null fields are skipped, so an instance right after Init prints only the braces.
			bool b55 = u8sClientUserPasswordCrypted != null;
			if (b55)
			{
				u8sClientUserPasswordCrypted.Print(_out, "u8sClientUserPasswordCrypted", _level + 1);
			}
			bool b56 = extElem1 != null;
			if (b56)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
