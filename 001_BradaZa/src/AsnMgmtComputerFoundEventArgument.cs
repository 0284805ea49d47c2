/*
 * Converts a record of three required nested structures, plus any unknown trailing elements, to
 * and from BER as one SEQUENCE. Decode clears the fields, reads the three members in a fixed order
 * and collects whatever is left inside the length into extElem1. Encode writes the same parts last
 * to first and then adds the SEQUENCE header. Print writes an indented, braced dump that skips
 * null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	public class AsnMgmtComputerFoundEventArgument : Asn1Type {
		public AsnComputerProfile computerProfile;
		public AsnMgmtSoftwareStatusComputer softwareStatusComputer;
		public AsnMgmtClientInstallProfileData clientInstallProfileData;
		public Asn1OpenExt extElem1;

		public AsnMgmtComputerFoundEventArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtComputerFoundEventArgument
			(AsnComputerProfile computerProfile_, AsnMgmtSoftwareStatusComputer softwareStatusComputer_, AsnMgmtClientInstallProfileData clientInstallProfileData_)
		{
			computerProfile = computerProfile_;
			softwareStatusComputer = softwareStatusComputer_;
			clientInstallProfileData = clientInstallProfileData_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init () {
			computerProfile = null;
			softwareStatusComputer = null;
			clientInstallProfileData = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the SEQUENCE tag is matched and its length is read here;
			// otherwise the caller has already consumed the tag and passes the content length in.
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();
			if (context.MatchElemTag (0, 32, 16, lenHolder, false))
			{
				computerProfile = new AsnComputerProfile ();
				computerProfile.Decode (buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			// All three members carry the same universal constructed tag 16, so only their
			// position tells them apart; reordering these blocks would silently swap the data.
			if (context.MatchElemTag (0, 32, 16, lenHolder, false))
			{
				softwareStatusComputer = new AsnMgmtSoftwareStatusComputer ();
				softwareStatusComputer.Decode (buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 32, 16, lenHolder, false))
			{
				clientInstallProfileData = new AsnMgmtClientInstallProfileData ();
				clientInstallProfileData.Decode (buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context.Expired()) {
				Asn1Tag peekedTag = buffer.PeekTag ();
				// Another SEQUENCE tag after the three members is rejected as out of order rather
				// than taken as an extension.
				if( peekedTag.Equals(0, 32, 16) ) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
				{
					extElem1.DecodeComponent (buffer);
				}
			} else extElem1 = null;
			// Only when this code matched the SEQUENCE tag itself and got a length of -9999 does
			// it read a closing end-of-contents marker, so the buffer position ends up past it.
			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalSize = 0;
			int size;
			if (extElem1 != null) {
				size = extElem1.Encode (buffer, false);
				totalSize += size;
			}
			// The required members are encoded unconditionally, so all three must be non-null.
			// They are written in the reverse of the decode order, and the header comes last
			// because its length needs the summed totalSize.
			size = clientInstallProfileData.Encode (buffer, true);
			totalSize += size;
			size = softwareStatusComputer.Encode (buffer, true);
			totalSize += size;
			size = computerProfile.Encode (buffer, true);
			totalSize += size;
			if (explicitTagging) {
				totalSize += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalSize);
			}
			return totalSize;
		}

		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (computerProfile != null) computerProfile.Print (_out, "computerProfile", _level + 1);
			if (softwareStatusComputer != null) softwareStatusComputer.Print (_out, "softwareStatusComputer", _level + 1);
			if (clientInstallProfileData != null) clientInstallProfileData.Print (_out, "clientInstallProfileData", _level + 1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	} // AsnMgmtComputerFoundEventArgument
} // BradaZa
