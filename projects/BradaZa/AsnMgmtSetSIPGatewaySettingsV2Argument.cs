/*
 * Holds an argument for changing gateway settings, split into added, changed and removed UA
 * settings lists, and converts it to and from BER as an extensible ASN.1 SEQUENCE. Every element
 * is optional and context-tagged [0] to [9], so an instance with all fields null is valid. Decode
 * clears the fields with Init, reads the elements in declared order and keeps unknown trailing
 * elements in extElem1. Encode writes the elements back in reverse and returns the byte count, and
 * Print dumps the non-null fields.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Tag numbers follow field order, so networkInterfaces is [4] and u8sSipServerCertHash is [9].
	/// The three lists and networkInterfaces use the constructed form (32), and the integers and
	/// strings use the primitive form.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetSIPGatewaySettingsV2Argument : Asn1Type
	{
		public AsnSIPGatewayUASettingsList uaSettingsAdded;

		public AsnSIPGatewayUASettingsList uaSettingsChanged;

		/// <summary>
		/// Unlike the two settings lists, this element is a list of UTF-8 strings.
		/// </summary>
		public UTF8StringList uaSettingsRemoved;

		public Asn1Integer iNetworkInterfacesEnabled;

		public AsnListenInterfaceDescriptionList networkInterfaces;

		public Asn1Integer iUsePublicIP;

		public Asn1Integer iPublicPort;

		public Asn1UTF8String u8sPublicIP;

		public Asn1Integer iRegistrarEnabled;

		public Asn1UTF8String u8sSipServerCertHash;

		/// <summary>
		/// Holds unknown elements that follow the known ones, so they survive a decode and
		/// re-encode; it is null when there were none.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves all fields null; encoding such an instance with explicit tagging writes only an
		/// empty SEQUENCE header of two bytes.
		/// </summary>
		public AsnMgmtSetSIPGatewaySettingsV2Argument()
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSetSIPGatewaySettingsV2Argument(AsnSIPGatewayUASettingsList uaSettingsAdded_, AsnSIPGatewayUASettingsList uaSettingsChanged_, UTF8StringList uaSettingsRemoved_, Asn1Integer iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, Asn1Integer iUsePublicIP_, Asn1Integer iPublicPort_, Asn1UTF8String u8sPublicIP_, Asn1Integer iRegistrarEnabled_, Asn1UTF8String u8sSipServerCertHash_)
		{
			this.uaSettingsAdded = uaSettingsAdded_;
			this.uaSettingsChanged = uaSettingsChanged_;
			this.uaSettingsRemoved = uaSettingsRemoved_;
			this.iNetworkInterfacesEnabled = iNetworkInterfacesEnabled_;
			this.networkInterfaces = networkInterfaces_;
			this.iUsePublicIP = iUsePublicIP_;
			this.iPublicPort = iPublicPort_;
			this.u8sPublicIP = u8sPublicIP_;
			this.iRegistrarEnabled = iRegistrarEnabled_;
			this.u8sSipServerCertHash = u8sSipServerCertHash_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps each long and string in a new runtime object, so every integer and string element
		/// becomes non-null and is always encoded. A null list argument still leaves its element
		/// out.
		/// </summary>
		public AsnMgmtSetSIPGatewaySettingsV2Argument(AsnSIPGatewayUASettingsList uaSettingsAdded_, AsnSIPGatewayUASettingsList uaSettingsChanged_, UTF8StringList uaSettingsRemoved_, long iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, long iUsePublicIP_, long iPublicPort_, string u8sPublicIP_, long iRegistrarEnabled_, string u8sSipServerCertHash_)
		{
			this.uaSettingsAdded = uaSettingsAdded_;
			this.uaSettingsChanged = uaSettingsChanged_;
			this.uaSettingsRemoved = uaSettingsRemoved_;
			this.iNetworkInterfacesEnabled = new Asn1Integer(iNetworkInterfacesEnabled_);
			this.networkInterfaces = networkInterfaces_;
			this.iUsePublicIP = new Asn1Integer(iUsePublicIP_);
			this.iPublicPort = new Asn1Integer(iPublicPort_);
			this.u8sPublicIP = new Asn1UTF8String(u8sPublicIP_);
			this.iRegistrarEnabled = new Asn1Integer(iRegistrarEnabled_);
			this.u8sSipServerCertHash = new Asn1UTF8String(u8sSipServerCertHash_);
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Resets every field to null, including extElem1, so a reused instance keeps nothing from
		/// an earlier decode; Decode calls it before reading.
		/// </summary>
		public void Init()
		{
			this.uaSettingsAdded = null;
			this.uaSettingsChanged = null;
			this.uaSettingsRemoved = null;
			this.iNetworkInterfacesEnabled = null;
			this.networkInterfaces = null;
			this.iUsePublicIP = null;
			this.iPublicPort = null;
			this.u8sPublicIP = null;
			this.iRegistrarEnabled = null;
			this.u8sSipServerCertHash = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicitTagging the outer SEQUENCE tag is read here; otherwise the caller has
			// already read it and supplies the length in implicitLength.
			int mTotalLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, mTotalLength);
			IntHolder intHolder = new IntHolder();
			// No element is required, so a zero-length SEQUENCE decodes to all-null fields without
			// an exception. When the next tag is not [0], uaSettingsAdded stays null and the same
			// tag is tried against [1], then [2], and so on.
			bool flag = asn1BerDecodeContext.MatchElemTag(128, 32, 0, intHolder, true);
			if (flag)
			{
				this.uaSettingsAdded = new AsnSIPGatewayUASettingsList();
				this.uaSettingsAdded.Decode(buffer, false, intHolder.mValue);
				// A length of -9999 means an end-of-contents tag follows the list, and it must be
				// consumed here before the next element is matched.
				bool flag2 = intHolder.mValue == -9999;
				if (flag2)
				{
					this.MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			bool flag3 = asn1BerDecodeContext.MatchElemTag(128, 32, 1, intHolder, true);
			if (flag3)
			{
				this.uaSettingsChanged = new AsnSIPGatewayUASettingsList();
				this.uaSettingsChanged.Decode(buffer, false, intHolder.mValue);
				bool flag4 = intHolder.mValue == -9999;
				if (flag4)
				{
					this.MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			bool flag5 = asn1BerDecodeContext.MatchElemTag(128, 32, 2, intHolder, true);
			if (flag5)
			{
				this.uaSettingsRemoved = new UTF8StringList();
				this.uaSettingsRemoved.Decode(buffer, false, intHolder.mValue);
				bool flag6 = intHolder.mValue == -9999;
				if (flag6)
				{
					this.MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			// Primitive elements such as this integer never take the end-of-contents step; only
			// the constructed ones are checked for it.
			bool flag7 = asn1BerDecodeContext.MatchElemTag(128, 0, 3, intHolder, true);
			if (flag7)
			{
				this.iNetworkInterfacesEnabled = new Asn1Integer();
				this.iNetworkInterfacesEnabled.Decode(buffer, false, intHolder.mValue);
			}
			bool flag8 = asn1BerDecodeContext.MatchElemTag(128, 32, 4, intHolder, true);
			if (flag8)
			{
				this.networkInterfaces = new AsnListenInterfaceDescriptionList();
				this.networkInterfaces.Decode(buffer, false, intHolder.mValue);
				bool flag9 = intHolder.mValue == -9999;
				if (flag9)
				{
					this.MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			bool flag10 = asn1BerDecodeContext.MatchElemTag(128, 0, 5, intHolder, true);
			if (flag10)
			{
				this.iUsePublicIP = new Asn1Integer();
				this.iUsePublicIP.Decode(buffer, false, intHolder.mValue);
			}
			bool flag11 = asn1BerDecodeContext.MatchElemTag(128, 0, 6, intHolder, true);
			if (flag11)
			{
				this.iPublicPort = new Asn1Integer();
				this.iPublicPort.Decode(buffer, false, intHolder.mValue);
			}
			bool flag12 = asn1BerDecodeContext.MatchElemTag(128, 0, 7, intHolder, true);
			if (flag12)
			{
				this.u8sPublicIP = new Asn1UTF8String();
				this.u8sPublicIP.Decode(buffer, false, intHolder.mValue);
			}
			bool flag13 = asn1BerDecodeContext.MatchElemTag(128, 0, 8, intHolder, true);
			if (flag13)
			{
				this.iRegistrarEnabled = new Asn1Integer();
				this.iRegistrarEnabled.Decode(buffer, false, intHolder.mValue);
			}
			bool flag14 = asn1BerDecodeContext.MatchElemTag(128, 0, 9, intHolder, true);
			if (flag14)
			{
				this.u8sSipServerCertHash = new Asn1UTF8String();
				this.u8sSipServerCertHash.Decode(buffer, false, intHolder.mValue);
			}
			// Bytes left after the last known element are either a misplaced known element or
			// unknown extensions.
			bool flag15 = !asn1BerDecodeContext.Expired();
			if (flag15)
			{
				Asn1Tag other = buffer.PeekTag();
				// A leftover tag equal to any of the ten known tags means that element came out of
				// order or twice, so decoding stops with a sequence-order error rather than
				// keeping it as an extension.
				bool flag16 = other.Equals(128, 32, 0) || other.Equals(128, 32, 1) || other.Equals(128, 32, 2) || other.Equals(128, 0, 3) || other.Equals(128, 32, 4) || other.Equals(128, 0, 5) || other.Equals(128, 0, 6) || other.Equals(128, 0, 7) || other.Equals(128, 0, 8) || other.Equals(128, 0, 9);
				if (flag16)
				{
					throw new Asn1SeqOrderException();
				}
				// Every remaining component, whatever its tag, is appended to extElem1 until the
				// context's length is used up.
				this.extElem1 = new Asn1OpenExt();
				while (!asn1BerDecodeContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				this.extElem1 = null;
			}
			// An outer SEQUENCE read with length -9999 ends with an end-of-contents tag; this is
			// checked only when this method read the outer tag itself.
			bool flag17 = explicitTagging && mTotalLength == -9999;
			if (flag17)
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the number of bytes written, including all tags and lengths. Elements go from
		/// [9] down to [0], and each value is written before its tag and length, which fits a
		/// buffer filled from the end; keep that order when adding elements.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			bool flag = this.extElem1 != null;
			if (flag)
			{
				int num2 = this.extElem1.Encode(buffer, false);
				num += num2;
			}
			bool flag2 = this.u8sSipServerCertHash != null;
			if (flag2)
			{
				int num2 = this.u8sSipServerCertHash.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 9, num2);
			}
			bool flag3 = this.iRegistrarEnabled != null;
			if (flag3)
			{
				int num2 = this.iRegistrarEnabled.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 8, num2);
			}
			bool flag4 = this.u8sPublicIP != null;
			if (flag4)
			{
				int num2 = this.u8sPublicIP.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 7, num2);
			}
			bool flag5 = this.iPublicPort != null;
			if (flag5)
			{
				int num2 = this.iPublicPort.Encode(buffer, false);
				num += num2;
				// The tag and length are sized from num2 alone. For example, iPublicPort 300 gives
				// content bytes 01 2C, and the tag [6] and the length add one byte each, so num
				// grows by 4.
				num += buffer.EncodeTagAndLength(128, 0, 6, num2);
			}
			bool flag6 = this.iUsePublicIP != null;
			if (flag6)
			{
				int num2 = this.iUsePublicIP.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 5, num2);
			}
			bool flag7 = this.networkInterfaces != null;
			if (flag7)
			{
				int num2 = this.networkInterfaces.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 32, 4, num2);
			}
			bool flag8 = this.iNetworkInterfacesEnabled != null;
			if (flag8)
			{
				int num2 = this.iNetworkInterfacesEnabled.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 3, num2);
			}
			bool flag9 = this.uaSettingsRemoved != null;
			if (flag9)
			{
				int num2 = this.uaSettingsRemoved.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 32, 2, num2);
			}
			bool flag10 = this.uaSettingsChanged != null;
			if (flag10)
			{
				int num2 = this.uaSettingsChanged.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 32, 1, num2);
			}
			bool flag11 = this.uaSettingsAdded != null;
			if (flag11)
			{
				int num2 = this.uaSettingsAdded.Encode(buffer, false);
				num += num2;
				// uaSettingsAdded is written last so that it comes first in the output, matching
				// Decode, which looks for [0] before any other tag.
				num += buffer.EncodeTagAndLength(128, 32, 0, num2);
			}
			bool flag12 = explicitTagging;
			if (flag12)
			{
				// Adds the outer SEQUENCE tag and length over all num bytes; with explicitTagging
				// false, the caller must supply its own tag around the returned count.
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		/// <summary>
		/// Writes each non-null field one indent level deeper, in declared order, between the name
		/// line and the closing brace; absent fields print nothing.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			this.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			bool flag = this.uaSettingsAdded != null;
			if (flag)
			{
				this.uaSettingsAdded.Print(_out, "uaSettingsAdded", _level + 1);
			}
			bool flag2 = this.uaSettingsChanged != null;
			if (flag2)
			{
				this.uaSettingsChanged.Print(_out, "uaSettingsChanged", _level + 1);
			}
			bool flag3 = this.uaSettingsRemoved != null;
			if (flag3)
			{
				this.uaSettingsRemoved.Print(_out, "uaSettingsRemoved", _level + 1);
			}
			bool flag4 = this.iNetworkInterfacesEnabled != null;
			if (flag4)
			{
				this.iNetworkInterfacesEnabled.Print(_out, "iNetworkInterfacesEnabled", _level + 1);
			}
			bool flag5 = this.networkInterfaces != null;
			if (flag5)
			{
				this.networkInterfaces.Print(_out, "networkInterfaces", _level + 1);
			}
			bool flag6 = this.iUsePublicIP != null;
			if (flag6)
			{
				this.iUsePublicIP.Print(_out, "iUsePublicIP", _level + 1);
			}
			bool flag7 = this.iPublicPort != null;
			if (flag7)
			{
				this.iPublicPort.Print(_out, "iPublicPort", _level + 1);
			}
			bool flag8 = this.u8sPublicIP != null;
			if (flag8)
			{
				this.u8sPublicIP.Print(_out, "u8sPublicIP", _level + 1);
			}
			bool flag9 = this.iRegistrarEnabled != null;
			if (flag9)
			{
				this.iRegistrarEnabled.Print(_out, "iRegistrarEnabled", _level + 1);
			}
			bool flag10 = this.u8sSipServerCertHash != null;
			if (flag10)
			{
				this.u8sSipServerCertHash.Print(_out, "u8sSipServerCertHash", _level + 1);
			}
			bool flag11 = this.extElem1 != null;
			if (flag11)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			this.Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
