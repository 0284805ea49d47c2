/*
 * Maps an eleven-component BER SEQUENCE of integers, UTF-8 strings and two string/integer pair
 * lists onto public fields, plus any trailing extension components. Decode clears the fields, then
 * reads every component in a fixed order, failing at the first one that is missing, and gathers
 * any leftover components into extElem1. Encode writes the same components back in reverse order
 * into a buffer filled back to front, so all eleven fields must be set first. Print dumps the
 * fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnXMPPSettings : Asn1Type
	{
		/// <summary>
		/// Leaves every component null; fill the fields or call Decode before Encode, which
		/// dereferences all eleven.
		/// </summary>
		public AsnXMPPSettings()
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Stores the given component objects as they are; each constructor ends by calling SetKey
		/// with the same runtime key.
		/// </summary>
		public AsnXMPPSettings(Asn1Integer iXMPPEnabled_, Asn1Integer iS2SPort_, Asn1UTF8String u8sS2SBindAddress_, Asn1Integer iProxyEnabled_, Asn1Integer iProxyPort_, Asn1UTF8String u8sProxyAddress_, Asn1UTF8String u8sProxyPwdEncrypted_, AsnStringIntegerPairList u8sintpairlistDomainsAllow_, Asn1UTF8String u8sCertificateHash_, Asn1Integer iEncryptionLevel_, AsnStringIntegerPairList u8sintpairlistDomainEncryptionLevel_)
		{
			this.iXMPPEnabled = iXMPPEnabled_;
			this.iS2SPort = iS2SPort_;
			this.u8sS2SBindAddress = u8sS2SBindAddress_;
			this.iProxyEnabled = iProxyEnabled_;
			this.iProxyPort = iProxyPort_;
			this.u8sProxyAddress = u8sProxyAddress_;
			this.u8sProxyPwdEncrypted = u8sProxyPwdEncrypted_;
			this.u8sintpairlistDomainsAllow = u8sintpairlistDomainsAllow_;
			this.u8sCertificateHash = u8sCertificateHash_;
			this.iEncryptionLevel = iEncryptionLevel_;
			this.u8sintpairlistDomainEncryptionLevel = u8sintpairlistDomainEncryptionLevel_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Wraps each plain number or string in a new ASN.1 integer or UTF-8 string; the two pair
		/// lists are stored as passed.
		/// </summary>
		public AsnXMPPSettings(Int64 iXMPPEnabled_, Int64 iS2SPort_, String u8sS2SBindAddress_, Int64 iProxyEnabled_, Int64 iProxyPort_, String u8sProxyAddress_, String u8sProxyPwdEncrypted_, AsnStringIntegerPairList u8sintpairlistDomainsAllow_, String u8sCertificateHash_, Int64 iEncryptionLevel_, AsnStringIntegerPairList u8sintpairlistDomainEncryptionLevel_)
		{
			this.iXMPPEnabled = new Asn1Integer(iXMPPEnabled_);
			this.iS2SPort = new Asn1Integer(iS2SPort_);
			this.u8sS2SBindAddress = new Asn1UTF8String(u8sS2SBindAddress_);
			this.iProxyEnabled = new Asn1Integer(iProxyEnabled_);
			this.iProxyPort = new Asn1Integer(iProxyPort_);
			this.u8sProxyAddress = new Asn1UTF8String(u8sProxyAddress_);
			this.u8sProxyPwdEncrypted = new Asn1UTF8String(u8sProxyPwdEncrypted_);
			this.u8sintpairlistDomainsAllow = u8sintpairlistDomainsAllow_;
			this.u8sCertificateHash = new Asn1UTF8String(u8sCertificateHash_);
			this.iEncryptionLevel = new Asn1Integer(iEncryptionLevel_);
			this.u8sintpairlistDomainEncryptionLevel = u8sintpairlistDomainEncryptionLevel_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Resets every field, including extElem1, to null so nothing from an earlier decode
		/// survives; if Decode then throws partway, the fields before the failing component stay
		/// set and the rest stay null.
		/// </summary>
		public void Init()
		{
			iXMPPEnabled = null;
			iS2SPort = null;
			u8sS2SBindAddress = null;
			iProxyEnabled = null;
			iProxyPort = null;
			u8sProxyAddress = null;
			u8sProxyPwdEncrypted = null;
			u8sintpairlistDomainsAllow = null;
			u8sCertificateHash = null;
			iEncryptionLevel = null;
			u8sintpairlistDomainEncryptionLevel = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag and its length are read from the buffer;
			// otherwise the caller has already consumed the tag and passes the length in.
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			// The sub-context bounds the reads to len bytes, which lets Expired report when the
			// sequence content is used up.
			Asn1BerDecodeContext subctx = new Asn1BerDecodeContext(buffer, len);

			IntHolder ElemLength = new IntHolder();
			// Tag triples are class, form and number: (0,0,2) is a universal primitive INTEGER,
			// (0,0,12) a UTF8String and (0,32,16) a constructed SEQUENCE. Each component is
			// required and must appear in this order, so a wrong or absent tag throws at once.
			Boolean decodeOpt = subctx.MatchElemTag(0, 0, 2, ElemLength, false);
			if (decodeOpt != false) {
				iXMPPEnabled = new Asn1Integer();
				// MatchElemTag fills ElemLength with the matched component's length, and the same
				// holder is reused for every later component.
				iXMPPEnabled.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			decodeOpt = subctx.MatchElemTag(0, 0, 2, ElemLength, false);
			if (decodeOpt != false) {
				iS2SPort = new Asn1Integer();
				iS2SPort.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			decodeOpt = subctx.MatchElemTag(0, 0, 12, ElemLength, false);
			if (decodeOpt != false) {
				u8sS2SBindAddress = new Asn1UTF8String();
				u8sS2SBindAddress.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			decodeOpt = subctx.MatchElemTag(0, 0, 2, ElemLength, false);
			if (decodeOpt != false) {
				iProxyEnabled = new Asn1Integer();
				iProxyEnabled.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			decodeOpt = subctx.MatchElemTag(0, 0, 2, ElemLength, false);
			if (decodeOpt != false) {
				iProxyPort = new Asn1Integer();
				iProxyPort.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			decodeOpt = subctx.MatchElemTag(0, 0, 12, ElemLength, false);
			if (decodeOpt != false) {
				u8sProxyAddress = new Asn1UTF8String();
				u8sProxyAddress.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			decodeOpt = subctx.MatchElemTag(0, 0, 12, ElemLength, false);
			if (decodeOpt != false) {
				u8sProxyPwdEncrypted = new Asn1UTF8String();
				u8sProxyPwdEncrypted.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// The allowed-domains pair list is the first constructed component; both lists are
			// matched by the SEQUENCE tag.
			decodeOpt = subctx.MatchElemTag(0, 32, 16, ElemLength, false);
			if (decodeOpt != false) {
				u8sintpairlistDomainsAllow = new AsnStringIntegerPairList();
				u8sintpairlistDomainsAllow.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			decodeOpt = subctx.MatchElemTag(0, 0, 12, ElemLength, false);
			if (decodeOpt != false) {
				u8sCertificateHash = new Asn1UTF8String();
				u8sCertificateHash.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			decodeOpt = subctx.MatchElemTag(0, 0, 2, ElemLength, false);
			if (decodeOpt != false) {
				iEncryptionLevel = new Asn1Integer();
				iEncryptionLevel.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			decodeOpt = subctx.MatchElemTag(0, 32, 16, ElemLength, false);
			if (decodeOpt != false) {
				u8sintpairlistDomainEncryptionLevel = new AsnStringIntegerPairList();
				u8sintpairlistDomainEncryptionLevel.Decode(buffer, true, ElemLength.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// Content left after the eleventh component is treated as extensions.
			if (!subctx.Expired()) {
				Asn1Tag rootTag = buffer.PeekTag();
				// A tag of any root component type here is reported as an ordering error instead
				// of being kept as an extension.
				Boolean elemMatched = rootTag.Equals(0,0,2) || rootTag.Equals(0,0,12) || rootTag.Equals(0,32,16);
				if (elemMatched != false) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Every remaining component, whatever its tag, is decoded into the same open
				// extension holder until the content length runs out.
				while (!subctx.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			} else {
				extElem1 = null;
			}

			// When MatchTag returned -9999 for an explicitly tagged sequence, a closing
			// end-of-contents tag follows the components and is consumed here.
			if (explicitTagging && (len == -9999)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;

			// encode component (will always be an extension component)

			if (extElem1 != null) {
				// The buffer is filled back to front, so components are written last first: the
				// extension goes in before the root fields, and iXMPPEnabled, written last, ends
				// up first, matching the order Decode reads. Each length is added to totalLen.
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}

			// Root components are encoded with their own universal tags, which Decode checks; none
			// is null-checked, so an unset field fails here.
			len = u8sintpairlistDomainEncryptionLevel.Encode(buffer, true);
			totalLen += len;

			len = iEncryptionLevel.Encode(buffer, true);
			totalLen += len;

			len = u8sCertificateHash.Encode(buffer, true);
			totalLen += len;

			len = u8sintpairlistDomainsAllow.Encode(buffer, true);
			totalLen += len;

			len = u8sProxyPwdEncrypted.Encode(buffer, true);
			totalLen += len;

			len = u8sProxyAddress.Encode(buffer, true);
			totalLen += len;

			len = iProxyPort.Encode(buffer, true);
			totalLen += len;

			len = iProxyEnabled.Encode(buffer, true);
			totalLen += len;

			len = u8sS2SBindAddress.Encode(buffer, true);
			totalLen += len;

			len = iS2SPort.Encode(buffer, true);
			totalLen += len;

			len = iXMPPEnabled.Encode(buffer, true);
			totalLen += len;

			if (explicitTagging) {
				// The SEQUENCE header is added last and its size counted: for 40 content bytes, a
				// one-byte tag and a one-byte length give a return value of 42.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}
		
		/// <summary>
		/// Writes the name and an opening brace at _level, each set component one level deeper, and
		/// skips null fields, so a partially decoded value still prints.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iXMPPEnabled != null) {
				iXMPPEnabled.Print(_out, "iXMPPEnabled", _level + 1);
			}
			if (iS2SPort != null) {
				iS2SPort.Print(_out, "iS2SPort", _level + 1);
			}
			if (u8sS2SBindAddress != null) {
				u8sS2SBindAddress.Print(_out, "u8sS2SBindAddress", _level + 1);
			}
			if (iProxyEnabled != null) {
				iProxyEnabled.Print(_out, "iProxyEnabled", _level + 1);
			}
			if (iProxyPort != null) {
				iProxyPort.Print(_out, "iProxyPort", _level + 1);
			}
			if (u8sProxyAddress != null) {
				u8sProxyAddress.Print(_out, "u8sProxyAddress", _level + 1);
			}
			if (u8sProxyPwdEncrypted != null) {
				u8sProxyPwdEncrypted.Print(_out, "u8sProxyPwdEncrypted", _level + 1);
			}
			if (u8sintpairlistDomainsAllow != null) {
				u8sintpairlistDomainsAllow.Print(_out, "u8sintpairlistDomainsAllow", _level + 1);
			}
			if (u8sCertificateHash != null) {
				u8sCertificateHash.Print(_out, "u8sCertificateHash", _level + 1);
			}
			if (iEncryptionLevel != null) {
				iEncryptionLevel.Print(_out, "iEncryptionLevel", _level + 1);
			}
			if (u8sintpairlistDomainEncryptionLevel != null) {
				u8sintpairlistDomainEncryptionLevel.Print(_out, "u8sintpairlistDomainEncryptionLevel", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

        /// <summary>
        /// Public components in SEQUENCE order; Decode and the full constructors assign all eleven,
        /// while the parameterless constructor and Init leave them null.
        /// </summary>
        public Asn1Integer iXMPPEnabled;
        public Asn1Integer iS2SPort;
        public Asn1UTF8String u8sS2SBindAddress;
        public Asn1Integer iProxyEnabled;
        public Asn1Integer iProxyPort;
        public Asn1UTF8String u8sProxyAddress;
        public Asn1UTF8String u8sProxyPwdEncrypted;
        public AsnStringIntegerPairList u8sintpairlistDomainsAllow;
        public Asn1UTF8String u8sCertificateHash;
        public Asn1Integer iEncryptionLevel;
        public AsnStringIntegerPairList u8sintpairlistDomainEncryptionLevel;
        /// <summary>
        /// Holds unrecognised trailing components from Decode, which Encode writes back; null when
        /// there were none.
        /// </summary>
        public Asn1OpenExt extElem1;
	}
}
