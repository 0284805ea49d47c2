/*
 * Holds an extensible ASN.1 SEQUENCE in public fields and converts it to and from BER; the
 * SEQUENCE contains an INTEGER, two UTF8Strings, another INTEGER and a nested SEQUENCE of UTF8
 * strings. Decode reads these five components in that fixed order and throws if any is absent. It
 * then gathers anything left inside the sequence into extElem1 as unknown extensions. Encode
 * writes the same components last to first and adds the SEQUENCE header after them, so the encode
 * buffer is filled from its end backward. Print dumps the present fields as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAVStunOrTurnServer : Asn1Type
	{
		/// <summary>
		/// These five are the required components, in wire order; Encode dereferences each without
		/// a null check, so all must be set before encoding.
		/// </summary>
		public Asn1Integer iType;
		public Asn1UTF8String u8sUsername;
		public Asn1UTF8String u8sPassword;
		public Asn1Integer iTTLSeconds;
		public UTF8StringList u8slistStrUris;
		/// <summary>
		/// Holds any trailing components this type does not define; it is null when none were
		/// decoded, and Encode then writes nothing for it.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnAVStunOrTurnServer() 
		{ 
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnAVStunOrTurnServer(Asn1Integer iType_, Asn1UTF8String u8sUsername_, Asn1UTF8String u8sPassword_, Asn1Integer iTTLSeconds_, UTF8StringList u8slistStrUris_)
		{
			iType = iType_;
			u8sUsername = u8sUsername_;
			u8sPassword = u8sPassword_;
			iTTLSeconds = iTTLSeconds_;
			u8slistStrUris = u8slistStrUris_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps the plain values in new ASN.1 objects; the URI list is stored by reference as
		/// passed.
		/// </summary>
		public AsnAVStunOrTurnServer(long iType_, string u8sUsername_, string u8sPassword_, long iTTLSeconds_, UTF8StringList u8slistStrUris_)
		{
			iType = new Asn1Integer(iType_);
			u8sUsername = new Asn1UTF8String(u8sUsername_);
			u8sPassword = new Asn1UTF8String(u8sPassword_);
			iTTLSeconds = new Asn1Integer(iTTLSeconds_);
			u8slistStrUris = u8slistStrUris_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Clears every field so that a Decode into a reused instance keeps nothing, not even old
		/// extensions, from an earlier value.
		/// </summary>
		public void Init()
		{
			iType = null;
			u8sUsername = null;
			u8sPassword = null;
			iTTLSeconds = null;
			u8slistStrUris = null;
			extElem1 = null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read here, and its length or
			// Asn1Type.Indefinite bounds the contents; otherwise the caller has already consumed
			// the tag and passes the length in.
			int bufferEnd = (explicitTagging)?(MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferEnd);
			IntHolder lenHolder = new IntHolder();

			// Universal class, primitive, tag 2 is INTEGER; a missing required element aborts with
			// Asn1MissingRequiredException, leaving earlier fields set and later ones null.
			bool typFlags = context.MatchElemTag((short) 0, (short) 0, 2, lenHolder, false);

			if (typFlags)
			{
				iType = new Asn1Integer();
				iType.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Tag 12 is UTF8String; username and password share it and are told apart only by
			// their position.
			typFlags = context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false);

			if (typFlags)
			{
				u8sUsername = new Asn1UTF8String();
				u8sUsername.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			typFlags = context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false);

			if (typFlags)
			{
				u8sPassword = new Asn1UTF8String();
				u8sPassword.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			typFlags = context.MatchElemTag((short) 0, (short) 0, 2, lenHolder, false);

			if (typFlags)
			{
				iTTLSeconds = new Asn1Integer();
				iTTLSeconds.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Constructed form (32) with tag 16 is a nested SEQUENCE, here the URI list.
			typFlags = context.MatchElemTag((short) 0, (short) 32, 16, lenHolder, false);

			if (typFlags)
			{
				u8slistStrUris = new UTF8StringList();
				u8slistStrUris.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Bytes left inside the sequence are extensions, but a root tag here means a defined
			// component is repeated or out of order, which is rejected rather than absorbed.
			if (!context.Expired()) 
			{
				Asn1Tag tag = buffer.PeekTag();
				
				if (tag.Equals((short) 0, (short) 0, 2) || 
					tag.Equals((short) 0, (short) 0, 12) || 
					tag.Equals((short) 0, (short) 32, 16)) 
				{
					throw new Asn1SeqOrderException();
				}
		
				extElem1 = new Asn1OpenExt();
				
				// Every remaining element, whatever its tag, is kept in extElem1 so it can be
				// encoded again unchanged.
				while (!context.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else 
			{
				extElem1 = null;
			}
			
			
			// An indefinite-length sequence ends with an end-of-contents marker, which must be
			// consumed so the caller continues past it.
			if (explicitTagging && bufferEnd == Asn1Type.Indefinite)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

        
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int encodedLength = 0;
			int len;

			// Extensions are written first because they come last on the wire; explicitTagging is
			// false since the open extension carries its elements' own tags.
			if (extElem1 != null) 
			{
				len = extElem1.Encode(buffer, false);
				encodedLength += len;
			}

			len = u8slistStrUris.Encode(buffer, true);
			encodedLength += len;
	
			len = iTTLSeconds.Encode(buffer, true);
			encodedLength += len;
	
			len = u8sPassword.Encode(buffer, true);
			encodedLength += len;
	
			len = u8sUsername.Encode(buffer, true);
			encodedLength += len;
	
			len = iType.Encode(buffer, true);
			encodedLength += len;
	
			if (explicitTagging)
			{
				// The header wraps all components; for example, 40 bytes of contents become 42 in
				// total with a one-byte tag and a short-form length.
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
		
			return encodedLength;
		}

        
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Null fields are skipped, so a partly decoded or partly built value still prints.
			if (iType != null)
				iType.Print(_out, "iType", _level+1);
			if (u8sUsername != null)
				u8sUsername.Print(_out, "u8sUsername", _level+1);
			if (u8sPassword != null)
				u8sPassword.Print(_out, "u8sPassword", _level+1);
			if (iTTLSeconds != null)
				iTTLSeconds.Print(_out, "iTTLSeconds", _level+1);
			if (u8slistStrUris != null)
				u8slistStrUris.Print(_out, "u8slistStrUris", _level+1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
