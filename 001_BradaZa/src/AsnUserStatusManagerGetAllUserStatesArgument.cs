/*
 * Encodes and decodes a BER SEQUENCE holding one required list of UTF8 user identifiers, followed
 * by optional unknown trailing components. Decode clears the fields, requires the list as a
 * constructed SEQUENCE element, and stores any remaining components in an Asn1OpenExt. Encode
 * writes the extension data, then the list, then the outer SEQUENCE header sized from both.
 */
using System;
namespace BradaZa
{
	
	using Com.Garlabex.Asn1.Runtime;
	
	public class AsnUserStatusManagerGetAllUserStatesArgument:Asn1Type
	{
		override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			
			Init();
			Asn1BerDecodeContext seqCtx = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
			
			// Universal class, constructed form (32) and tag 16 make up the SEQUENCE tag that the
			// nested list must carry.
			if (seqCtx.MatchElemTag((short) (0), (short) (32), 16, lenHolder, false))
			{
				u8sUserIds = new UTF8StringList();
				// The list decodes with explicit tagging, reading its own header; lenHolder is
				// filled by the tag match above.
				u8sUserIds.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!seqCtx.Expired())
			{
				// ignore any unknown extensions
				Asn1Tag tag = buffer.PeekTag();
				// A second SEQUENCE at this point is treated as an ordering error, not as
				// extension data.
				if ((tag.Equals((short) (0), (short) (32), 16)))
				{
					throw new Asn1SeqOrderException();
				}
				
				extElem1 = new Asn1OpenExt();
				// Extension components are read until the outer length is used up, whatever their
				// tags.
				while (!seqCtx.Expired())
				{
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
				
				encodeLevel = extElem1.Encode(buffer, false);
				totalLen += encodeLevel;
			}
			
			// u8sUserIds is not null-checked, so it must be assigned before Encode.
			encodeLevel = u8sUserIds.Encode(buffer, true);
			totalLen += encodeLevel;
			
			if (explicitTagging)
			{
				// The outer header length covers both the list and any extension bytes.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			
			return totalLen;
		}
		
		override public void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{
			Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine(_varName + " {");
			
			if (u8sUserIds != null)
				u8sUserIds.Print(_out_Renamed, "u8sUserIds", _level + 1);
			
			if (extElem1 != null)
				extElem1.Print(_out_Renamed, "extElem1", _level + 1);
			
			Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine("}");
		}
		
		public UTF8StringList u8sUserIds;
		public Asn1OpenExt extElem1;
		
		public AsnUserStatusManagerGetAllUserStatesArgument()
		{
			SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
		}
		
		public AsnUserStatusManagerGetAllUserStatesArgument(UTF8StringList u8sUserIds_)
		{
			u8sUserIds = u8sUserIds_;
			SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
		}
		
		/// <summary>
		/// Resets both fields so that a failed or repeated decode does not leave values from an
		/// earlier message.
		/// </summary>
		public void  Init()
		{
			u8sUserIds = null;
			extElem1 = null;
		}
	}
}
