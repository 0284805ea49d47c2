/*
 * Holds one argument record for a gateway settings change and converts it to and from BER bytes as
 * an extensible ASN.1 SEQUENCE. Decode first clears the fields with Init. It then reads the
 * elements in declared order, requiring only settingsNew and treating the rest as optional
 * context-tagged items, and keeps unknown trailing elements in extElem1. Encode writes the same
 * elements in reverse and returns the byte count, and Print dumps the non-null fields as an
 * indented tree. A null field means the element is absent on the wire.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// settingsNew carries the universal SEQUENCE tag, while the other elements use context tags
	/// [0] to [7] in field order.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetSIPGatewaySettingsArgument : Asn1Type
	{
		/// <summary>
		/// Required element: Decode throws when it is missing, and Encode calls it without a null
		/// check, so it must be set before encoding.
		/// </summary>
		public AsnSIPGatewayUASettingsList settingsNew;

		public AsnSIPGatewayUASettingsList settingsOld;

		public Asn1Integer iNetworkInterfacesEnabled;

		public AsnListenInterfaceDescriptionList networkInterfaces;

		public Asn1Integer iUsePublicIP;

		public Asn1Integer iPublicPort;

		public Asn1UTF8String u8sPublicIP;

		public Asn1Integer iRegistrarEnabled;

		public Asn1UTF8String u8sSipServerCertHash;

		/// <summary>
		/// Holds any unknown elements that follow the known ones, so they survive a decode and
		/// re-encode; it is null when there were none.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnMgmtSetSIPGatewaySettingsArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSetSIPGatewaySettingsArgument(AsnSIPGatewayUASettingsList settingsNew_, AsnSIPGatewayUASettingsList settingsOld_, Asn1Integer iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, Asn1Integer iUsePublicIP_, Asn1Integer iPublicPort_, Asn1UTF8String u8sPublicIP_, Asn1Integer iRegistrarEnabled_, Asn1UTF8String u8sSipServerCertHash_)
		{
			this.settingsNew = settingsNew_;
			this.settingsOld = settingsOld_;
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
		/// Sets only the required element, so Encode writes settingsNew alone, plus extElem1 if it
		/// is assigned later.
		/// </summary>
		public AsnMgmtSetSIPGatewaySettingsArgument(AsnSIPGatewayUASettingsList settingsNew_)
		{
			this.settingsNew = settingsNew_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps each long and string in a new runtime object, so every integer and string element
		/// is non-null and gets encoded, whereas the overload above leaves an element out when its
		/// argument is null.
		/// </summary>
		public AsnMgmtSetSIPGatewaySettingsArgument(AsnSIPGatewayUASettingsList settingsNew_, AsnSIPGatewayUASettingsList settingsOld_, long iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, long iUsePublicIP_, long iPublicPort_, string u8sPublicIP_, long iRegistrarEnabled_, string u8sSipServerCertHash_)
		{
			this.settingsNew = settingsNew_;
			this.settingsOld = settingsOld_;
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
			this.settingsNew = null;
			this.settingsOld = null;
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
			// With explicitTagging the outer SEQUENCE tag is read here and its length is used;
			// otherwise the caller has already read the tag and passes the length in
			// implicitLength.
			int mTotalLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, mTotalLength);
			IntHolder intHolder = new IntHolder();
			// Each MatchElemTag call checks the next tag and, on a match, stores the element
			// length in intHolder for the Decode that follows. The first element must carry the
			// universal constructed SEQUENCE tag (class 0, form 32, number 16), and it is decoded
			// with explicit tagging to match Encode.
			bool flag = asn1BerDecodeContext.MatchElemTag(0, 32, 16, intHolder, false);
			if (flag)
			{
				this.settingsNew = new AsnSIPGatewayUASettingsList();
				this.settingsNew.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool flag2 = asn1BerDecodeContext.MatchElemTag(128, 32, 0, intHolder, true);
			if (flag2)
			{
				this.settingsOld = new AsnSIPGatewayUASettingsList();
				this.settingsOld.Decode(buffer, false, intHolder.mValue);
				// When the element length comes back as -9999, an end-of-contents tag follows the
				// content and is consumed here; without this the next MatchElemTag would see that
				// tag instead of the next element.
				bool flag3 = intHolder.mValue == -9999;
				if (flag3)
				{
					this.MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			// Primitive elements such as this integer skip the end-of-contents step, because only
			// the constructed elements (form 32) are checked for it.
			bool flag4 = asn1BerDecodeContext.MatchElemTag(128, 0, 1, intHolder, true);
			if (flag4)
			{
				this.iNetworkInterfacesEnabled = new Asn1Integer();
				this.iNetworkInterfacesEnabled.Decode(buffer, false, intHolder.mValue);
			}
			bool flag5 = asn1BerDecodeContext.MatchElemTag(128, 32, 2, intHolder, true);
			if (flag5)
			{
				this.networkInterfaces = new AsnListenInterfaceDescriptionList();
				this.networkInterfaces.Decode(buffer, false, intHolder.mValue);
				bool flag6 = intHolder.mValue == -9999;
				if (flag6)
				{
					this.MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			bool flag7 = asn1BerDecodeContext.MatchElemTag(128, 0, 3, intHolder, true);
			if (flag7)
			{
				this.iUsePublicIP = new Asn1Integer();
				this.iUsePublicIP.Decode(buffer, false, intHolder.mValue);
			}
			bool flag8 = asn1BerDecodeContext.MatchElemTag(128, 0, 4, intHolder, true);
			if (flag8)
			{
				this.iPublicPort = new Asn1Integer();
				this.iPublicPort.Decode(buffer, false, intHolder.mValue);
			}
			bool flag9 = asn1BerDecodeContext.MatchElemTag(128, 0, 5, intHolder, true);
			if (flag9)
			{
				this.u8sPublicIP = new Asn1UTF8String();
				this.u8sPublicIP.Decode(buffer, false, intHolder.mValue);
			}
			bool flag10 = asn1BerDecodeContext.MatchElemTag(128, 0, 6, intHolder, true);
			if (flag10)
			{
				this.iRegistrarEnabled = new Asn1Integer();
				this.iRegistrarEnabled.Decode(buffer, false, intHolder.mValue);
			}
			bool flag11 = asn1BerDecodeContext.MatchElemTag(128, 0, 7, intHolder, true);
			if (flag11)
			{
				this.u8sSipServerCertHash = new Asn1UTF8String();
				this.u8sSipServerCertHash.Decode(buffer, false, intHolder.mValue);
			}
			bool flag12 = !asn1BerDecodeContext.Expired();
			if (flag12)
			{
				Asn1Tag other = buffer.PeekTag();
				// A leftover tag that matches any known element means that element came out of
				// order or twice. Decoding then stops with a sequence-order error rather than
				// storing the element as an extension.
				bool flag13 = other.Equals(0, 32, 16) || other.Equals(128, 32, 0) || other.Equals(128, 0, 1) || other.Equals(128, 32, 2) || other.Equals(128, 0, 3) || other.Equals(128, 0, 4) || other.Equals(128, 0, 5) || other.Equals(128, 0, 6) || other.Equals(128, 0, 7);
				if (flag13)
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
			// An outer SEQUENCE read with length -9999 likewise ends with an end-of-contents tag;
			// this is checked only when this method read the outer tag itself.
			bool flag14 = explicitTagging && mTotalLength == -9999;
			if (flag14)
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the number of bytes written, including all tags and lengths. Elements go in
		/// reverse declared order, and each value is written before its tag and length, which fits
		/// a buffer filled from the end, so keep that order when adding elements.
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
				num += buffer.EncodeTagAndLength(128, 0, 7, num2);
			}
			bool flag3 = this.iRegistrarEnabled != null;
			if (flag3)
			{
				int num2 = this.iRegistrarEnabled.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 6, num2);
			}
			bool flag4 = this.u8sPublicIP != null;
			if (flag4)
			{
				int num2 = this.u8sPublicIP.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 5, num2);
			}
			bool flag5 = this.iPublicPort != null;
			if (flag5)
			{
				int num2 = this.iPublicPort.Encode(buffer, false);
				num += num2;
				// The tag and length are sized from num2, the value length alone. For example,
				// iPublicPort 300 encodes as two content bytes 01 2C, and the tag [4] and the
				// length add one byte each, so this block adds 4 to num.
				num += buffer.EncodeTagAndLength(128, 0, 4, num2);
			}
			bool flag6 = this.iUsePublicIP != null;
			if (flag6)
			{
				int num2 = this.iUsePublicIP.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 3, num2);
			}
			bool flag7 = this.networkInterfaces != null;
			if (flag7)
			{
				int num2 = this.networkInterfaces.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 32, 2, num2);
			}
			bool flag8 = this.iNetworkInterfacesEnabled != null;
			if (flag8)
			{
				int num2 = this.iNetworkInterfacesEnabled.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 1, num2);
			}
			bool flag9 = this.settingsOld != null;
			if (flag9)
			{
				int num2 = this.settingsOld.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 32, 0, num2);
			}
			// settingsNew is written with explicitTagging true, so it gets its own universal
			// SEQUENCE tag, the tag Decode expects first.
			int num3 = this.settingsNew.Encode(buffer, true);
			num += num3;
			bool flag10 = explicitTagging;
			if (flag10)
			{
				// Adds the outer SEQUENCE tag and length over all num bytes. Callers that apply
				// their own implicit tag pass false and wrap the returned count themselves, as
				// this method does for settingsOld.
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
			bool flag = this.settingsNew != null;
			if (flag)
			{
				this.settingsNew.Print(_out, "settingsNew", _level + 1);
			}
			bool flag2 = this.settingsOld != null;
			if (flag2)
			{
				this.settingsOld.Print(_out, "settingsOld", _level + 1);
			}
			bool flag3 = this.iNetworkInterfacesEnabled != null;
			if (flag3)
			{
				this.iNetworkInterfacesEnabled.Print(_out, "iNetworkInterfacesEnabled", _level + 1);
			}
			bool flag4 = this.networkInterfaces != null;
			if (flag4)
			{
				this.networkInterfaces.Print(_out, "networkInterfaces", _level + 1);
			}
			bool flag5 = this.iUsePublicIP != null;
			if (flag5)
			{
				this.iUsePublicIP.Print(_out, "iUsePublicIP", _level + 1);
			}
			bool flag6 = this.iPublicPort != null;
			if (flag6)
			{
				this.iPublicPort.Print(_out, "iPublicPort", _level + 1);
			}
			bool flag7 = this.u8sPublicIP != null;
			if (flag7)
			{
				this.u8sPublicIP.Print(_out, "u8sPublicIP", _level + 1);
			}
			bool flag8 = this.iRegistrarEnabled != null;
			if (flag8)
			{
				this.iRegistrarEnabled.Print(_out, "iRegistrarEnabled", _level + 1);
			}
			bool flag9 = this.u8sSipServerCertHash != null;
			if (flag9)
			{
				this.u8sSipServerCertHash.Print(_out, "u8sSipServerCertHash", _level + 1);
			}
			bool flag10 = this.extElem1 != null;
			if (flag10)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			this.Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
