/*
 * Maps a BER SEQUENCE whose required first element is an AsnNetDatabaseContactList, followed by
 * optional unknown extension components. Decode clears both fields, then checks only for a
 * SEQUENCE tag and lets the list object read its own content. Any remaining bytes become extElem1
 * unless they begin with another SEQUENCE. Encode writes the extensions, the list and then the
 * outer header, in reverse of the decode order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	/// <summary> Definition for the type AsnMgmtGDPRFindContactsResult
	/// 
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtGDPRFindContactsResult:Asn1Type
	{
		public AsnNetDatabaseContactList contactList;
		
		public Asn1OpenExt extElem1;

		public AsnMgmtGDPRFindContactsResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGDPRFindContactsResult(AsnNetDatabaseContactList contactList_)
		{
			contactList = contactList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void  Init()
		{
			contactList = null;
			extElem1 = null;
		}

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{

			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			// Resetting first means that a failed or partial decode leaves the fields null rather
			// than holding stale data.
			Init();

			Asn1BerDecodeContext bdc = new Asn1BerDecodeContext(buffer, totalLen);
		
			IntHolder elemLen = new IntHolder();
		
			// Decode field contactList
            if (bdc.MatchElemTag(0, 32, 16, elemLen, false))
			{
				// Class 0, constructed form, number 16 is the universal SEQUENCE tag. The list
				// decodes its own content using the length that MatchElemTag stored in elemLen.
				contactList = new AsnNetDatabaseContactList();
				contactList.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!bdc.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
                // A second SEQUENCE at this point would be another root element, so it is reported
                // as out of order.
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
				// Only when the length is -9999 do the closing end-of-contents octets follow and
				// need to be matched.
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
			// contactList must be assigned before encoding; if it is null, this call throws a
			// NullReferenceException.
			encodedLen = contactList.Encode(buffer, true);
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
			
			if (contactList != null)
				contactList.Print(_out, "contactList", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
