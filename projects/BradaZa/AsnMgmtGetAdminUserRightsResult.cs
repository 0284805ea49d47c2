/*
 * Maps a BER SEQUENCE whose only required element is an AsnMgmtAdminUserRights value, followed by
 * optional unknown extension components. Decode resets the fields, requires a SEQUENCE-tagged
 * element first and lets the rights object decode its content. Any later data becomes extElem1,
 * unless it starts with another SEQUENCE tag, which is an ordering error. Encode emits extensions,
 * then rights, then the optional header, reversing the decode order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	/// <summary> Definition for the type AsnMgmtGetAdminUserRightsResult
	/// 
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtGetAdminUserRightsResult:Asn1Type
	{
		public AsnMgmtAdminUserRights rights;
		
		public Asn1OpenExt extElem1;

		public AsnMgmtGetAdminUserRightsResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGetAdminUserRightsResult(AsnMgmtAdminUserRights rights_)
		{
			rights = rights_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void  Init()
		{
			rights = null;
			extElem1 = null;
		}

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{

			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			// Clearing first keeps values from an earlier decode of this instance out of the new
			// result.
			Init();

			Asn1BerDecodeContext bdc = new Asn1BerDecodeContext(buffer, totalLen);
		
			IntHolder elemLen = new IntHolder();
		
			// Decode field rights
            if (bdc.MatchElemTag(0, 32, 16, elemLen, false))
			{
				// The outer check only confirms the SEQUENCE tag (class 0, constructed, number
				// 16). The rights object reads its own fields within elemLen bytes.
				rights = new AsnMgmtAdminUserRights();
				rights.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!bdc.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
                // A second SEQUENCE would repeat the root element, so it is rejected rather than
                // treated as an extension.
                if (nextTag.Equals(0, 32, 16))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!bdc.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			if (explicitTagging && totalLen == -9999)
			{
				// Only a length of -9999 leaves end-of-contents octets to be matched here.
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

        public override Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			Int32 totalEncodedLen = 0;
			Int32 encodedLen;

			if (extElem1 != null)
			{
				encodedLen = extElem1.Encode(buffer, false);
				totalEncodedLen += encodedLen;
			}
			// rights must be assigned before encoding; if it is null, this call throws a
			// NullReferenceException.
			encodedLen = rights.Encode(buffer, true);
			totalEncodedLen += encodedLen;
			
			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			
			return totalEncodedLen;
		}

        public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (rights != null)
				rights.Print(_out, "rights", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
