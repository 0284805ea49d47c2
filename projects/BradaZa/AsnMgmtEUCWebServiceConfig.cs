/*
 * Converts between four required UTF8String fields and a BER SEQUENCE, with room for extension
 * additions after them. Decode clears the fields, reads the four strings in order, rejects a
 * surplus string, and stores any other trailing components in extElem1. Encode writes them back
 * from last to first, and Print dumps the non-null fields as an indented tree.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

	[ComVisibleAttribute(false)]
	public class AsnMgmtEUCWebServiceConfig : Asn1Type
	{
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sWCSID;
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUCSID;
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUCSPassword;
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sServerAddress;
		/// <summary>
		/// Unknown trailing components kept from a decode. It is null when none were present.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		public AsnMgmtEUCWebServiceConfig()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtEUCWebServiceConfig(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sWCSID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUCSID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUCSPassword_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sServerAddress_)
		{
			u8sWCSID = u8sWCSID_;
			u8sUCSID = u8sUCSID_;
			u8sUCSPassword = u8sUCSPassword_;
			u8sServerAddress = u8sServerAddress_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// This overload wraps each plain string in a new Asn1UTF8String. The other overload stores
		/// the given objects as they are.
		/// </summary>
		public AsnMgmtEUCWebServiceConfig(System.String u8sWCSID_, System.String u8sUCSID_, System.String u8sUCSPassword_, System.String u8sServerAddress_)
		{
			u8sWCSID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sWCSID_);
			u8sUCSID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUCSID_);
			u8sUCSPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUCSPassword_);
			u8sServerAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sServerAddress_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Resets all fields so that an instance reused for a second decode keeps no stale values.
		/// </summary>
		public void  Init()
		{
			u8sWCSID = null;
			u8sUCSID = null;
			u8sUCSPassword = null;
			u8sServerAddress = null;
			extElem1 = null;
		}
		
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Explicit tagging reads the SEQUENCE tag here. Implicit tagging relies on the caller
			// and takes the length from implicitLength.
			int decodeLength = explicitTagging?MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;

			Init();



			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodeLength);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// decode element u8sWCSID
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				// All four fields use the universal UTF8String tag (number 12), so position alone
				// decides which field a string fills. A missing string makes the decode throw.
				u8sWCSID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sWCSID.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element u8sUCSID
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sUCSID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sUCSID.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element u8sUCSPassword
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sUCSPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sUCSPassword.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element u8sServerAddress
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sServerAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sServerAddress.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}


			// decode extension additions
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();

				// A fifth UTF8String after the four required ones counts as an order error, not as
				// an extension.
				if (nextTag.Equals(0, 0, 12))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				// initialize array of open extension encodings
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				// Every remaining component up to the end of this SEQUENCE goes into extElem1,
				// whatever its tag.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else 
			{
				extElem1 = null;
			}

			// For an indefinite length, the closing end-of-contents marker is consumed so the
			// caller resumes after this value.
			if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		public override int  Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLength = 0;
			// encode extElem1
			if (extElem1 != null)
			{
				// encode open extension components
				encodeLength += extElem1.Encode(buffer, false);
			}
			// Fields are written in reverse because the buffer fills from the end. Each required
			// string must be non-null, or the call throws NullReferenceException.
			int len;
			// encode u8sServerAddress
			len = u8sServerAddress.Encode(buffer, true);
			encodeLength += len;
			// encode u8sUCSPassword
			len = u8sUCSPassword.Encode(buffer, true);
			encodeLength += len;
			// encode u8sUCSID
			len = u8sUCSID.Encode(buffer, true);
			encodeLength += len;
			// encode u8sWCSID
			len = u8sWCSID.Encode(buffer, true);
			encodeLength += len;

			if (explicitTagging)
			{
				// The header counts the bytes written so far. For example, 20 content bytes add a
				// tag byte and a one-byte length, returning 22.
				encodeLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
			}
			int totalEncodeLength = encodeLength;
			return totalEncodeLength;
		}
		/// <summary>
		/// Writes a named block with each non-null string one level deeper, and leaves out absent
		/// fields.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sWCSID != null)
			{
				u8sWCSID.Print(_out, "u8sWCSID", _level + 1);
			}
			if (u8sUCSID != null)
			{
				u8sUCSID.Print(_out, "u8sUCSID", _level + 1);
			}
			if (u8sUCSPassword != null)
			{
				u8sUCSPassword.Print(_out, "u8sUCSPassword", _level + 1);
			}
			if (u8sServerAddress != null)
			{
				u8sServerAddress.Print(_out, "u8sServerAddress", _level + 1);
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
