/*
 * Carries the software status of one computer as an ASN.1 SEQUENCE of eleven required elements and
 * converts it to and from BER. Decode resets the fields with Init and reads the elements in a
 * fixed order: UTF8Strings, two times coded with the REAL tag, two INTEGERs and two nested
 * SEQUENCE lists. Any unknown trailing elements go into extElem1. Encode writes the same elements
 * back in reverse, and Print dumps the non-null fields as an indented tree.
 * AsnMgmtSoftwareStatusComputerChangedArgument nests one of these as its status element.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtSoftwareStatusComputer : Asn1Type
	{
        public Asn1UTF8String u8sComputerName;
        public Asn1UTF8String u8sUpdateServer;
        public Asn1UTF8String u8sProCallVersion;
        public Asn1UTF8String u8sProCallPacketIdentifier;
        public AsnSystemTime timProCallLastLogin;
        public Asn1UTF8String u8sUpdateServiceVersion;
        public AsnSystemTime timUpdateServiceLastLogin;
        public Asn1Integer iUpdateServiceStatus;
        public Asn1Integer iUpdateServiceWorkingStatus;
        /// <summary>
        /// Decoded from a constructed SEQUENCE; UTF8StringList does its own element decoding.
        /// </summary>
        public UTF8StringList u8slistInstallLogs;
        public AsnMgmtClientInstallProfilePacketList installedSoftwareList;
        /// <summary>
        /// Holds the unknown elements that follow installedSoftwareList, and is null when there
        /// were none.
        /// </summary>
        public Asn1OpenExt extElem1;

		public AsnMgmtSoftwareStatusComputer()
		{
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Stores all eleven given objects by reference, without copying.
		/// </summary>
		public AsnMgmtSoftwareStatusComputer(Asn1UTF8String u8sComputerName_,
												Asn1UTF8String u8sUpdateServer_,
												Asn1UTF8String u8sProCallVersion_,
												Asn1UTF8String u8sProCallPacketIdentifier_,
												AsnSystemTime timProCallLastLogin_,
												Asn1UTF8String u8sUpdateServiceVersion_,
												AsnSystemTime timUpdateServiceLastLogin_,
												Asn1Integer iUpdateServiceStatus_,
												Asn1Integer iUpdateServiceWorkingStatus_,
												UTF8StringList u8slistInstallLogs_,
												AsnMgmtClientInstallProfilePacketList installedSoftwareList_)
		{
            u8sComputerName = u8sComputerName_;
            u8sUpdateServer = u8sUpdateServer_;
            u8sProCallVersion = u8sProCallVersion_;
            u8sProCallPacketIdentifier = u8sProCallPacketIdentifier_;
            timProCallLastLogin = timProCallLastLogin_;
            u8sUpdateServiceVersion = u8sUpdateServiceVersion_;
            timUpdateServiceLastLogin = timUpdateServiceLastLogin_;
            iUpdateServiceStatus = iUpdateServiceStatus_;
            iUpdateServiceWorkingStatus = iUpdateServiceWorkingStatus_;
            u8slistInstallLogs = u8slistInstallLogs_;
            installedSoftwareList = installedSoftwareList_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		/// <summary>
		/// Scalar values are wrapped in new runtime objects, with the times passed as doubles to
		/// AsnSystemTime. The two lists are stored as the same objects the caller passed in.
		/// </summary>
		public AsnMgmtSoftwareStatusComputer(String u8sComputerName_,
												String u8sUpdateServer_,
												String u8sProCallVersion_,
												String u8sProCallPacketIdentifier_,
												double timProCallLastLogin_,
												String u8sUpdateServiceVersion_,
												double timUpdateServiceLastLogin_,
												long iUpdateServiceStatus_,
												long iUpdateServiceWorkingStatus_,
												UTF8StringList u8slistInstallLogs_,
												AsnMgmtClientInstallProfilePacketList installedSoftwareList_)
		{
            u8sComputerName = new Asn1UTF8String(u8sComputerName_);
            u8sUpdateServer = new Asn1UTF8String(u8sUpdateServer_);
            u8sProCallVersion = new Asn1UTF8String(u8sProCallVersion_);
            u8sProCallPacketIdentifier = new Asn1UTF8String(u8sProCallPacketIdentifier_);
            timProCallLastLogin = new AsnSystemTime(timProCallLastLogin_);
            u8sUpdateServiceVersion = new Asn1UTF8String(u8sUpdateServiceVersion_);
            timUpdateServiceLastLogin = new AsnSystemTime(timUpdateServiceLastLogin_);
            iUpdateServiceStatus = new Asn1Integer(iUpdateServiceStatus_);
            iUpdateServiceWorkingStatus = new Asn1Integer(iUpdateServiceWorkingStatus_);
            u8slistInstallLogs = u8slistInstallLogs_;
            installedSoftwareList = installedSoftwareList_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		/// <summary>
		/// Clearing the fields before a decode keeps a reused instance from holding fields or an
		/// extension from an earlier message.
		/// </summary>
		public void Init()
		{
            u8sComputerName = null;
            u8sUpdateServer = null;
            u8sProCallVersion = null;
            u8sProCallPacketIdentifier = null;
            timProCallLastLogin = null;
            u8sUpdateServiceVersion = null;
            timUpdateServiceLastLogin = null;
            iUpdateServiceStatus = null;
            iUpdateServiceWorkingStatus = null;
            u8slistInstallLogs = null;
            installedSoftwareList = null;
            extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer,
                                    bool explicitTagging,
                                    int implicitLength)
        {
			// With explicit tagging, the SEQUENCE tag is matched here and its length returned.
			// Otherwise the caller passes the length in, and it may be Asn1Tag.INDEFLEN.
			int content_length = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;

			Init();

			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();

			// Each element must appear in declaration order, and a missing one throws
			// Asn1MissingRequiredException. The first four are all UTF8String with tag 12, so
			// swapped values still decode, only into the wrong fields.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sComputerName = new Asn1UTF8String();
				u8sComputerName.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sUpdateServer = new Asn1UTF8String();
				u8sUpdateServer.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sProCallVersion = new Asn1UTF8String();
				u8sProCallVersion.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sProCallPacketIdentifier = new Asn1UTF8String();
				u8sProCallPacketIdentifier.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			// Tag 9 is the universal REAL tag, so AsnSystemTime is read as a floating-point value,
			// matching the double taken by the value constructor.
			if (context.MatchElemTag(0, 0, 9, lenHolder, false)) {
				timProCallLastLogin = new AsnSystemTime();
				timProCallLastLogin.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sUpdateServiceVersion = new Asn1UTF8String();
				u8sUpdateServiceVersion.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			if (context.MatchElemTag(0, 0, 9, lenHolder, false)) {
				timUpdateServiceLastLogin = new AsnSystemTime();
				timUpdateServiceLastLogin.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			// Tag 2 is INTEGER. The two status values share it and are told apart only by
			// position.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iUpdateServiceStatus = new Asn1Integer();
				iUpdateServiceStatus.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iUpdateServiceWorkingStatus = new Asn1Integer();
				iUpdateServiceWorkingStatus.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			// Both lists use the constructed SEQUENCE tag (class 0, constructed flag 32, number
			// 16). So u8slistInstallLogs is whichever SEQUENCE comes first, and
			// installedSoftwareList is the next one.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				u8slistInstallLogs = new UTF8StringList();
				u8slistInstallLogs.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				installedSoftwareList = new AsnMgmtClientInstallProfilePacketList();
				installedSoftwareList.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			// Leftover content with a known field tag means an element is repeated or out of
			// order, and it throws Asn1SeqOrderException. Any other tag begins an extension, which
			// is read component by component into extElem1 until the context length is used up.
			if (!context.Expired()) {
			    Asn1Tag tag = buffer.PeekTag();
			    if (tag.Equals(0, 0, 12) ||
			        tag.Equals(0, 0, 9) ||
			        tag.Equals(0, 0, 2) ||
			        tag.Equals(0, 32, 16))
			    {
			        throw new Asn1SeqOrderException();
			    }
			    else {
			        extElem1 = new Asn1OpenExt();
			        while (!context.Expired())
			            extElem1.DecodeComponent(buffer);
			    }
			}
			else
			    extElem1 = null;
			
			// For an indefinite-length SEQUENCE, the closing end-of-contents marker is consumed
			// here so the buffer is left positioned after this value.
			if (explicitTagging && content_length == Asn1Tag.INDEFLEN)
				MatchTag(buffer, Asn1Tag.EOC);
		}

        public override int Encode(Asn1BerEncodeBuffer buffer,
								   bool explicitTagging)
		{

			// Sum of every element's encoded size. The SEQUENCE header is added on top only with
			// explicit tagging; for example, 200 bytes of elements becomes 203 with a one-byte tag
			// and a two-byte long-form length.
			int encoded_length = 0;
			int len;


			// Elements are written last to first, the order a buffer filled back to front needs
			// for the bytes to come out in the order Decode reads them.
			if (extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				encoded_length += len;
			}


			// Every required field, including both lists, must be non-null here because each is
			// dereferenced. An instance from the default constructor can only be encoded after
			// Decode or after all fields are assigned.
			len = installedSoftwareList.Encode(buffer, true);
			encoded_length += len;

			len = u8slistInstallLogs.Encode(buffer, true);
			encoded_length += len;

			len = iUpdateServiceWorkingStatus.Encode(buffer, true);
			encoded_length += len;

			len = iUpdateServiceStatus.Encode(buffer, true);
			encoded_length += len;

			len = timUpdateServiceLastLogin.Encode(buffer, true);
			encoded_length += len;

			len = u8sUpdateServiceVersion.Encode(buffer, true);
			encoded_length += len;

			len = timProCallLastLogin.Encode(buffer, true);
			encoded_length += len;

			len = u8sProCallPacketIdentifier.Encode(buffer, true);
			encoded_length += len;

			len = u8sProCallVersion.Encode(buffer, true);
			encoded_length += len;

			len = u8sUpdateServer.Encode(buffer, true);
			encoded_length += len;

			len = u8sComputerName.Encode(buffer, true);
			encoded_length += len;


			// With explicitTagging false, only content is written, and the caller adds the tag and
			// length.
			if (explicitTagging)
				encoded_length +=
					buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encoded_length);
			
			return encoded_length;

		}

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			// Nested types print their own blocks one level deeper, and null fields are left out.
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (u8sComputerName != null) u8sComputerName.Print(_out, "u8sComputerName", _level+1);
			if (u8sUpdateServer != null) u8sUpdateServer.Print(_out, "u8sUpdateServer", _level+1);
			if (u8sProCallVersion != null) u8sProCallVersion.Print(_out, "u8sProCallVersion", _level+1);
			if (u8sProCallPacketIdentifier != null) u8sProCallPacketIdentifier.Print(_out, "u8sProCallPacketIdentifier", _level+1);
			if (timProCallLastLogin != null) timProCallLastLogin.Print(_out, "timProCallLastLogin", _level+1);
			if (u8sUpdateServiceVersion != null) u8sUpdateServiceVersion.Print(_out, "u8sUpdateServiceVersion", _level+1);
			if (timUpdateServiceLastLogin != null) timUpdateServiceLastLogin.Print(_out, "timUpdateServiceLastLogin", _level+1);
			if (iUpdateServiceStatus != null) iUpdateServiceStatus.Print(_out, "iUpdateServiceStatus", _level+1);
			if (iUpdateServiceWorkingStatus != null) iUpdateServiceWorkingStatus.Print(_out, "iUpdateServiceWorkingStatus", _level+1);
			if (u8slistInstallLogs != null) u8slistInstallLogs.Print(_out, "u8slistInstallLogs", _level+1);
			if (installedSoftwareList != null) installedSoftwareList.Print(_out, "installedSoftwareList", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out, _level); _out.WriteLine("}");
		}

	}
}
