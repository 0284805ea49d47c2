/*
 * Represents a user-manager settings result as a BER-encoded ASN.1 SEQUENCE. The public fields
 * are, in order, three INTEGERs, two BOOLEANs, an INTEGER, a BOOLEAN, a required string list, an
 * optional parameter block, and any unknown trailing elements. Decode first clears every field
 * through Init, then fills them by reading the elements in that fixed order. Encode reads the same
 * fields back out and writes them in reverse order. Print dumps whichever fields are set, so all
 * three methods share the public fields as their only state.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetUserManagerSettingsResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// This field and the seven after it, through u8slistPresenceDomain, are required. Decode
		/// throws when any of them is missing, and Encode dereferences each one without a null
		/// check, so all eight must be set before encoding.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iSelectedUMMode = null;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSecurity = null;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSelfInstall = null;
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoBindFirstLine = null;
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoBindSecondLine = null;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneNumberPreformatFormat = null;
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean bLDAPBaseAttributeWriteBackEnabled = null;
		public UTF8StringList u8slistPresenceDomain = null;
		/// <summary>
		/// This is the only optional known field. When it is null, Encode omits it. Decode leaves
		/// it null when no SEQUENCE follows the presence-domain list.
		/// </summary>
		public AsnOptionalParameters optionalParams = null;
		/// <summary>
		/// Collects any elements found after the known fields. No constructor sets it, so it is
		/// filled only by Decode or by direct assignment.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1 = null;


		/// <summary>
		/// Leaves every field null, which suits an object about to be filled by Decode. Every
		/// constructor ends with the same SetKey call.
		/// </summary>
		public AsnGetUserManagerSettingsResult() 
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		
		/// <summary>
		/// Stores the given runtime objects by reference, without wrapping or checking them.
		/// </summary>
		public AsnGetUserManagerSettingsResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iSelectedUMMode_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSecurity_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSelfInstall_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoBindFirstLine_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoBindSecondLine_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneNumberPreformatFormat_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Boolean bLDAPBaseAttributeWriteBackEnabled_,
		                                       UTF8StringList u8slistPresenceDomain_,
		                                       AsnOptionalParameters optionalParams_) 
		{
			iSelectedUMMode = iSelectedUMMode_;
			iUMSecurity = iUMSecurity_;
			iUMSelfInstall = iUMSelfInstall_;
			bAutoBindFirstLine = bAutoBindFirstLine_;
			bAutoBindSecondLine = bAutoBindSecondLine_;
			iPhoneNumberPreformatFormat = iPhoneNumberPreformatFormat_;
			bLDAPBaseAttributeWriteBackEnabled = bLDAPBaseAttributeWriteBackEnabled_;
			u8slistPresenceDomain = u8slistPresenceDomain_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		
		/// <summary>
		/// Same as the previous constructor, but optionalParams stays null, so Encode leaves that
		/// element out.
		/// </summary>
		public AsnGetUserManagerSettingsResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iSelectedUMMode_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSecurity_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSelfInstall_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoBindFirstLine_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoBindSecondLine_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneNumberPreformatFormat_,
		                                       Com.Garlabex.Asn1.Runtime.Asn1Boolean bLDAPBaseAttributeWriteBackEnabled_,
		                                       UTF8StringList u8slistPresenceDomain_) 
		{
			iSelectedUMMode = iSelectedUMMode_;
			iUMSecurity = iUMSecurity_;
			iUMSelfInstall = iUMSelfInstall_;
			bAutoBindFirstLine = bAutoBindFirstLine_;
			bAutoBindSecondLine = bAutoBindSecondLine_;
			iPhoneNumberPreformatFormat = iPhoneNumberPreformatFormat_;
			bLDAPBaseAttributeWriteBackEnabled = bLDAPBaseAttributeWriteBackEnabled_;
			u8slistPresenceDomain = u8slistPresenceDomain_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		
		/// <summary>
		/// Wraps each plain long in a new Asn1Integer and each bool in a new Asn1Boolean. The list
		/// and the optional parameters are stored by reference.
		/// </summary>
		public AsnGetUserManagerSettingsResult(long iSelectedUMMode_,
		                                       long iUMSecurity_,
		                                       long iUMSelfInstall_,
		                                       bool bAutoBindFirstLine_,
		                                       bool bAutoBindSecondLine_,
		                                       long iPhoneNumberPreformatFormat_,
		                                       bool bLDAPBaseAttributeWriteBackEnabled_,
		                                       UTF8StringList u8slistPresenceDomain_,
		                                       AsnOptionalParameters optionalParams_) 
		{
			iSelectedUMMode = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iSelectedUMMode_);
			iUMSecurity = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUMSecurity_);
			iUMSelfInstall = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUMSelfInstall_);
			bAutoBindFirstLine = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAutoBindFirstLine_);
			bAutoBindSecondLine = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAutoBindSecondLine_);
			iPhoneNumberPreformatFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPhoneNumberPreformatFormat_);
			bLDAPBaseAttributeWriteBackEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLDAPBaseAttributeWriteBackEnabled_);
			u8slistPresenceDomain = u8slistPresenceDomain_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		
		/// <summary>
		/// Wraps the plain values as the previous constructor does. optionalParams stays null.
		/// </summary>
		public AsnGetUserManagerSettingsResult(long iSelectedUMMode_,
		                                       long iUMSecurity_,
		                                       long iUMSelfInstall_,
		                                       bool bAutoBindFirstLine_,
		                                       bool bAutoBindSecondLine_,
		                                       long iPhoneNumberPreformatFormat_,
		                                       bool bLDAPBaseAttributeWriteBackEnabled_,
		                                       UTF8StringList u8slistPresenceDomain_) 
		{
			iSelectedUMMode = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iSelectedUMMode_);
			iUMSecurity = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUMSecurity_);
			iUMSelfInstall = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUMSelfInstall_);
			bAutoBindFirstLine = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAutoBindFirstLine_);
			bAutoBindSecondLine = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAutoBindSecondLine_);
			iPhoneNumberPreformatFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPhoneNumberPreformatFormat_);
			bLDAPBaseAttributeWriteBackEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLDAPBaseAttributeWriteBackEnabled_);
			u8slistPresenceDomain = u8slistPresenceDomain_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		
		/// <summary>
		/// Nulls every field, including extElem1. Decode calls it first, so no value from an
		/// earlier decode of the same object survives into the new one.
		/// </summary>
		public void  Init()
		{
			iSelectedUMMode = null;
			iUMSecurity = null;
			iUMSelfInstall = null;
			bAutoBindFirstLine = null;
			bAutoBindSecondLine = null;
			iPhoneNumberPreformatFormat = null;
			bLDAPBaseAttributeWriteBackEnabled = null;
			u8slistPresenceDomain = null;
			optionalParams = null;
			extElem1 = null;
		}
		/// <summary>
		/// With explicitTagging true, reads the outer SEQUENCE tag and takes the content length
		/// from it. With false, the caller has already consumed the tag and passes the length as
		/// implicitLength.
		/// </summary>
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging?MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
			
			Init();
			
			// Bounds the element reads to totalLength. Expired later reports whether any content
			// is left.
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext mainContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
			// One holder is reused for every field, and each MatchElemTag call overwrites its
			// value.
			Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
			
			
			// Tag (0,0,2) is the universal primitive INTEGER tag. Because the last argument is
			// false and the element is then decoded with explicitTagging true, the element reads
			// its own tag. A mismatch means the field is absent, which throws.
			bool weHaveField_iSelectedUMMode = mainContext.MatchElemTag((System.Int16) 0, (System.Int16) 0, 2, elemLen, false);
			
			if (weHaveField_iSelectedUMMode)
			{
				iSelectedUMMode = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iSelectedUMMode.Decode(buffer, true, elemLen.mValue);
			} 
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			
			bool weHaveField_iUMSecurity = mainContext.MatchElemTag((System.Int16) 0, (System.Int16) 0, 2, elemLen, false);
			
			if (weHaveField_iUMSecurity)
			{
				iUMSecurity = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iUMSecurity.Decode(buffer, true, elemLen.mValue);
			} 
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			
			bool weHaveField_iUMSelfInstall = mainContext.MatchElemTag((System.Int16) 0, (System.Int16) 0, 2, elemLen, false);
			
			if (weHaveField_iUMSelfInstall)
			{
				iUMSelfInstall = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iUMSelfInstall.Decode(buffer, true, elemLen.mValue);
			} 
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			
			// Tag (0,0,1) is the universal BOOLEAN tag. It is handled the same way as the INTEGER
			// fields.
			bool weHaveField_bAutoBindFirstLine = mainContext.MatchElemTag((System.Int16) 0, (System.Int16) 0, 1, elemLen, false);
			
			if (weHaveField_bAutoBindFirstLine)
			{
				bAutoBindFirstLine = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				bAutoBindFirstLine.Decode(buffer, true, elemLen.mValue);
			} 
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			
			bool weHaveField_bAutoBindSecondLine = mainContext.MatchElemTag((System.Int16) 0, (System.Int16) 0, 1, elemLen, false);
			
			if (weHaveField_bAutoBindSecondLine)
			{
				bAutoBindSecondLine = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				bAutoBindSecondLine.Decode(buffer, true, elemLen.mValue);
			} 
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			
			bool weHaveField_iPhoneNumberPreformatFormat = mainContext.MatchElemTag((System.Int16) 0, (System.Int16) 0, 2, elemLen, false);
			
			if (weHaveField_iPhoneNumberPreformatFormat)
			{
				iPhoneNumberPreformatFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iPhoneNumberPreformatFormat.Decode(buffer, true, elemLen.mValue);
			} 
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			
			bool weHaveField_bLDAPBaseAttributeWriteBackEnabled = mainContext.MatchElemTag((System.Int16) 0, (System.Int16) 0, 1, elemLen, false);
			
			if (weHaveField_bLDAPBaseAttributeWriteBackEnabled)
			{
				bLDAPBaseAttributeWriteBackEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				bLDAPBaseAttributeWriteBackEnabled.Decode(buffer, true, elemLen.mValue);
			} 
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			
			// Tag (0,32,16) is the constructed universal SEQUENCE tag, required here for the
			// presence-domain list.
			bool weHaveField_u8slistPresenceDomain = mainContext.MatchElemTag((System.Int16) 0, (System.Int16) 32, 16, elemLen, false);
			
			if (weHaveField_u8slistPresenceDomain)
			{
				u8slistPresenceDomain = new UTF8StringList();
				u8slistPresenceDomain.Decode(buffer, true, elemLen.mValue);
			} 
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			
			// This is the same SEQUENCE tag as the list above. Since the list has already been
			// consumed, a SEQUENCE found at this point is read as optionalParams. There is no else
			// branch, so a missing block simply stays null.
			bool weHaveField_optionalParams = mainContext.MatchElemTag((System.Int16) 0, (System.Int16) 32, 16, elemLen, false);
			
			if (weHaveField_optionalParams)
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, elemLen.mValue);
			} 
			
			// Content left after the known fields is treated as extension data.
			if (!mainContext.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag itemTag = buffer.PeekTag();
				// If the leftover starts with an INTEGER, BOOLEAN or SEQUENCE tag, it is taken as
				// a known field out of place and rejected. For example, a second SEQUENCE
				// following optionalParams throws Asn1SeqOrderException rather than becoming an
				// extension.
				bool notExtElemFlag = itemTag.Equals((System.Int16) 0, (System.Int16) 0, 2) || itemTag.Equals((System.Int16) 0, (System.Int16) 0, 1) || itemTag.Equals((System.Int16) 0, (System.Int16) 32, 16);
				if (notExtElemFlag)
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				// Decodes components until the context is used up, so every trailing component
				// lands in the one extElem1 object.
				while (!mainContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			
			// When the outer length came back as -9999, this matches the end-of-contents tag that
			// closes the SEQUENCE. It does so only under explicit tagging, because otherwise the
			// caller owns the outer tag.
			if (explicitTagging && totalLength == - 9999)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Writes the fields last to first and only then writes the SEQUENCE tag and length, whose
		/// value is known only after the contents. So the buffer is filled back to front. Returns
		/// the total bytes written.
		/// </summary>
		public override int  Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			int totalLength = 0;
			
			if (extElem1 != null)
			{
				// Encoded with explicitTagging false, so no tag is added around the extension
				// here.
				totalLength = extElem1.Encode(buffer, false);
				encodedLength = encodedLength + totalLength;
			}
			
			if (optionalParams != null)
			{
				// Each known field is encoded with explicitTagging true, which writes its
				// universal tag, matching the tags Decode looks for.
				totalLength = optionalParams.Encode(buffer, true);
				encodedLength = encodedLength + totalLength;
			}
			
			// From here on the fields are required. A null one throws NullReferenceException.
			totalLength = u8slistPresenceDomain.Encode(buffer, true);
			encodedLength = encodedLength + totalLength;
			
			totalLength = bLDAPBaseAttributeWriteBackEnabled.Encode(buffer, true);
			encodedLength = encodedLength + totalLength;
			
			totalLength = iPhoneNumberPreformatFormat.Encode(buffer, true);
			encodedLength = encodedLength + totalLength;
			
			totalLength = bAutoBindSecondLine.Encode(buffer, true);
			encodedLength = encodedLength + totalLength;
			
			totalLength = bAutoBindFirstLine.Encode(buffer, true);
			encodedLength = encodedLength + totalLength;
			
			totalLength = iUMSelfInstall.Encode(buffer, true);
			encodedLength = encodedLength + totalLength;
			
			totalLength = iUMSecurity.Encode(buffer, true);
			encodedLength = encodedLength + totalLength;
			
			totalLength = iSelectedUMMode.Encode(buffer, true);
			encodedLength = encodedLength + totalLength;
			
			if (explicitTagging)
			{
				// For example, if the fields total 20 content bytes, the SEQUENCE tag and a
				// short-form length add 2 bytes, and the method returns 22.
				encodedLength = encodedLength + buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		/// <summary>
		/// Writes the name and an opening brace at _level, then each non-null field one level
		/// deeper in declaration order, then the closing brace. Null fields are skipped, so unlike
		/// Encode it works on a partly filled object.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (iSelectedUMMode != null)
			{
				iSelectedUMMode.Print(_out, "iSelectedUMMode", _level + 1);
			}
			
			if (iUMSecurity != null)
			{
				iUMSecurity.Print(_out, "iUMSecurity", _level + 1);
			}
			
			if (iUMSelfInstall != null)
			{
				iUMSelfInstall.Print(_out, "iUMSelfInstall", _level + 1);
			}
			
			if (bAutoBindFirstLine != null)
			{
				bAutoBindFirstLine.Print(_out, "bAutoBindFirstLine", _level + 1);
			}
			
			if (bAutoBindSecondLine != null)
			{
				bAutoBindSecondLine.Print(_out, "bAutoBindSecondLine", _level + 1);
			}
			
			if (iPhoneNumberPreformatFormat != null)
			{
				iPhoneNumberPreformatFormat.Print(_out, "iPhoneNumberPreformatFormat", _level + 1);
			}
			
			if (bLDAPBaseAttributeWriteBackEnabled != null)
			{
				bLDAPBaseAttributeWriteBackEnabled.Print(_out, "bLDAPBaseAttributeWriteBackEnabled", _level + 1);
			}
			
			if (u8slistPresenceDomain != null)
			{
				u8slistPresenceDomain.Print(_out, "u8slistPresenceDomain", _level + 1);
			}
			
			if (optionalParams != null)
			{
				optionalParams.Print(_out, "optionalParams", _level + 1);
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
