/*
 * Maps a BER SEQUENCE with two required elements in fixed order, settings (a SEQUENCE) and then
 * iLastErrorCode (an INTEGER), followed by optional unknown extension components. Decode clears
 * all three fields, matches each required element by its universal tag, and throws if either is
 * missing or if a root tag reappears where extensions start. Encode writes the parts back to
 * front: extensions, the integer, settings and then the header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	/// <summary> Definition for the type AsnMgmtGetAdminUserManagerSettingsResult
	/// 
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtGetAdminUserManagerSettingsResult : Asn1Type
	{
		public AsnMgmtAdminUserManagerSettings settings;
		
		public Asn1Integer iLastErrorCode;
		
		public Asn1OpenExt extElem1;

		public AsnMgmtGetAdminUserManagerSettingsResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGetAdminUserManagerSettingsResult(AsnMgmtAdminUserManagerSettings settings_, Asn1Integer iLastErrorCode_)
		{
			settings = settings_;
			iLastErrorCode = iLastErrorCode_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// This overload wraps a plain number. For example, passing 0 stores an Asn1Integer holding
		/// 0.
		/// </summary>
		public AsnMgmtGetAdminUserManagerSettingsResult(AsnMgmtAdminUserManagerSettings settings_, System.Int64 iLastErrorCode_)
		{
			settings = settings_;
			iLastErrorCode = new Asn1Integer(iLastErrorCode_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void  Init()
		{
			settings = null;
			iLastErrorCode = null;
			extElem1 = null;
		}

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{

			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			// All three fields are cleared first, so fields from a previous decode cannot leak
			// into this result.
			Init();

			Asn1BerDecodeContext bdc = new Asn1BerDecodeContext(buffer, totalLen);
		
			IntHolder elemLen = new IntHolder();
		
			// Decode field settings
            if (bdc.MatchElemTag(0, 32, 16, elemLen, false))
			{
				// settings must come first and carry the SEQUENCE tag (class 0, constructed,
				// number 16). If the integer comes first instead, this match fails and the
				// missing-required exception is thrown.
				settings = new AsnMgmtAdminUserManagerSettings();
				settings.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// Decode field iLastErrorCode
            if (bdc.MatchElemTag(0, 0, 2, elemLen, false))
			{
				// Class 0, primitive, number 12 would be UTF8String; here number 2 is the
				// universal INTEGER tag, which must directly follow settings.
				iLastErrorCode = new Asn1Integer();
				iLastErrorCode.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!bdc.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
                // The reappearance of either root tag after both fields means a duplicated or
                // misplaced root element, not an extension, so decoding stops with an order
                // exception.
                if (nextTag.Equals(0, 32, 16) || nextTag.Equals(0, 0, 2))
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
				// A length of -9999 means the end-of-contents octets that close the sequence
				// remain to be matched.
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
			// iLastErrorCode is written before settings. In the finished front-to-back encoding,
			// settings then precedes it, as Decode expects. Both fields must be non-null.
			encodedLen = iLastErrorCode.Encode(buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = settings.Encode(buffer, true);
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
			
			if (settings != null)
				settings.Print(_out, "settings", _level + 1);
			if (iLastErrorCode != null)
				iLastErrorCode.Print(_out, "iLastErrorCode", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
