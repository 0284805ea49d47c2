/*
 * Holds an extensible ASN.1 SEQUENCE in public fields and converts it to and from BER; it contains
 * an INTEGER, a nested list of server records, a UTF8String and a nested list of string pairs.
 * Decode requires all four components in that order and hands each nested list to that type's own
 * Decode. Whatever follows inside the sequence is kept in extElem1. Encode writes from the last
 * component to the first, then the SEQUENCE header, into a buffer filled backward, and Print shows
 * the result as a tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAVStunOrTurnSettings : Asn1Type
	{
		/// <summary>
		/// All four components are required, and Encode uses each one without a null check.
		/// </summary>
		public Asn1Integer iTurnProviderType;
		public AsnAVStunOrTurnServerList listOwnServers;
		public Asn1UTF8String u8sTURNProvider;
		public AsnStringPairList u8spairlistProviderParams;
		public Asn1OpenExt extElem1;

		public AsnAVStunOrTurnSettings() 
		{ 
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnAVStunOrTurnSettings(Asn1Integer iTurnProviderType_, AsnAVStunOrTurnServerList listOwnServers_, Asn1UTF8String u8sTURNProvider_, AsnStringPairList u8spairlistProviderParams_)
		{
			iTurnProviderType = iTurnProviderType_;
			listOwnServers = listOwnServers_;
			u8sTURNProvider = u8sTURNProvider_;
			u8spairlistProviderParams = u8spairlistProviderParams_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Only the integer and the string are wrapped here; both lists are stored by reference as
		/// passed.
		/// </summary>
		public AsnAVStunOrTurnSettings(long iTurnProviderType_, AsnAVStunOrTurnServerList listOwnServers_, string u8sTURNProvider_, AsnStringPairList u8spairlistProviderParams_)
		{
			iTurnProviderType = new Asn1Integer(iTurnProviderType_);
			listOwnServers = listOwnServers_;
			u8sTURNProvider = new Asn1UTF8String(u8sTURNProvider_);
			u8spairlistProviderParams = u8spairlistProviderParams_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Resets all fields before a Decode so that values from a previous decode, including old
		/// extensions, cannot survive.
		/// </summary>
		public void Init()
		{
			iTurnProviderType = null;
			listOwnServers = null;
			u8sTURNProvider = null;
			u8spairlistProviderParams = null;
			extElem1 = null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// bufferEnd is the length of an explicit SEQUENCE, Asn1Type.Indefinite, or the length
			// the caller already read along with the tag.
			int bufferEnd = (explicitTagging)?(MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferEnd);
			IntHolder lenHolder = new IntHolder();

			bool typFlags = context.MatchElemTag((short) 0, (short) 0, 2, lenHolder, false);

			if (typFlags)
			{
				iTurnProviderType = new Asn1Integer();
				iTurnProviderType.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Both list components use the same constructed SEQUENCE tag (32, 16), so only their
			// position separates the server list from the pair list.
			typFlags = context.MatchElemTag((short) 0, (short) 32, 16, lenHolder, false);

			if (typFlags)
			{
				listOwnServers = new AsnAVStunOrTurnServerList();
				// Because explicitTagging is true, the list's Decode ignores its length argument
				// and reads its own tag and length.
				listOwnServers.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			typFlags = context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false);

			if (typFlags)
			{
				u8sTURNProvider = new Asn1UTF8String();
				u8sTURNProvider.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			typFlags = context.MatchElemTag((short) 0, (short) 32, 16, lenHolder, false);

			if (typFlags)
			{
				u8spairlistProviderParams = new AsnStringPairList();
				u8spairlistProviderParams.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// A leftover INTEGER, UTF8String or SEQUENCE tag is a root component out of place and
			// raises Asn1SeqOrderException; any other tag starts the extensions.
			if (!context.Expired()) 
			{
				Asn1Tag tag = buffer.PeekTag();
				
				if (tag.Equals((short) 0, (short) 0, 2) || 
					tag.Equals((short) 0, (short) 32, 16) || 
					tag.Equals((short) 0, (short) 0, 12)) 
				{
					throw new Asn1SeqOrderException();
				}
		
				extElem1 = new Asn1OpenExt();
				
				// Extensions are read one component at a time until the context reports that the
				// sequence is exhausted.
				while (!context.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else 
			{
				extElem1 = null;
			}
			
			
			// Only an explicitly tagged, indefinite-length encoding has an end-of-contents marker
			// of its own to consume.
			if (explicitTagging && bufferEnd == Asn1Type.Indefinite)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

        
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int encodedLength = 0;
			int len;

			// Extensions are written first because the buffer fills backward and they must end up
			// after the root components.
			if (extElem1 != null) 
			{
				len = extElem1.Encode(buffer, false);
				encodedLength += len;
			}

			len = u8spairlistProviderParams.Encode(buffer, true);
			encodedLength += len;
	
			len = u8sTURNProvider.Encode(buffer, true);
			encodedLength += len;
	
			len = listOwnServers.Encode(buffer, true);
			encodedLength += len;
	
			len = iTurnProviderType.Encode(buffer, true);
			encodedLength += len;
	
			if (explicitTagging)
			{
				// With explicitTagging false only the bare contents are written, for a caller that
				// puts its own tag around them.
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
		
			return encodedLength;
		}

        
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Each present field prints one level deeper, and listOwnServers prints its entries by
			// index at that level.
			if (iTurnProviderType != null)
				iTurnProviderType.Print(_out, "iTurnProviderType", _level+1);
			if (listOwnServers != null)
				listOwnServers.Print(_out, "listOwnServers", _level+1);
			if (u8sTURNProvider != null)
				u8sTURNProvider.Print(_out, "u8sTURNProvider", _level+1);
			if (u8spairlistProviderParams != null)
				u8spairlistProviderParams.Print(_out, "u8spairlistProviderParams", _level+1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
