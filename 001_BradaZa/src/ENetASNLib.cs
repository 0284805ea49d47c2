/*
 * Wraps integer code sets and one list type so they can be encoded to and decoded from BER through
 * the Com.Garlabex.Asn1.Runtime classes. Each enumerated class does four things with the value in
 * the inherited mValue: it reads it through the base decoder, writes it through the base encoder,
 * optionally adds the ENUMERATED tag and length, and turns it into a constant name for printing.
 * Every constructor calls SetKey with the _rtkey of one of the _UC_Server_Access_Protocol_*Values
 * classes. SEQAcuFileList holds an array of SEQAcuFileListEntry and hands each entry's decoding,
 * encoding and printing to that type, wrapping the whole in a SEQUENCE tag when explicitly tagged.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using System.Collections;
	using Com.Garlabex.Asn1.Runtime;
	// Typedef for: EnumRequestConversationAvatarResult
	public class EnumRequestConversationAvatarResult : Asn1Enumerated
	{
		/// <summary>
		/// The constants are the only values ToString names; any other integer held in mValue is
		/// reported as UNDEFINED.
		/// </summary>
		public const int eDEFAULT = 0;
		public const int eHASHNOTCHANGED = 1;
		public const int eATTACHED = 2;
		/// <summary>
		/// The parameterless form leaves the value to the base type or to a later Decode; both
		/// forms set the same key from the chat values class.
		/// </summary>
		public EnumRequestConversationAvatarResult()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}
		public EnumRequestConversationAvatarResult(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Decoding is left wholly to the base type; this override adds no check that the
			// result is one of the three constants.
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = 0;
			// Only the content is written here, with tagging off, so the returned count is exactly
			// the length that the optional tag and length below must describe.
			bytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				// The tag and length are written after their content because the length field
				// needs the content count. For example, one content byte plus one tag byte and one
				// length byte returns 3. With explicitTagging false the enclosing type supplies
				// its own tag.
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
			}
			return bytesEncoded;
		}
		public override string ToString()
		{
			// Maps the stored integer to its constant name; for example, 1 gives eHASHNOTCHANGED
			// and 7 gives UNDEFINED.
			switch (mValue)
			{
                case 0:
                    {
                        return "eDEFAULT";
                    }

                case 1:
                    {
                        return "eHASHNOTCHANGED";
                    }

                case 2:
                    {
                        return "eATTACHED";
                    }

			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			// Writes one line such as "result = eATTACHED" after indenting to _level.
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	// Typedef for: EnumRequestImageResult
	public class EnumRequestImageResult : Asn1Enumerated
	{
		/// <summary>
		/// Here the constant eIMAGEATTACHED is 0, whereas eATTACHED in
		/// EnumRequestConversationAvatarResult is 2, so raw values cannot be passed between the two
		/// types unchanged.
		/// </summary>
		public const int eIMAGEATTACHED = 0;
		public const int eIMAGEHASHNOTCHANGED = 1;
		public const int eNOIMAGEFOUND = 2;
		public EnumRequestImageResult()
		{
			// Uses the key from the presence values class rather than the chat one.
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		public EnumRequestImageResult(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = 0;
			// Same content-then-tag order as the other enumerated types; the return value includes
			// tag and length bytes only when explicitTagging is true.
			bytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
			}
			return bytesEncoded;
		}
		public override string ToString()
		{
			switch (mValue)
			{
                case 0:
                    {
                        return "eIMAGEATTACHED";
                    }

                case 1:
                    {
                        return "eIMAGEHASHNOTCHANGED";
                    }

                case 2:
                    {
                        return "eNOIMAGEFOUND";
                    }

			}
			// Values outside 0 to 2, including negatives, fall through to UNDEFINED.
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	// Typedef for: EnumProjectType
	public class EnumProjectType : Asn1Enumerated
	{
		/// <summary>
		/// Five consecutive codes, 0 to 4, each of which ToString names.
		/// </summary>
		public const int ePROJECTTYPEUNKNOWN = 0;
		public const int ePROJECTTYPEPBX = 1;
		public const int ePROJECTTYPEJOURNAL = 2;
		public const int ePROJECTTYPEJOURNALPBX = 3;
		public const int ePROJECTTYPEPBXPRIVATE = 4;
		public EnumProjectType()
		{
			// Shares its key with EnumSTUNandTURNType through the SIPCTICommon values class.
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		public EnumProjectType(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = 0;
			bytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
			}
			return bytesEncoded;
		}
		public override string ToString()
		{
			// For example, mValue 3 returns ePROJECTTYPEJOURNALPBX and 5 returns UNDEFINED.
			switch (mValue)
			{
                case 0:
                    {
                        return "ePROJECTTYPEUNKNOWN";
                    }

                case 1:
                    {
                        return "ePROJECTTYPEPBX";
                    }

                case 2:
                    {
                        return "ePROJECTTYPEJOURNAL";
                    }

                case 3:
                    {
                        return "ePROJECTTYPEJOURNALPBX";
                    }

                case 4:
                    {
                        return "ePROJECTTYPEPBXPRIVATE";
                    }

			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	// Typedef for: EnumSTUNandTURNType
	public class EnumSTUNandTURNType : Asn1Enumerated
	{
		/// <summary>
		/// Numbering starts at 1, so a decoded 0 has no constant and prints as UNDEFINED.
		/// </summary>
		public const int eSTUN = 1;
		public const int eTURN = 2;
		public EnumSTUNandTURNType()
		{
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		public EnumSTUNandTURNType(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = 0;
			// The content count comes back first so that the optional ENUMERATED tag can carry it
			// as its length.
			bytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
			}
			return bytesEncoded;
		}
		public override string ToString()
		{
			switch (mValue)
			{
                case 1:
                    {
                        return "eSTUN";
                    }

                case 2:
                    {
                        return "eTURN";
                    }

			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	// Typedef for: EnumRemoteContactSource
	public class EnumRemoteContactSource : Asn1Enumerated
	{
		/// <summary>
		/// Four codes, 0 to 3, with 0 named as the unknown source.
		/// </summary>
		public const int eUNKNOWN = 0;
		public const int eSERVERPROVIDED = 1;
		public const int eCLIENTPROVIDED = 2;
		public const int eOTHERCLIENTPROVIDED = 3;
		public EnumRemoteContactSource()
		{
			// Keyed from the main values class, like EnumEmailImportance and
			// EnumEMailBodyEncoding.
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public EnumRemoteContactSource(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = 0;
			bytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
			}
			return bytesEncoded;
		}
		public override string ToString()
		{
			// For example, 2 returns eCLIENTPROVIDED and 4 returns UNDEFINED.
			switch (mValue)
			{
                case 0:
                    {
                        return "eUNKNOWN";
                    }

                case 1:
                    {
                        return "eSERVERPROVIDED";
                    }

                case 2:
                    {
                        return "eCLIENTPROVIDED";
                    }

                case 3:
                    {
                        return "eOTHERCLIENTPROVIDED";
                    }

			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	// Typedef for: EnumForwardController
	public class EnumForwardController : Asn1Enumerated
	{
		/// <summary>
		/// The codes are powers of two, 1, 2 and 4, with no 3 between them. A value of 3 therefore
		/// matches no case and prints as UNDEFINED, even though it equals 1 plus 2.
		/// </summary>
		public const int eFORWARDCONTROLLERPBX = 1;
		public const int eFORWARDCONTROLLERTAPISERVERADMIN = 2;
		public const int eFORWARDCONTROLLERTAPISERVERUSER = 4;
		public EnumForwardController()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public EnumForwardController(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = 0;
			bytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
			}
			return bytesEncoded;
		}
		public override string ToString()
		{
			// Only the three single codes are matched, each by exact equality.
			switch (mValue)
			{
                case 1:
                    {
                        return "eFORWARDCONTROLLERPBX";
                    }

                case 2:
                    {
                        return "eFORWARDCONTROLLERTAPISERVERADMIN";
                    }

                case 4:
                    {
                        return "eFORWARDCONTROLLERTAPISERVERUSER";
                    }

			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	// Typedef for: EnumForwardModes
	public class EnumForwardModes : Asn1Enumerated
	{
		/// <summary>
		/// Apart from 0, each code is a distinct bit, from 1 up to 256, so nine bits are in use.
		/// </summary>
		public const int eFORWARDMODEUNKNOWN = 0;
		public const int eFORWARDMODEIMMEDIATE = 1;
		public const int eFORWARDMODEBUSY = 2;
		public const int eFORWARDMODENOANSW = 4;
		public const int eFORWARDMODEBUSYINT = 8;
		public const int eFORWARDMODEBUSYEXT = 16;
		public const int eFORWARDMODENOANSINT = 32;
		public const int eFORWARDMODENOANSEXT = 64;
		public const int eFORWARDMODEIMMINT = 128;
		public const int eFORWARDMODEIMMEXT = 256;
		public EnumForwardModes()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public EnumForwardModes(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = 0;
			// Content first, then the optional ENUMERATED tag sized by that content count.
			bytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
			}
			return bytesEncoded;
		}
		public override string ToString()
		{
			// ToString matches whole values only. A combination such as 6, the BUSY bit 2 plus the
			// NOANSW bit 4, matches no case and returns UNDEFINED.
			switch (mValue)
			{
                case 0:
                    {
                        return "eFORWARDMODEUNKNOWN";
                    }

                case 1:
                    {
                        return "eFORWARDMODEIMMEDIATE";
                    }

                case 2:
                    {
                        return "eFORWARDMODEBUSY";
                    }

                case 4:
                    {
                        return "eFORWARDMODENOANSW";
                    }

                case 8:
                    {
                        return "eFORWARDMODEBUSYINT";
                    }

                case 16:
                    {
                        return "eFORWARDMODEBUSYEXT";
                    }

                case 32:
                    {
                        return "eFORWARDMODENOANSINT";
                    }

                case 64:
                    {
                        return "eFORWARDMODENOANSEXT";
                    }

                case 128:
                    {
                        return "eFORWARDMODEIMMINT";
                    }

                case 256:
                    {
                        return "eFORWARDMODEIMMEXT";
                    }

			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	// Typedef for: EnumLineFeatures
	public class EnumLineFeatures : Asn1Enumerated
	{
		/// <summary>
		/// 0 stands for no feature, and each other code is a single bit from 1 to 128, eight bits
		/// in all.
		/// </summary>
		public const int eCTILINEFEATURENONE = 0;
		public const int eCTILINEFEATUREMAKECALL = 1;
		public const int eCTILINEFEATUREDONOTDISTURB = 2;
		public const int eCTILINEFEATUREPICKUP = 4;
		public const int eCTILINEFEATUREBLOCKID = 8;
		public const int eCTILINEFEATURENOIMMEDIATEINQUIRY = 16;
		public const int eCTILINEFEATUREREMOTEOFFICE = 32;
		public const int eCTILINEFEATUREINVALIDPASSWORD = 64;
		public const int eCTILINEFEATUREREMOTEOFFICEEMULATION = 128;
		public EnumLineFeatures()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public EnumLineFeatures(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = 0;
			bytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
			}
			return bytesEncoded;
		}
		public override string ToString()
		{
			// For example, 128 returns eCTILINEFEATUREREMOTEOFFICEEMULATION, while 9, MAKECALL 1
			// plus BLOCKID 8, returns UNDEFINED.
			switch (mValue)
			{
                case 0:
                    {
                        return "eCTILINEFEATURENONE";
                    }

                case 1:
                    {
                        return "eCTILINEFEATUREMAKECALL";
                    }

                case 2:
                    {
                        return "eCTILINEFEATUREDONOTDISTURB";
                    }

                case 4:
                    {
                        return "eCTILINEFEATUREPICKUP";
                    }

                case 8:
                    {
                        return "eCTILINEFEATUREBLOCKID";
                    }

                case 16:
                    {
                        return "eCTILINEFEATURENOIMMEDIATEINQUIRY";
                    }

                case 32:
                    {
                        return "eCTILINEFEATUREREMOTEOFFICE";
                    }

                case 64:
                    {
                        return "eCTILINEFEATUREINVALIDPASSWORD";
                    }

                case 128:
                    {
                        return "eCTILINEFEATUREREMOTEOFFICEEMULATION";
                    }

			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	// Typedef for: EnumEmailImportance
	public class EnumEmailImportance : Asn1Enumerated
	{
		/// <summary>
		/// 0 is the normal level, HIGH is 1 and LOW is 2, so comparing the numbers does not rank
		/// importance.
		/// </summary>
		public const int eNORMAL = 0;
		public const int eHIGH = 1;
		public const int eLOW = 2;
		public EnumEmailImportance()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public EnumEmailImportance(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = 0;
			bytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
			}
			return bytesEncoded;
		}
		public override string ToString()
		{
			// For example, 2 returns eLOW and any value above 2 returns UNDEFINED.
			switch (mValue)
			{
                case 0:
                    {
                        return "eNORMAL";
                    }

                case 1:
                    {
                        return "eHIGH";
                    }

                case 2:
                    {
                        return "eLOW";
                    }

			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	// Typedef for: EnumEMailBodyEncoding
	public class EnumEMailBodyEncoding : Asn1Enumerated
	{
		/// <summary>
		/// 0 is the unknown encoding, and 1 to 3 name the three text encodings.
		/// </summary>
		public const int eEncodingUnknown = 0;
		public const int eEncodingTXTUTF8 = 1;
		public const int eEncodingTXTUNICODE = 2;
		public const int eEncodingTXTANSI = 3;
		public EnumEMailBodyEncoding()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public EnumEMailBodyEncoding(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = 0;
			bytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
			}
			return bytesEncoded;
		}
		public override string ToString()
		{
			// For example, 1 returns eEncodingTXTUTF8 and -1 returns UNDEFINED.
			switch (mValue)
			{
                case 0:
                    {
                        return "eEncodingUnknown";
                    }

                case 1:
                    {
                        return "eEncodingTXTUTF8";
                    }

                case 2:
                    {
                        return "eEncodingTXTUNICODE";
                    }

                case 3:
                    {
                        return "eEncodingTXTANSI";
                    }

			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	// Typedef for: SEQAcuFileList
	public class SEQAcuFileList : Asn1Type
	{
		/// <summary>
		/// Entries in wire order. The array is null until a constructor supplies one or Decode
		/// runs, and each Decode replaces it with a new array.
		/// </summary>
		public SEQAcuFileListEntry[] elements;
		public SEQAcuFileList()
		{
			// Leaves no array, so elements must be assigned before Encode, which reads
			// elements.Length; Print handles the null.
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}
		public SEQAcuFileList(int numRecords)
		{
			// Allocates numRecords empty slots. Each slot must hold an entry before Encode,
			// because Encode calls Encode on every slot.
			elements = new SEQAcuFileListEntry[numRecords];
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}
		public SEQAcuFileList(SEQAcuFileListEntry[] elements_)
		{
			// Keeps the caller's array itself rather than a copy, so later changes to that array
			// show in this list.
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read here and its length is used;
			// otherwise the enclosing type has already read the tag and passes the length in.
			int seqLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			// Entries are gathered in an ArrayList first because their count is known only once
			// the sequence's bytes are used up.
			ArrayList elmntList1 = new ArrayList();
			Asn1BerDecodeContext lcl = new Asn1BerDecodeContext(buffer, seqLen);
			SEQAcuFileListEntry elmnt1;
			int index1 = 0;
			// Decodes entries until the context reports that the seqLen bytes are consumed. An
			// empty sequence yields an empty array, not null.
			while (!lcl.Expired())
			{
				elmnt1 = new SEQAcuFileListEntry();
				// Each entry reads its own tag, since it is decoded with explicitTagging true.
				elmnt1.Decode(buffer, true, index1);
				elmntList1.Add(elmnt1);
			}
			elements = new SEQAcuFileListEntry[elmntList1.Count];
			// Copy the elements to the array
			Asn1Util.ToArray(elmntList1, elements);
			// A seqLen of -9999 means the contents are closed by an end-of-contents marker rather
			// than a fixed length. The marker is matched here so that the buffer is left
			// positioned after the whole sequence.
			if ((explicitTagging) && (seqLen == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncoded = 0;
			int bytesEncoded;
			// Entries are encoded from last to first, and the SEQUENCE tag after them, because the
			// length written is the sum of all entry bytes. For example, entries of 10 and 12
			// bytes give a length of 22 and, with a one-byte tag and one-byte length, a return of
			// 24.
			for (int i = (elements.Length - 1); i >= 0; i--)
			{
				// Each entry writes its own tag, matching the explicit decoding of entries in
				// Decode.
				bytesEncoded = elements[i].Encode(buffer, true);
				totalEncoded += bytesEncoded;
			}
			if (explicitTagging)
			{
				totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncoded);
			}
			return totalEncoded;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			// A null array prints nothing. Each entry is printed under its index, for example
			// "list[0]", at the same indent level as the list itself.
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					String _newVarName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, _newVarName, _level);
				}
			}
		}
	}
}
