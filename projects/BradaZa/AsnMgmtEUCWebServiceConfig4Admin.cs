/*
 * Carries a user string, a password string and a nested configuration list as a BER SEQUENCE, with
 * room for extension additions. Decode resets the fields, reads the three required elements in
 * order, and routes any further unknown components into extElem1. Encode writes configList first
 * and the user string last, because the buffer fills from the end. Print shows the list elements
 * nested under their parent.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary> Generated from:
	/// AsnMgmtEUCWebServiceConfig4Admin::=SEQUENCE{
	/// u8sServicesUser UTF8String,
	/// u8sServicesPassword UTF8String,
	/// configList AsnMgmtEUCWebServiceConfigList,
	/// ...}
	/// </summary>

	[ComVisibleAttribute(false)]
	public class AsnMgmtEUCWebServiceConfig4Admin : Asn1Type
	{
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sServicesUser;
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sServicesPassword;
		/// <summary>
		/// A list of AsnMgmtEUCWebServiceConfig entries. On the wire it carries the universal
		/// SEQUENCE tag.
		/// </summary>
		public AsnMgmtEUCWebServiceConfigList configList;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		public AsnMgmtEUCWebServiceConfig4Admin()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtEUCWebServiceConfig4Admin(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sServicesUser_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sServicesPassword_, AsnMgmtEUCWebServiceConfigList configList_)
		{
			u8sServicesUser = u8sServicesUser_;
			u8sServicesPassword = u8sServicesPassword_;
			configList = configList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// The string overload wraps the user and password values. In both overloads, configList is
		/// stored as passed.
		/// </summary>
		public AsnMgmtEUCWebServiceConfig4Admin(System.String u8sServicesUser_, System.String u8sServicesPassword_, AsnMgmtEUCWebServiceConfigList configList_)
		{
			u8sServicesUser = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sServicesUser_);
			u8sServicesPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sServicesPassword_);
			configList = configList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Clears all four fields before a decode, so nothing from a previous value survives a
		/// partial read.
		/// </summary>
		public void  Init()
		{
			u8sServicesUser = null;
			u8sServicesPassword = null;
			configList = null;
			extElem1 = null;
		}
		
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, this reads the outer SEQUENCE header. Otherwise the caller
			// supplies the contents length.
			int decodeLength = explicitTagging?MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;

			Init();



			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodeLength);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// decode element u8sServicesUser
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sServicesUser = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sServicesUser.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				// Both strings are required and share the UTF8String tag, so their order on the
				// wire decides which field each fills.
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element u8sServicesPassword
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sServicesPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sServicesPassword.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element configList
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				// The nested list decodes its own SEQUENCE of config entries, bounded by the
				// length from the matched tag.
				configList = new AsnMgmtEUCWebServiceConfigList();
				configList.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}


			// decode extension additions
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();

				// A UTF8String or SEQUENCE tag after the three root elements means a repeated or
				// misplaced element, and it is rejected.
				if (nextTag.Equals(0, 0, 12) || nextTag.Equals(0, 32, 16))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				// initialize array of open extension encodings
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				// Reads components until this SEQUENCE's contents are used up.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else 
			{
				extElem1 = null;
			}

			// Consumes the end-of-contents marker when the explicitly tagged SEQUENCE used an
			// indefinite length.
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
			// Root fields are written last to first. Every one of them must be non-null before
			// Encode.
			int len;
			// encode configList
			len = configList.Encode(buffer, true);
			encodeLength += len;
			// encode u8sServicesPassword
			len = u8sServicesPassword.Encode(buffer, true);
			encodeLength += len;
			// encode u8sServicesUser
			len = u8sServicesUser.Encode(buffer, true);
			encodeLength += len;

			if (explicitTagging)
			{
				// Adds the outer header. For example, 100 content bytes need a two-byte long-form
				// length, so 3 header bytes bring the total to 103.
				encodeLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
			}
			int totalEncodeLength = encodeLength;
			return totalEncodeLength;
		}
		/// <summary>
		/// Each configList element prints at _level + 1 under an indexed name.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sServicesUser != null)
			{
				u8sServicesUser.Print(_out, "u8sServicesUser", _level + 1);
			}
			if (u8sServicesPassword != null)
			{
				u8sServicesPassword.Print(_out, "u8sServicesPassword", _level + 1);
			}
			if (configList != null)
			{
				configList.Print(_out, "configList", _level + 1);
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
