using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	/// <summary>
	/// Class representing a
	///  * DECT External Registration and Telephone provisioning
	///  * 
	///  * Device configuration for a specific device
	///  * 
	///  * Storage for device configuration info for a specific device
	///  * 
	///  * Specifies an individual device and its associated configuration
	///  * 
	///  * 
	///
	/// </summary>
	[ComVisibleAttribute(false)]
	public class AsnVoiceServicesDeviceBralatro:Asn1Type
	{
		/// <summary>
		/// The fields from u8sName through iPhoneNumAssign are required. Decode throws when any of
		/// them is absent, and Encode writes them without a null check, so all five must be set
		/// before encoding.
		/// </summary>
		public Asn1UTF8String u8sName;
		public Asn1UTF8String u8sMAC;
		public Asn1UTF8String u8sPBXDeviceName;
		public Asn1UTF8String u8sUser;
		public Asn1Integer iPhoneNumAssign;
		/// <summary>
		/// iType, u8sParentMAC and iLastDectProvisioningWindowStart are optional and carried under
		/// implicit context tags [0], [1] and [2]. A null value means the element is left off the
		/// wire.
		/// </summary>
		public Asn1Integer iType;
		public Asn1UTF8String u8sParentMAC;
		public Asn1Integer iLastDectProvisioningWindowStart;
		/// <summary>
		/// Holds any unrecognised components that follow the known ones. Encode writes them back,
		/// so they survive a decode/encode round trip.
		/// </summary>
		public Asn1OpenExt extElem1 = null;

		/// <summary>
		/// Constructor for AsnVoiceServicesDeviceBralatro ASN.1 SEQUENCE type
		/// </summary>
		public AsnVoiceServicesDeviceBralatro()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Constructor for AsnVoiceServicesDeviceBralatro ASN.1 SEQUENCE type
		/// </summary>
		public AsnVoiceServicesDeviceBralatro( Com.Garlabex.Asn1.Runtime.Asn1UTF8String  u8sName_,
 Com.Garlabex.Asn1.Runtime.Asn1UTF8String  u8sMAC_,
 Com.Garlabex.Asn1.Runtime.Asn1UTF8String  u8sPBXDeviceName_,
 Com.Garlabex.Asn1.Runtime.Asn1UTF8String  u8sUser_,
 Com.Garlabex.Asn1.Runtime.Asn1Integer  iPhoneNumAssign_,
 Com.Garlabex.Asn1.Runtime.Asn1Integer  iType_,
 Com.Garlabex.Asn1.Runtime.Asn1UTF8String  u8sParentMAC_,
 Com.Garlabex.Asn1.Runtime.Asn1Integer  iLastDectProvisioningWindowStart_)
		{
			 u8sName = u8sName_;
			 u8sMAC = u8sMAC_;
			 u8sPBXDeviceName = u8sPBXDeviceName_;
			 u8sUser = u8sUser_;
			 iPhoneNumAssign = iPhoneNumAssign_;
			 iType = iType_;
			 u8sParentMAC = u8sParentMAC_;
			 iLastDectProvisioningWindowStart = iLastDectProvisioningWindowStart_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Constructor for AsnVoiceServicesDeviceBralatro ASN.1 SEQUENCE type
		/// </summary>
		public AsnVoiceServicesDeviceBralatro( Com.Garlabex.Asn1.Runtime.Asn1UTF8String  u8sName_,
 Com.Garlabex.Asn1.Runtime.Asn1UTF8String  u8sMAC_,
 Com.Garlabex.Asn1.Runtime.Asn1UTF8String  u8sPBXDeviceName_,
 Com.Garlabex.Asn1.Runtime.Asn1UTF8String  u8sUser_,
 Com.Garlabex.Asn1.Runtime.Asn1Integer  iPhoneNumAssign_)
		{
			 // This overload leaves the three optional fields null, so Encode omits them.
			 u8sName = u8sName_;
			 u8sMAC = u8sMAC_;
			 u8sPBXDeviceName = u8sPBXDeviceName_;
			 u8sUser = u8sUser_;
			 iPhoneNumAssign = iPhoneNumAssign_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Constructor for AsnVoiceServicesDeviceBralatro ASN.1 SEQUENCE type
		/// </summary>
		public AsnVoiceServicesDeviceBralatro( string u8sName_,
 string u8sMAC_,
 string u8sPBXDeviceName_,
 string u8sUser_,
 long iPhoneNumAssign_,
 long iType_,
 string u8sParentMAC_,
 long iLastDectProvisioningWindowStart_)
		{
			 u8sName = new Asn1UTF8String(u8sName_);
			 u8sMAC = new Asn1UTF8String(u8sMAC_);
			 u8sPBXDeviceName = new Asn1UTF8String(u8sPBXDeviceName_);
			 u8sUser = new Asn1UTF8String(u8sUser_);
			 iPhoneNumAssign = new Asn1Integer(iPhoneNumAssign_);
			 iType = new Asn1Integer(iType_);
			 u8sParentMAC = new Asn1UTF8String(u8sParentMAC_);
			 iLastDectProvisioningWindowStart = new Asn1Integer(iLastDectProvisioningWindowStart_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Constructor for AsnVoiceServicesDeviceBralatro ASN.1 SEQUENCE type
		/// </summary>
		public AsnVoiceServicesDeviceBralatro( string u8sName_,
 string u8sMAC_,
 string u8sPBXDeviceName_,
 string u8sUser_,
 long iPhoneNumAssign_)
		{
			 // This overload leaves the three optional fields null, so Encode omits them.
			 u8sName = new Asn1UTF8String(u8sName_);
			 u8sMAC = new Asn1UTF8String(u8sMAC_);
			 u8sPBXDeviceName = new Asn1UTF8String(u8sPBXDeviceName_);
			 u8sUser = new Asn1UTF8String(u8sUser_);
			 iPhoneNumAssign = new Asn1Integer(iPhoneNumAssign_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first so that a reused instance keeps nothing from an earlier message,
		/// including stale extensions.
		/// </summary>
		public void Init()
		{
			 u8sName = null;
			 u8sMAC = null;
			 u8sPBXDeviceName = null;
			 u8sUser = null;
			 iPhoneNumAssign = null;
			 iType = null;
			 u8sParentMAC = null;
			 iLastDectProvisioningWindowStart = null;
			extElem1 = null;
		}

		/// <summary>
		/// Decoder for AsnVoiceServicesDeviceBralatro ASN.1 SEQUENCE type.  This
		/// function decodes an ASN.1 message into its constituent types.
		/// </summary>
		/// 
		/// <param name="buffer">Input stream for decoding encoded message components</param>
		/// 
		/// <param name="explicitTagging">If true, decode tag and length before value (explicit);
		/// otherwise decode value only (implicit)</param>
		/// 
		/// <param name="implicitLength">Length of value if decoding implicitly tagged component
		/// of a set</param>
		/// 
		/// <exception cref="Asn1Exception">If an ASN.1 error occurs while decoding</exception>
		/// 
		/// <exception cref="IOException">If an I/O error occurs while reading encoded data</exception>
		/// 
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag and its length are read here. Otherwise the
			// caller passes the length it already read from an implicit tag.
			int seqLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
			IntHolder lenHolder = new IntHolder();
			bool cmatched;
			bool hasExtensionMarker;

			// The four strings all carry universal tag 12 and differ only by position. Reordering
			// these blocks would silently swap the values rather than fail. The field's own Decode
			// is called with explicit tagging, so it reads the tag itself.
			cmatched = context.MatchElemTag((short) 0, (short) 0, (short) 12, lenHolder, false);
			if (cmatched)
			{
				u8sName = new Asn1UTF8String();
				u8sName.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			cmatched = context.MatchElemTag((short) 0, (short) 0, (short) 12, lenHolder, false);
			if (cmatched)
			{
				u8sMAC = new Asn1UTF8String();
				u8sMAC.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			cmatched = context.MatchElemTag((short) 0, (short) 0, (short) 12, lenHolder, false);
			if (cmatched)
			{
				u8sPBXDeviceName = new Asn1UTF8String();
				u8sPBXDeviceName.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			cmatched = context.MatchElemTag((short) 0, (short) 0, (short) 12, lenHolder, false);
			if (cmatched)
			{
				u8sUser = new Asn1UTF8String();
				u8sUser.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Universal tag 2 is INTEGER. This is the last required component.
			cmatched = context.MatchElemTag((short) 0, (short) 0, (short) 2, lenHolder, false);
			if (cmatched)
			{
				iPhoneNumAssign = new Asn1Integer();
				iPhoneNumAssign.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Implicit context tag [0]: the tag and length are consumed by the match. The value is
			// then decoded untagged, using the length in lenHolder. When the tag is absent, iType
			// stays null and decoding moves on.
			cmatched = context.MatchElemTag((short) 128, (short) 0, (short) 0, lenHolder, true);
			if (cmatched)
			{
				iType = new Asn1Integer();
				iType.Decode(buffer, false, lenHolder.mValue);
			}
			cmatched = context.MatchElemTag((short) 128, (short) 0, (short) 1, lenHolder, true);
			if (cmatched)
			{
				u8sParentMAC = new Asn1UTF8String();
				u8sParentMAC.Decode(buffer, false, lenHolder.mValue);
			}
			cmatched = context.MatchElemTag((short) 128, (short) 0, (short) 2, lenHolder, true);
			if (cmatched)
			{
				iLastDectProvisioningWindowStart = new Asn1Integer();
				iLastDectProvisioningWindowStart.Decode(buffer, false, lenHolder.mValue);
			}
			// Any bytes left inside this SEQUENCE after the known components are treated as
			// extensions.
			hasExtensionMarker = !context.Expired();
			if (hasExtensionMarker)
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// A known root tag at this point means a root component is repeated or out of
				// order, for example [0] after [2]. That is rejected here rather than swallowed as
				// an extension.
				if (nextTag.Equals((short) 0, (short) 0, (short) 12) || nextTag.Equals((short) 0, (short) 0, (short) 2) || nextTag.Equals((short) 128, (short) 0, (short) 0) || nextTag.Equals((short) 128, (short) 0, (short) 1) || nextTag.Equals((short) 128, (short) 0, (short) 2))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (hasExtensionMarker)
				{
					// Keeps collecting extension components until the SEQUENCE's length is used
					// up.
					extElem1.DecodeComponent(buffer);
					hasExtensionMarker = !context.Expired();
				}
			}
			else
				extElem1 = null;

			// An indefinite-length SEQUENCE ends with end-of-contents octets. They must be
			// consumed here so the next read starts after this value.
			if (explicitTagging && seqLen == Asn1Type.INDEFINITE_LENGTH)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Encoder for AsnVoiceServicesDeviceBralatro ASN.1 SEQUENCE type.  This
		/// function encodes the components of an AsnVoiceServicesDeviceBralatro
		/// message into the specified stream using ASN.1 BER encoding rules.
		/// </summary>
		/// 
		/// <param name="buffer">Output stream to which encoded message data is written</param>
		/// 
		/// <param name="explicitTagging">If true, encode tag and length after value;
		/// otherwise, encode value only</param>
		/// 
		/// <returns>Number of bytes encoded</returns>
		/// 
		/// <exception cref="Asn1Exception">If an ASN.1 error occurs while encoding</exception>
		/// 
		/// <exception cref="IOException">If an I/O error occurs while writing encoded data</exception>
		/// 
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The BER encode buffer fills from the end backwards. Components are therefore written
			// in reverse: extensions first, u8sName last, and each tag and length after its value.
			int totalLen = 0, len;

			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			if (iLastDectProvisioningWindowStart != null)
			{
				len = iLastDectProvisioningWindowStart.Encode(buffer, false);
				totalLen += len;
				// len counts only the content, so the header bytes are added separately. For
				// example, a 2-byte integer gives len 2 plus a 2-byte [2] header, and totalLen
				// grows by 4.
				totalLen += buffer.EncodeTagAndLength((short) 128, (short) 0, (short) 2, len);
			}

			if (u8sParentMAC != null)
			{
				len = u8sParentMAC.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength((short) 128, (short) 0, (short) 1, len);
			}

			if (iType != null)
			{
				len = iType.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength((short) 128, (short) 0, (short) 0, len);
			}

			// No null check from here on: an unset required field fails with a
			// NullReferenceException.
			len = iPhoneNumAssign.Encode(buffer, true);
			totalLen += len;

			len = u8sUser.Encode(buffer, true);
			totalLen += len;

			len = u8sPBXDeviceName.Encode(buffer, true);
			totalLen += len;

			len = u8sMAC.Encode(buffer, true);
			totalLen += len;

			len = u8sName.Encode(buffer, true);
			totalLen += len;

			if (explicitTagging)
			{
				// The SEQUENCE header covers everything written so far, extensions included.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return (totalLen);
		}

		/// <summary>
		/// Print function for AsnVoiceServicesDeviceBralatro ASN.1 SEQUENCE type.  This
		/// debug function prints the contents of an AsnVoiceServicesDeviceBralatro
		/// message to the specified output stream using ASN.1 value
		/// notation.
		/// </summary>
		/// 
		/// <param name="_out">Output stream to which value notation text is written</param>
		/// 
		/// <param name="_varName">Variable name or other string to be used as a prefix
		/// each output line</param>
		/// 
		/// <param name="_level">Indentation level</param>
		/// 
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// A debug dump only: null fields are skipped, so missing required fields do not show
			// up as errors.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sName != null)
				u8sName.Print(_out, "u8sName", _level + 1);
			if (u8sMAC != null)
				u8sMAC.Print(_out, "u8sMAC", _level + 1);
			if (u8sPBXDeviceName != null)
				u8sPBXDeviceName.Print(_out, "u8sPBXDeviceName", _level + 1);
			if (u8sUser != null)
				u8sUser.Print(_out, "u8sUser", _level + 1);
			if (iPhoneNumAssign != null)
				iPhoneNumAssign.Print(_out, "iPhoneNumAssign", _level + 1);
			if (iType != null)
				iType.Print(_out, "iType", _level + 1);
			if (u8sParentMAC != null)
				u8sParentMAC.Print(_out, "u8sParentMAC", _level + 1);
			if (iLastDectProvisioningWindowStart != null)
				iLastDectProvisioningWindowStart.Print(_out, "iLastDectProvisioningWindowStart", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
