/*
 * Encodes and decodes a BER SEQUENCE whose one required member is an INTEGER result code, followed
 * by optional unknown trailing components. Decode clears the fields, requires the INTEGER first,
 * and gathers anything left into an Asn1OpenExt, rejecting a repeated INTEGER. Encode writes the
 * extension data, then the result code, then the SEQUENCE header whose length is the sum of both.
 */
using System;
namespace BradaZa
{
	
	using Com.Garlabex.Asn1.Runtime;
	
	public class AsnUserStatusManagerGetAllUserStatesAsyncResult:Asn1Type
	{
		override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			
			Init();
			Asn1BerDecodeContext seqCtx = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
			
			// Universal, primitive tag 2 is INTEGER; if it is not the first element, a
			// missing-required exception is thrown.
			if (seqCtx.MatchElemTag((short) (0), (short) (0), 2, lenHolder, false))
			{
				iResultCode = new Asn1Integer();
				iResultCode.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!seqCtx.Expired())
			{
				// ignore any unknown extensions
				Asn1Tag tag = buffer.PeekTag();
				// A second INTEGER after the result code is an ordering error and stops decoding.
				if ((tag.Equals((short) (0), (short) (0), 2)))
				{
					throw new Asn1SeqOrderException();
				}
				
				extElem1 = new Asn1OpenExt();
				// Every remaining component is kept raw until the sequence length is consumed.
				while (!seqCtx.Expired()){
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			// For a length of -9999 the end-of-contents tag after the members must be matched as
			// well.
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
				
				// Extension data goes first, so the output places it before the result code's
				// bytes in the order they are written.
				encodeLevel = extElem1.Encode(buffer, false);
				totalLen += encodeLevel;
			}
			
			// iResultCode is not null-checked, so it must be set before Encode.
			encodeLevel = iResultCode.Encode(buffer, true);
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
			
			if (iResultCode != null)
				iResultCode.Print(_out_Renamed, "iResultCode", _level + 1);
			
			if (extElem1 != null)
				extElem1.Print(_out_Renamed, "extElem1", _level + 1);
			
			Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine("}");
		}
		
		public Asn1Integer iResultCode;
		public Asn1OpenExt extElem1;
		
		public AsnUserStatusManagerGetAllUserStatesAsyncResult()
		{
			SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
		}
		
		public AsnUserStatusManagerGetAllUserStatesAsyncResult(Asn1Integer iResultCode_)
		{
			iResultCode = iResultCode_;
			SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
		}
		
		/// <summary>
		/// Convenience form that wraps a plain long in an Asn1Integer.
		/// </summary>
		public AsnUserStatusManagerGetAllUserStatesAsyncResult(long iResultCode_)
		{
			iResultCode = new Asn1Integer(iResultCode_);
			SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
		}
		
		/// <summary>
		/// Decode clears both fields first, so an absent extension leaves extElem1 null rather than
		/// holding stale data.
		/// </summary>
		public void  Init()
		{
			iResultCode = null;
			extElem1 = null;
		}
	}
}
