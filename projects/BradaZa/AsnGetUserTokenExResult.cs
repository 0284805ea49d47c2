/*
 * Represents a user-token result as a BER-encoded ASN.1 SEQUENCE holding one required UTF8String
 * token, followed by any unknown extension elements. Decode clears the fields, reads the token and
 * collects any leftovers into extElem1. Encode writes back the extensions, then the token, then
 * the SEQUENCE tag. Print dumps whichever of the two fields is set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetUserTokenExResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// Required: Decode throws when it is missing, and Encode dereferences it without a null
		/// check.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String sToken = null;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1 = null;


		public AsnGetUserTokenExResult() 
		{
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		
		
		public AsnGetUserTokenExResult(Com.Garlabex.Asn1.Runtime.Asn1UTF8String sToken_) 
		{
			sToken = sToken_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		
		
		/// <summary>
		/// Wraps a plain string in a new Asn1UTF8String.
		/// </summary>
		public AsnGetUserTokenExResult(System.String sToken_) 
		{
			sToken = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(sToken_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		
		
		public void  Init()
		{
			sToken = null;
			extElem1 = null;
		}
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging?MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
			
			Init();
			
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext mainContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
			Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
			
			
			// Tag (0,0,12) is the universal UTF8String tag. The token reads its own tag, because
			// it is decoded with explicitTagging true.
			bool weHaveField_sToken = mainContext.MatchElemTag((System.Int16) 0, (System.Int16) 0, 12, elemLen, false);
			
			if (weHaveField_sToken)
			{
				sToken = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				sToken.Decode(buffer, true, elemLen.mValue);
			} 
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			
			if (!mainContext.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag itemTag = buffer.PeekTag();
				// A second UTF8String after the token is rejected as out of order rather than kept
				// as an extension.
				bool notExtElemFlag = itemTag.Equals((System.Int16) 0, (System.Int16) 0, 12);
				if (notExtElemFlag)
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!mainContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			
			// Matches the closing end-of-contents tag only when this method read the outer tag
			// itself and got the -9999 length value.
			if (explicitTagging && totalLength == - 9999)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		
		public override int  Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			int totalLength = 0;
			
			if (extElem1 != null)
			{
				totalLength = extElem1.Encode(buffer, false);
				encodedLength = encodedLength + totalLength;
			}
			
			// The token is written after the extensions because the buffer fills back to front. A
			// null token throws NullReferenceException.
			totalLength = sToken.Encode(buffer, true);
			encodedLength = encodedLength + totalLength;
			
			if (explicitTagging)
			{
				encodedLength = encodedLength + buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (sToken != null)
			{
				sToken.Print(_out, "sToken", _level + 1);
			}
			
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
