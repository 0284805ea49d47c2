/*
 * Represents a user-token request argument as a BER-encoded ASN.1 SEQUENCE of five optional
 * fields, each carried under a context-specific tag [0] to [4], followed by any unknown extension
 * elements. Decode clears the fields with Init, then checks for each tag in order, keeping only
 * the fields that are present. Encode writes the present fields back in reverse order, wrapping
 * each in its context tag. Print lists the fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetUserTokenArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// All five known fields are optional. Decode leaves a field null when its tag is absent,
		/// and Encode skips null fields.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iType = null;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iTTL = null;
		public UTF8StringList lstServiceType = null;
		public AsnProfileAttributeList lstProfileAttributes = null;
		public AsnAdminLogin adminLogin = null;
		/// <summary>
		/// Filled only by Decode or by direct assignment, never by a constructor.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1 = null;


		/// <summary>
		/// Leaves every field null. Each constructor calls SetKey with the same key.
		/// </summary>
		public AsnGetUserTokenArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		
		
		public AsnGetUserTokenArgument(Com.Garlabex.Asn1.Runtime.Asn1Integer iType_,
		                               Com.Garlabex.Asn1.Runtime.Asn1Integer iTTL_,
		                               UTF8StringList lstServiceType_,
		                               AsnProfileAttributeList lstProfileAttributes_,
		                               AsnAdminLogin adminLogin_) 
		{
			iType = iType_;
			iTTL = iTTL_;
			lstServiceType = lstServiceType_;
			lstProfileAttributes = lstProfileAttributes_;
			adminLogin = adminLogin_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		
		
		/// <summary>
		/// Always creates both integers, so both are encoded. To omit one, use the other
		/// constructor and pass null for it.
		/// </summary>
		public AsnGetUserTokenArgument(long iType_,
		                               long iTTL_,
		                               UTF8StringList lstServiceType_,
		                               AsnProfileAttributeList lstProfileAttributes_,
		                               AsnAdminLogin adminLogin_) 
		{
			iType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iType_);
			iTTL = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iTTL_);
			lstServiceType = lstServiceType_;
			lstProfileAttributes = lstProfileAttributes_;
			adminLogin = adminLogin_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		
		
		/// <summary>
		/// Nulls every field so that Decode starts from an empty object.
		/// </summary>
		public void  Init()
		{
			iType = null;
			iTTL = null;
			lstServiceType = null;
			lstProfileAttributes = null;
			adminLogin = null;
			extElem1 = null;
		}
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging?MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
			
			Init();
			
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext mainContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
			Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
			
			
			// (128,0,0) is the context-specific primitive tag [0]. The last argument is true and
			// the element is then decoded with explicitTagging false, so the integer contents are
			// read under the [0] length without a universal INTEGER tag of their own.
			bool weHaveOptionalField_iType = mainContext.MatchElemTag((System.Int16) 128, (System.Int16) 0, 0, elemLen, true);
			
			if (weHaveOptionalField_iType)
			{
				iType = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iType.Decode(buffer, false, elemLen.mValue);
			} 
			
			bool weHaveOptionalField_iTTL = mainContext.MatchElemTag((System.Int16) 128, (System.Int16) 0, 1, elemLen, true);
			
			if (weHaveOptionalField_iTTL)
			{
				iTTL = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iTTL.Decode(buffer, false, elemLen.mValue);
			} 
			
			// [2] is constructed, so its content may carry the -9999 length value. In that case
			// the end-of-contents tag closing [2] is matched right after the list is decoded.
			bool weHaveOptionalField_lstServiceType = mainContext.MatchElemTag((System.Int16) 128, (System.Int16) 32, 2, elemLen, true);
			if (weHaveOptionalField_lstServiceType)
			{
				lstServiceType = new UTF8StringList();
				lstServiceType.Decode(buffer, false, elemLen.mValue);
				if (elemLen.mValue == - 9999)
				{
					MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
				}
			}
			
			bool weHaveOptionalField_lstProfileAttributes = mainContext.MatchElemTag((System.Int16) 128, (System.Int16) 32, 3, elemLen, true);
			if (weHaveOptionalField_lstProfileAttributes)
			{
				lstProfileAttributes = new AsnProfileAttributeList();
				lstProfileAttributes.Decode(buffer, false, elemLen.mValue);
				if (elemLen.mValue == - 9999)
				{
					MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
				}
			}
			
			bool weHaveOptionalField_adminLogin = mainContext.MatchElemTag((System.Int16) 128, (System.Int16) 32, 4, elemLen, true);
			if (weHaveOptionalField_adminLogin)
			{
				adminLogin = new AsnAdminLogin();
				adminLogin.Decode(buffer, false, elemLen.mValue);
				if (elemLen.mValue == - 9999)
				{
					MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
				}
			}
			
			// Leftover content is treated as extension data.
			if (!mainContext.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag itemTag = buffer.PeekTag();
				// Leftover content that starts with any of the five known context tags counts as a
				// field out of order or repeated, and throws instead of being kept as an
				// extension.
				bool notExtElemFlag = itemTag.Equals((System.Int16) 128, (System.Int16) 0, 0) || itemTag.Equals((System.Int16) 128, (System.Int16) 0, 1) || itemTag.Equals((System.Int16) 128, (System.Int16) 32, 2) || itemTag.Equals((System.Int16) 128, (System.Int16) 32, 3) || itemTag.Equals((System.Int16) 128, (System.Int16) 32, 4);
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
			
			// Matches the closing end-of-contents tag of the outer SEQUENCE only when this method
			// read that tag itself.
			if (explicitTagging && totalLength == - 9999)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Writes the fields in reverse order into a buffer filled back to front. Each present
		/// field's contents go first, then its context tag and length, and the outer SEQUENCE tag
		/// comes last. Returns the total bytes written.
		/// </summary>
		public override int  Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			int totalLength = 0;
			
			if (extElem1 != null)
			{
				totalLength = extElem1.Encode(buffer, false);
				encodedLength = encodedLength + totalLength;
			}
			
			if (adminLogin != null)
			{
				// Encoded with explicitTagging false, so the login's own SEQUENCE tag is left out
				// and the constructed [4] tag replaces it.
				totalLength = adminLogin.Encode(buffer, false);
				encodedLength = encodedLength + totalLength;
				encodedLength = encodedLength + buffer.EncodeTagAndLength((System.Int16) 128, (System.Int16) 32, 4, totalLength);
			}
			
			if (lstProfileAttributes != null)
			{
				totalLength = lstProfileAttributes.Encode(buffer, false);
				encodedLength = encodedLength + totalLength;
				encodedLength = encodedLength + buffer.EncodeTagAndLength((System.Int16) 128, (System.Int16) 32, 3, totalLength);
			}
			
			if (lstServiceType != null)
			{
				totalLength = lstServiceType.Encode(buffer, false);
				encodedLength = encodedLength + totalLength;
				encodedLength = encodedLength + buffer.EncodeTagAndLength((System.Int16) 128, (System.Int16) 32, 2, totalLength);
			}
			
			if (iTTL != null)
			{
				totalLength = iTTL.Encode(buffer, false);
				encodedLength = encodedLength + totalLength;
				// For example, an iTTL of 5 gives 1 content byte plus 2 bytes for the [1] tag and
				// short-form length, adding 3 in all.
				encodedLength = encodedLength + buffer.EncodeTagAndLength((System.Int16) 128, (System.Int16) 0, 1, totalLength);
			}
			
			if (iType != null)
			{
				totalLength = iType.Encode(buffer, false);
				encodedLength = encodedLength + totalLength;
				encodedLength = encodedLength + buffer.EncodeTagAndLength((System.Int16) 128, (System.Int16) 0, 0, totalLength);
			}
			
			if (explicitTagging)
			{
				encodedLength = encodedLength + buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		/// <summary>
		/// Writes the set fields one level deeper than _level, in declaration order, between
		/// braces. Unset fields are skipped.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (iType != null)
			{
				iType.Print(_out, "iType", _level + 1);
			}
			
			if (iTTL != null)
			{
				iTTL.Print(_out, "iTTL", _level + 1);
			}
			
			if (lstServiceType != null)
			{
				lstServiceType.Print(_out, "lstServiceType", _level + 1);
			}
			
			if (lstProfileAttributes != null)
			{
				lstProfileAttributes.Print(_out, "lstProfileAttributes", _level + 1);
			}
			
			if (adminLogin != null)
			{
				adminLogin.Print(_out, "adminLogin", _level + 1);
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
