/*
 * Holds one configuration record as 22 required ASN.1 values plus an optional block of
 * unrecognised extension components, and converts it to and from BER as a SEQUENCE. Decode clears
 * the fields with Init, then reads each element in a fixed order, throwing as soon as one is
 * absent, and gathers any trailing unknown components into extElem1. Encode writes the same
 * elements in the opposite order, extension part first, and adds the SEQUENCE header last, once
 * the contents length is known. Print writes the non-null fields as an indented tree. The
 * constructors fill the fields, and every field except extElem1 must be set before Encode is
 * called.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
/// <summary>
/// Each public field stands for one element of the SEQUENCE. The field order, the Decode order and
/// the reversed Encode order must stay aligned when an element is added or moved.
/// </summary>
public class AsnMgmtTapiLineGroupConfiguration : Asn1Type {
        /// <summary>
        /// Leaves every field null, which suits a later Decode. Encoding such an instance directly
        /// throws NullReferenceException at the first field Encode touches, bNoEarlyMedia.
        /// </summary>
        public AsnMgmtTapiLineGroupConfiguration() {
                // Every constructor ends with this same SetKey call, so instances carry the same
                // key however they were built.
                SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Stores the given ASN.1 objects by reference, so later changes to a passed object show
        /// through this one. extElem1 stays null.
        /// </summary>
        public AsnMgmtTapiLineGroupConfiguration (
                Asn1UTF8String u8sLineSourceName_
                ,Asn1UTF8String u8sPBXGroupName_
                ,Asn1Integer iDefaultEnabled_
                ,Asn1Integer iDefaultAutoActivate_
                ,Asn1Integer iDefaultAutoCreate_
                ,Asn1Integer iDefaultJournal_
                ,Asn1Integer iLineIDAutomatic_
                ,Asn1Integer iPhoneNumberAutomatic_
                ,Asn1Integer iUseTapiLineNames_
                ,Asn1UTF8String u8sLocationID_
                ,Asn1Boolean bAutomaticLocationFinding_
                ,Asn1Integer iSupportedFeatures_
                ,AsnMgmtCtiFeatureCodeList objFeatureCodes_
                ,AsnStringPairList customProps_
                ,Asn1Integer iRejectCodeSrv_
                ,Asn1Integer iRejectCodeClnt_
                ,Asn1Boolean bHideRejectClnt_
                ,Asn1Integer iLineType_
                ,AsnLineForwards adminGroupForwarding_
                ,Asn1Integer iMinPort_
                ,Asn1Integer iMaxPort_
                ,Asn1Boolean bNoEarlyMedia_
                ) {
                u8sLineSourceName = u8sLineSourceName_;
                u8sPBXGroupName = u8sPBXGroupName_;
                iDefaultEnabled = iDefaultEnabled_;
                iDefaultAutoActivate = iDefaultAutoActivate_;
                iDefaultAutoCreate = iDefaultAutoCreate_;
                iDefaultJournal = iDefaultJournal_;
                iLineIDAutomatic = iLineIDAutomatic_;
                iPhoneNumberAutomatic = iPhoneNumberAutomatic_;
                iUseTapiLineNames = iUseTapiLineNames_;
                u8sLocationID = u8sLocationID_;
                bAutomaticLocationFinding = bAutomaticLocationFinding_;
                iSupportedFeatures = iSupportedFeatures_;
                this.objFeatureCodes = objFeatureCodes_;
                this.customProps = customProps_;
                iRejectCodeSrv = iRejectCodeSrv_;
                iRejectCodeClnt = iRejectCodeClnt_;
                bHideRejectClnt = bHideRejectClnt_;
                iLineType = iLineType_;
                this.adminGroupForwarding = adminGroupForwarding_;
                iMinPort = iMinPort_;
                iMaxPort = iMaxPort_;
                bNoEarlyMedia = bNoEarlyMedia_;
                SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps each string, long and bool in a new runtime object. The three list arguments are
        /// stored as given, without copying, and extElem1 stays null. A null list is not rejected
        /// here, so it only fails later, at Encode.
        /// </summary>
        public AsnMgmtTapiLineGroupConfiguration(string u8sLineSourceName_
                ,string u8sPBXGroupName_
                ,long iDefaultEnabled_
                ,long iDefaultAutoActivate_
                ,long iDefaultAutoCreate_
                ,long iDefaultJournal_
                ,long iLineIDAutomatic_
                ,long iPhoneNumberAutomatic_
                ,long iUseTapiLineNames_
                ,string u8sLocationID_
                ,bool bAutomaticLocationFinding_
                ,long iSupportedFeatures_
                ,AsnMgmtCtiFeatureCodeList objFeatureCodes_
                ,AsnStringPairList customProps_
                ,long iRejectCodeSrv_
                ,long iRejectCodeClnt_
                ,bool bHideRejectClnt_
                ,long iLineType_
                ,AsnLineForwards adminGroupForwarding_
                ,long iMinPort_
                ,long iMaxPort_
                ,bool bNoEarlyMedia_ )
        {
                u8sLineSourceName = new Asn1UTF8String(u8sLineSourceName_);
                u8sPBXGroupName = new Asn1UTF8String(u8sPBXGroupName_);
                iDefaultEnabled = new Asn1Integer(iDefaultEnabled_);
                iDefaultAutoActivate = new Asn1Integer(iDefaultAutoActivate_);
                iDefaultAutoCreate = new Asn1Integer(iDefaultAutoCreate_);
                iDefaultJournal = new Asn1Integer(iDefaultJournal_);
                iLineIDAutomatic = new Asn1Integer(iLineIDAutomatic_);
                iPhoneNumberAutomatic = new Asn1Integer(iPhoneNumberAutomatic_);
                iUseTapiLineNames = new Asn1Integer(iUseTapiLineNames_);
                u8sLocationID = new Asn1UTF8String(u8sLocationID_);
                bAutomaticLocationFinding = new Asn1Boolean(bAutomaticLocationFinding_);
                iSupportedFeatures = new Asn1Integer(iSupportedFeatures_);
                this.objFeatureCodes = objFeatureCodes_;
                this.customProps = customProps_;
                iRejectCodeSrv = new Asn1Integer(iRejectCodeSrv_);
                iRejectCodeClnt = new Asn1Integer(iRejectCodeClnt_);
                bHideRejectClnt = new Asn1Boolean(bHideRejectClnt_);
                iLineType = new Asn1Integer(iLineType_);
                this.adminGroupForwarding = adminGroupForwarding_;
                iMinPort = new Asn1Integer(iMinPort_);
                iMaxPort = new Asn1Integer(iMaxPort_);
                bNoEarlyMedia = new Asn1Boolean(bNoEarlyMedia_);
                SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Returns the object to its empty state, extElem1 included. Decode calls this first, so a
        /// reused instance keeps nothing from an earlier message even when the new decode throws
        /// partway.
        /// </summary>
        public void Init() {
                u8sLineSourceName = null;
                u8sPBXGroupName = null;
                iDefaultEnabled = null;
                iDefaultAutoActivate = null;
                iDefaultAutoCreate = null;
                iDefaultJournal = null;
                iLineIDAutomatic = null;
                iPhoneNumberAutomatic = null;
                iUseTapiLineNames = null;
                u8sLocationID = null;
                bAutomaticLocationFinding = null;
                iSupportedFeatures = null;
                objFeatureCodes = null;
                customProps = null;
                iRejectCodeSrv = null;
                iRejectCodeClnt = null;
                bHideRejectClnt = null;
                iLineType = null;
                adminGroupForwarding = null;
                iMinPort = null;
                iMaxPort = null;
                bNoEarlyMedia = null;

                extElem1 = null;
        }

        public Asn1UTF8String u8sLineSourceName;
        public Asn1UTF8String u8sPBXGroupName;
        public Asn1Integer iDefaultEnabled;
        public Asn1Integer iDefaultAutoActivate;
        public Asn1Integer iDefaultAutoCreate;
        public Asn1Integer iDefaultJournal;
        public Asn1Integer iLineIDAutomatic;
        public Asn1Integer iPhoneNumberAutomatic;
        public Asn1Integer iUseTapiLineNames;
        public Asn1UTF8String u8sLocationID;
        public Asn1Boolean bAutomaticLocationFinding;
        public Asn1Integer iSupportedFeatures;

        /// <summary>
        /// These three list-typed fields encode as constructed SEQUENCEs. They are shared by
        /// reference with whoever passed them in.
        /// </summary>
        public AsnMgmtCtiFeatureCodeList objFeatureCodes;
        public AsnStringPairList customProps;
        public Asn1Integer iRejectCodeSrv;
        public Asn1Integer iRejectCodeClnt;
        public Asn1Boolean bHideRejectClnt;
        public Asn1Integer iLineType;
        public AsnLineForwards adminGroupForwarding;
        /// <summary>
        /// iMinPort and iMaxPort are stored and encoded independently; nothing in this type
        /// compares one with the other.
        /// </summary>
        public Asn1Integer iMinPort;
        public Asn1Integer iMaxPort;
        public Asn1Boolean bNoEarlyMedia;
        /// <summary>
        /// Holds trailing components that this type does not name, so that Encode can write them
        /// back out. It is null when none were present.
        /// </summary>
        public Asn1OpenExt extElem1;

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
                // With explicit tagging, the SEQUENCE tag is read here and its length is returned.
                // Otherwise the enclosing type has already consumed the tag and passes the length
                // in.
                int totalLen = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

                Init();
                // The context bounds reading to totalLen, so that MatchElemTag and Expired can
                // tell when the sequence contents are used up.
                Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
                // Reused for every element: each successful MatchElemTag leaves that element's
                // length here for the Decode call that follows.
                IntHolder tmpContextTag = new IntHolder();

                // MatchElemTag(class, form, id) tests the next tag. Here 0,0,12 is a universal
                // primitive UTF8String, 0,0,2 is INTEGER, 0,0,1 is BOOLEAN and 0,32,16 is a
                // constructed SEQUENCE. All 22 elements are required and must arrive in exactly
                // this order. Many share a tag, so only position tells them apart, for example the
                // seven consecutive INTEGERs from iDefaultEnabled to iUseTapiLineNames. A mismatch
                // throws at once, leaving earlier fields set and later ones null.
                if (context.MatchElemTag(0, 0, 12, tmpContextTag, false)) {
                        u8sLineSourceName = new Asn1UTF8String();
                        u8sLineSourceName.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 12, tmpContextTag, false)) {
                        u8sPBXGroupName = new Asn1UTF8String();
                        u8sPBXGroupName.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iDefaultEnabled = new Asn1Integer();
                        iDefaultEnabled.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iDefaultAutoActivate = new Asn1Integer();
                        iDefaultAutoActivate.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iDefaultAutoCreate = new Asn1Integer();
                        iDefaultAutoCreate.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iDefaultJournal = new Asn1Integer();
                        iDefaultJournal.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iLineIDAutomatic = new Asn1Integer();
                        iLineIDAutomatic.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iPhoneNumberAutomatic = new Asn1Integer();
                        iPhoneNumberAutomatic.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iUseTapiLineNames = new Asn1Integer();
                        iUseTapiLineNames.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 12, tmpContextTag, false)) {
                        u8sLocationID = new Asn1UTF8String();
                        u8sLocationID.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 1, tmpContextTag, false)) {
                        bAutomaticLocationFinding = new Asn1Boolean();
                        bAutomaticLocationFinding.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iSupportedFeatures = new Asn1Integer();
                        iSupportedFeatures.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                // objFeatureCodes, customProps and adminGroupForwarding all carry the constructed
                // SEQUENCE tag. Each hands its inner parsing to its own Decode.
                if (context.MatchElemTag(0, 32, 16, tmpContextTag, false)) {
                        objFeatureCodes = new AsnMgmtCtiFeatureCodeList();
                        objFeatureCodes.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 32, 16, tmpContextTag, false)) {
                        customProps = new AsnStringPairList();
                        customProps.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iRejectCodeSrv = new Asn1Integer();
                        iRejectCodeSrv.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iRejectCodeClnt = new Asn1Integer();
                        iRejectCodeClnt.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 1, tmpContextTag, false)) {
                        bHideRejectClnt = new Asn1Boolean();
                        bHideRejectClnt.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iLineType = new Asn1Integer();
                        iLineType.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 32, 16, tmpContextTag, false)) {
                        adminGroupForwarding = new AsnLineForwards();
                        adminGroupForwarding.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iMinPort = new Asn1Integer();
                        iMinPort.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                if (context.MatchElemTag(0, 0, 2, tmpContextTag, false)) {
                        iMaxPort = new Asn1Integer();
                        iMaxPort.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                // bNoEarlyMedia is the last named element. Anything left in the contents after it
                // is treated as extension data.
                if (context.MatchElemTag(0, 0, 1, tmpContextTag, false)) {
                        bNoEarlyMedia = new Asn1Boolean();
                        bNoEarlyMedia.Decode(buffer, true, tmpContextTag.mValue);
		}
                else throw new Asn1MissingRequiredException(buffer);
                // Decode OpenType fields present in this sequence
                if (!context.Expired()) {
                        // PeekTag reads the tag without consuming it. If the first leftover tag is
                        // one this sequence uses for its own elements, a known element is out of
                        // place, for example an INTEGER (0,0,2) after bNoEarlyMedia. That case
                        // throws Asn1SeqOrderException instead of being taken as an extension.
                        Asn1Tag tmpTag = buffer.PeekTag();
                        if (tmpTag.Equals(0, 0, 12) || tmpTag.Equals(0, 0, 2) || tmpTag.Equals(0, 0, 1) || tmpTag.Equals(0, 32, 16)) {
                                throw new Asn1SeqOrderException();
                        }

                        // Every remaining component, whatever its tag, is added to a single
                        // Asn1OpenExt until the context's length is used up.
                        extElem1 = new Asn1OpenExt();
                        while (!context.Expired()) {
                            extElem1.DecodeComponent(buffer);
                        }
		}
                else extElem1 = null;


                // When MatchTag returned the -9999 length, the contents are closed by an EOC tag.
                // It is consumed here so the buffer is left positioned after this sequence.
                if (explicitTagging && totalLen == -9999)
                        MatchTag(buffer, Asn1Tag.EOC);
	}

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
                // Components are encoded in the reverse of Decode's order, extension part first
                // and SEQUENCE header last, so the header can use encodedLen, the summed contents
                // length. Every field except extElem1 must be non-null here; a null one throws
                // NullReferenceException at its Encode call.
                int encodedLen = 0;
                int len;

                if (extElem1 != null) {
                    // Passes false so no outer tag is wrapped around the extension components. The
                    // fields below pass true so that each gets its own universal tag.
                    len = extElem1.Encode(buffer, false);
                    encodedLen += len;
                }

                // Each call returns the bytes it wrote, tag and length included, and encodedLen
                // sums them. For example, a BOOLEAN takes 3 bytes: one tag byte, one length byte
                // and one value byte.
                len = bNoEarlyMedia.Encode(buffer, true);
                encodedLen += len;

                len = iMaxPort.Encode(buffer, true);
                encodedLen += len;

                len = iMinPort.Encode(buffer, true);
                encodedLen += len;

                len = adminGroupForwarding.Encode(buffer, true);
                encodedLen += len;

                len = iLineType.Encode(buffer, true);
                encodedLen += len;

                len = bHideRejectClnt.Encode(buffer, true);
                encodedLen += len;

                len = iRejectCodeClnt.Encode(buffer, true);
                encodedLen += len;

                len = iRejectCodeSrv.Encode(buffer, true);
                encodedLen += len;

                len = customProps.Encode(buffer, true);
                encodedLen += len;

                len = objFeatureCodes.Encode(buffer, true);
                encodedLen += len;

                len = iSupportedFeatures.Encode(buffer, true);
                encodedLen += len;

                len = bAutomaticLocationFinding.Encode(buffer, true);
                encodedLen += len;

                len = u8sLocationID.Encode(buffer, true);
                encodedLen += len;

                len = iUseTapiLineNames.Encode(buffer, true);
                encodedLen += len;

                len = iPhoneNumberAutomatic.Encode(buffer, true);
                encodedLen += len;

                len = iLineIDAutomatic.Encode(buffer, true);
                encodedLen += len;

                len = iDefaultJournal.Encode(buffer, true);
                encodedLen += len;

                len = iDefaultAutoCreate.Encode(buffer, true);
                encodedLen += len;

                len = iDefaultAutoActivate.Encode(buffer, true);
                encodedLen += len;

                len = iDefaultEnabled.Encode(buffer, true);
                encodedLen += len;

                len = u8sPBXGroupName.Encode(buffer, true);
                encodedLen += len;

                len = u8sLineSourceName.Encode(buffer, true);
                encodedLen += len;

                if (explicitTagging) {
                        // At this point encodedLen is the contents length, and adding the header
                        // size gives the full length returned. With 120 content bytes the header
                        // is the tag plus one short-form length byte, 2 bytes, for 122 in total.
                        // With 200 content bytes it is the tag, 0x81 and 0xC8, 3 bytes, for 203.
                        encodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLen);
		}

                // Without explicit tagging only the contents length is returned, and the caller
                // writes the tag itself.
                return encodedLen;
	}

        // Print to console
        public override void Print(TextWriter _out, String _varName, int _level) {
                // Writes the name and an opening brace at _level, then each non-null field one
                // level deeper under its field name, then the closing brace back at _level. Null
                // fields, as left by Init, are skipped rather than printed.
                Indent(_out, _level);
                _out.WriteLine(_varName + " {");

                if (u8sLineSourceName != null) u8sLineSourceName.Print(_out, "u8sLineSourceName", _level + 1);
                if (u8sPBXGroupName != null) u8sPBXGroupName.Print(_out, "u8sPBXGroupName", _level + 1);
                if (iDefaultEnabled != null) iDefaultEnabled.Print(_out, "iDefaultEnabled", _level + 1);
                if (iDefaultAutoActivate != null) iDefaultAutoActivate.Print(_out, "iDefaultAutoActivate", _level + 1);
                if (iDefaultAutoCreate != null) iDefaultAutoCreate.Print(_out, "iDefaultAutoCreate", _level + 1);
                if (iDefaultJournal != null) iDefaultJournal.Print(_out, "iDefaultJournal", _level + 1);
                if (iLineIDAutomatic != null) iLineIDAutomatic.Print(_out, "iLineIDAutomatic", _level + 1);
                if (iPhoneNumberAutomatic != null) iPhoneNumberAutomatic.Print(_out, "iPhoneNumberAutomatic", _level + 1);
                if (iUseTapiLineNames != null) iUseTapiLineNames.Print(_out, "iUseTapiLineNames", _level + 1);
                if (u8sLocationID != null) u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
                if (bAutomaticLocationFinding != null) bAutomaticLocationFinding.Print(_out, "bAutomaticLocationFinding", _level + 1);
                if (iSupportedFeatures != null) iSupportedFeatures.Print(_out, "iSupportedFeatures", _level + 1);
                if (objFeatureCodes != null) objFeatureCodes.Print(_out, "objFeatureCodes", _level + 1);
                if (customProps != null) customProps.Print(_out, "customProps", _level + 1);
                if (iRejectCodeSrv != null) iRejectCodeSrv.Print(_out, "iRejectCodeSrv", _level + 1);
                if (iRejectCodeClnt != null) iRejectCodeClnt.Print(_out, "iRejectCodeClnt", _level + 1);
                if (bHideRejectClnt != null) bHideRejectClnt.Print(_out, "bHideRejectClnt", _level + 1);
                if (iLineType != null) iLineType.Print(_out, "iLineType", _level + 1);
                if (adminGroupForwarding != null) adminGroupForwarding.Print(_out, "adminGroupForwarding", _level + 1);
                if (iMinPort != null) iMinPort.Print(_out, "iMinPort", _level + 1);
                if (iMaxPort != null) iMaxPort.Print(_out, "iMaxPort", _level + 1);
                if (bNoEarlyMedia != null) bNoEarlyMedia.Print(_out, "bNoEarlyMedia", _level + 1);
                // The extension block prints last, matching its place after bNoEarlyMedia in
                // decoded data.
                if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

                Indent(_out, _level);
                _out.WriteLine("}");
	}
}// AsnMgmtTapiLineGroupConfiguration
}
