/*
 * Encodes and decodes a BER SEQUENCE with one required UTF8String session identifier and an
 * optional run of unrecognised trailing components. Decode clears both fields, requires the
 * UTF8String first, and collects anything left in the sequence into an Asn1OpenExt. Encode writes
 * in the reverse order: extension data first, then the identifier, then the SEQUENCE header sized
 * from both.
 */
using System;
namespace BradaZa
{
	
	using Com.Garlabex.Asn1.Runtime;
	
	public class AsnUserSessionDestroyedArgument:Asn1Type
	{
		override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			
			Init();
			Asn1BerDecodeContext seqCtx = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
			
			// Universal, primitive tag 12 is UTF8String; if it is not the first element, decoding
			// fails with a missing-required exception.
			if (seqCtx.MatchElemTag((short) (0), (short) (0), 12, lenHolder, false))
			{
				u8sSessionID = new Asn1UTF8String();
				u8sSessionID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!seqCtx.Expired())
			{
				// ignore any unknown extensions
				Asn1Tag tag = buffer.PeekTag();
				// A second UTF8String after the first is treated as an ordering error rather than
				// as extension data.
				if ((tag.Equals((short) (0), (short) (0), 12)))
				{
					throw new Asn1SeqOrderException();
				}
				
				extElem1 = new Asn1OpenExt();
				// Every remaining component, whatever its tag, is kept raw so it can be re-encoded
				// unchanged.
				while (!seqCtx.Expired()){
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			if (explicitTagging && totalLen == - 9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		override public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLevel;
			int totalLen = 0;
			

			if (extElem1 != null)
			{
				
				// Extension data is written before the identifier, which reverses the decoded
				// order.
				encodeLevel = extElem1.Encode(buffer, false);
				totalLen += encodeLevel;
			}
			
			// No null check here, so u8sSessionID must be set before Encode.
			encodeLevel = u8sSessionID.Encode(buffer, true);
			totalLen += encodeLevel;
			
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			
			return totalLen;
		}
		
		override public void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{
			Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine(_varName + " {");
			
			if (u8sSessionID != null)
				u8sSessionID.Print(_out_Renamed, "u8sSessionID", _level + 1);
			
			if (extElem1 != null)
				extElem1.Print(_out_Renamed, "extElem1", _level + 1);
			
			Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine("}");
		}
		
		public Asn1UTF8String u8sSessionID;
		public Asn1OpenExt extElem1;
		
		public AsnUserSessionDestroyedArgument()
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnUserSessionDestroyedArgument(Asn1UTF8String u8sSessionID_)
		{
			u8sSessionID = u8sSessionID_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnUserSessionDestroyedArgument(System.String u8sSessionID_)
		{
			u8sSessionID = new Asn1UTF8String(u8sSessionID_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		/// <summary>
		/// Decode calls this first so that fields from an earlier decode do not survive.
		/// </summary>
		public void  Init()
		{
			u8sSessionID = null;
			extElem1 = null;
		}
	}
}
