/*
 * Represents a BER SEQUENCE of one UTF8String and two nested SEQUENCE-tagged values, with room for
 * extension additions. Decode resets the fields, requires the three root elements in order, and
 * puts leftover unknown components into extElem1. Encode writes the fields from last to first,
 * since the buffer fills from the end, and Print lists the non-null fields.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

	[ComVisibleAttribute(false)]
	public class AsnMgmtEUCWebServicesStatus : Asn1Type
	{
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUCSID;
		/// <summary>
		/// A nested value decoded from a universal SEQUENCE tag.
		/// </summary>
		public AsnMgmtEUCWSStatus ucConnectStatus;
		/// <summary>
		/// Also SEQUENCE-tagged, so it is told apart from ucConnectStatus only by coming second.
		/// </summary>
		public AsnMgmtEUCWSStatusList ucwsStatusMap;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		public AsnMgmtEUCWebServicesStatus()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtEUCWebServicesStatus(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUCSID_, AsnMgmtEUCWSStatus ucConnectStatus_, AsnMgmtEUCWSStatusList ucwsStatusMap_)
		{
			u8sUCSID = u8sUCSID_;
			ucConnectStatus = ucConnectStatus_;
			ucwsStatusMap = ucwsStatusMap_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtEUCWebServicesStatus(System.String u8sUCSID_, AsnMgmtEUCWSStatus ucConnectStatus_, AsnMgmtEUCWSStatusList ucwsStatusMap_)
		{
			u8sUCSID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUCSID_);
			ucConnectStatus = ucConnectStatus_;
			ucwsStatusMap = ucwsStatusMap_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Resets all fields, including extElem1, so a reused instance starts empty.
		/// </summary>
		public void  Init()
		{
			u8sUCSID = null;
			ucConnectStatus = null;
			ucwsStatusMap = null;
			extElem1 = null;
		}
		
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Explicit tagging matches the outer SEQUENCE here. Implicit tagging takes the
			// contents length from the caller.
			int decodeLength = explicitTagging?MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;

			Init();



			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodeLength);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// decode element u8sUCSID
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sUCSID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sUCSID.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				// The decode throws when any of the three required root elements is missing.
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element ucConnectStatus
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				// Each nested value is decoded within the length taken from its matched tag.
				ucConnectStatus = new AsnMgmtEUCWSStatus();
				ucConnectStatus.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element ucwsStatusMap
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				ucwsStatusMap = new AsnMgmtEUCWSStatusList();
				ucwsStatusMap.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}


			// decode extension additions
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();

				// A UTF8String or SEQUENCE tag in the remaining bytes signals a misplaced root
				// element, and it is rejected.
				if (nextTag.Equals(0, 0, 12) || nextTag.Equals(0, 32, 16))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				// initialize array of open extension encodings
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				// Takes every remaining component, whatever its tag, as an open extension.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else 
			{
				extElem1 = null;
			}

			// Consumes the end-of-contents marker for an explicitly tagged indefinite-length
			// SEQUENCE.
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
			// Writes ucwsStatusMap, then ucConnectStatus, then u8sUCSID, all of which must be
			// non-null. Extensions are written before them so that they end up after them in the
			// output.
			int len;
			// encode ucwsStatusMap
			len = ucwsStatusMap.Encode(buffer, true);
			encodeLength += len;
			// encode ucConnectStatus
			len = ucConnectStatus.Encode(buffer, true);
			encodeLength += len;
			// encode u8sUCSID
			len = u8sUCSID.Encode(buffer, true);
			encodeLength += len;

			if (explicitTagging)
			{
				// The header covers everything written so far. For example, 50 content bytes give
				// a return value of 52.
				encodeLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
			}
			int totalEncodeLength = encodeLength;
			return totalEncodeLength;
		}
		/// <summary>
		/// Nested values print one level deeper, and absent fields are left out.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sUCSID != null)
			{
				u8sUCSID.Print(_out, "u8sUCSID", _level + 1);
			}
			if (ucConnectStatus != null)
			{
				ucConnectStatus.Print(_out, "ucConnectStatus", _level + 1);
			}
			if (ucwsStatusMap != null)
			{
				ucwsStatusMap.Print(_out, "ucwsStatusMap", _level + 1);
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
