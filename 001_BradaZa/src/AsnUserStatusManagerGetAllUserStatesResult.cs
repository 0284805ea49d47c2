/*
 * Encodes and decodes a BER SEQUENCE carrying an INTEGER result code and a nested sequence of user
 * state entries, both required, followed by optional unknown trailing components. Decode requires
 * the INTEGER, then the SEQUENCE, in that order, and stores any leftover components in an
 * Asn1OpenExt. Encode writes in the reverse order: extension data, then user states, then result
 * code, then the outer SEQUENCE header.
 */
using System;
namespace BradaZa
{
	
	using Com.Garlabex.Asn1.Runtime;
	
	public class AsnUserStatusManagerGetAllUserStatesResult:Asn1Type
	{
		override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			
			Init();
			Asn1BerDecodeContext seqCtx = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
			
			// The result code (universal tag 2) must come first; otherwise a missing-required
			// exception is thrown before userStates is read.
			if (seqCtx.MatchElemTag((short) (0), (short) (0), 2, lenHolder, false))
			{
				iResultCode = new Asn1Integer();
				iResultCode.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// The user states must follow immediately, as a constructed SEQUENCE (form 32, tag
			// 16); a missing list also throws.
			if (seqCtx.MatchElemTag((short) (0), (short) (32), 16, lenHolder, false))
			{
				userStates = new _SeqOfAsnUserStatusManagerUserStateEntry();
				userStates.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!seqCtx.Expired())
			{
				// ignore any unknown extensions
				Asn1Tag tag = buffer.PeekTag();
				// A repeat of either known tag among the trailing data is treated as an ordering
				// error, not as an extension.
				if ((tag.Equals((short) (0), (short) (0), 2) || tag.Equals((short) (0), (short) (32), 16)))
				{
					throw new Asn1SeqOrderException();
				}
				
				extElem1 = new Asn1OpenExt();
				// All remaining components, whatever their tags, are collected until the outer
				// length is used up.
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
				
				encodeLevel = extElem1.Encode(buffer, false);
				totalLen += encodeLevel;
			}
			
			// Members are encoded last to first, so userStates comes before iResultCode here, the
			// reverse of the decode order.
			encodeLevel = userStates.Encode(buffer, true);
			totalLen += encodeLevel;
			
			// Neither userStates nor iResultCode is null-checked, so both must be set before
			// Encode.
			encodeLevel = iResultCode.Encode(buffer, true);
			totalLen += encodeLevel;
			
			if (explicitTagging)
			{
				// For example, 3 result-code bytes plus 20 user-state bytes give a header length
				// of 23.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			
			return totalLen;
		}
		
		override public void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{
			Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine(_varName + " {");
			
			if (iResultCode != null)
				iResultCode.Print(_out_Renamed, "iResultCode", _level + 1);
			
			if (userStates != null)
				userStates.Print(_out_Renamed, "userStates", _level + 1);
			
			if (extElem1 != null)
				extElem1.Print(_out_Renamed, "extElem1", _level + 1);
			
			Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine("}");
		}
		
		public Asn1Integer iResultCode;
		public _SeqOfAsnUserStatusManagerUserStateEntry userStates;
		public Asn1OpenExt extElem1;
		
		public AsnUserStatusManagerGetAllUserStatesResult()
		{
			SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
		}
		
		public AsnUserStatusManagerGetAllUserStatesResult(Asn1Integer iResultCode_, _SeqOfAsnUserStatusManagerUserStateEntry userStates_)
		{
			iResultCode = iResultCode_;
			userStates = userStates_;
			SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
		}
		
		/// <summary>
		/// Wraps a plain long result code in an Asn1Integer, while the user states are stored as
		/// passed in.
		/// </summary>
		public AsnUserStatusManagerGetAllUserStatesResult(long iResultCode_, _SeqOfAsnUserStatusManagerUserStateEntry userStates_)
		{
			iResultCode = new Asn1Integer(iResultCode_);
			userStates = userStates_;
			SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
		}
		
		/// <summary>
		/// Clears every member so that a decode that fails part way leaves no values from an
		/// earlier message.
		/// </summary>
		public void  Init()
		{
			iResultCode = null;
			userStates = null;
			extElem1 = null;
		}
	}
}
