/*
 * Holds one BER SEQUENCE of four components plus an optional tail of extension components, and
 * converts it between objects and bytes. Decode reads a required SEQUENCE and BOOLEAN in that
 * order, then the context-tagged [0] and [1] components if they are present, and collects whatever
 * remains into extElem1. Encode writes the same components in reverse order and returns the byte
 * count, and Print dumps the non-null fields as an indented tree. Decode resets every field
 * through Init before reading, so a reused instance keeps nothing from an earlier decode.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnCtiNewCallParams: Asn1Type {

        /// <summary>
        /// Required first component, read under the universal constructed tag 16 (SEQUENCE); Encode
        /// dereferences it without a null check, so it must be set before encoding.
        /// </summary>
        public AsnProjectPinRule projectPinRule;
        /// <summary>
        /// Required second component under the universal BOOLEAN tag 1; it must also be non-null
        /// when Encode runs.
        /// </summary>
        public Asn1Boolean bHideMyCallerID;
        /// <summary>
        /// Optional component carried under the context-specific constructed tag [0]; when it is
        /// null, Encode leaves it out and Print skips it.
        /// </summary>
        public AsnNetDatabaseContact asnRemoteContact;
        /// <summary>
        /// Optional component under context tag [1]; null means the component is omitted.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Holds the components that follow the known ones in Decode; Encode writes them first, and
        /// null means there are none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnCtiNewCallParams () {
            this.SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);

        }

        public AsnCtiNewCallParams
        (
	        AsnProjectPinRule projectPinRule_,
	        Asn1Boolean bHideMyCallerID_,
	        AsnNetDatabaseContact asnRemoteContact_,
	        AsnOptionalParameters optionalParams_
        ) {
            this.projectPinRule = projectPinRule_;
            this.bHideMyCallerID = bHideMyCallerID_;
            this.asnRemoteContact = asnRemoteContact_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);

        }

        /// <summary>
        /// Leaves asnRemoteContact and optionalParams null, so an encoded instance carries only the
        /// two required components.
        /// </summary>
        public AsnCtiNewCallParams
        (
	        AsnProjectPinRule projectPinRule_,
	        Asn1Boolean bHideMyCallerID_
        ) {
            this.projectPinRule = projectPinRule_;
            this.bHideMyCallerID = bHideMyCallerID_;
            this.SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);

        }

        public AsnCtiNewCallParams
        (
	        AsnProjectPinRule projectPinRule_,
	        bool bHideMyCallerID_,
	        AsnNetDatabaseContact asnRemoteContact_,
	        AsnOptionalParameters optionalParams_
        ) {
            this.projectPinRule = projectPinRule_;
            // Wraps the plain bool in a new Asn1Boolean; the other arguments are stored as given.
            this.bHideMyCallerID = new Asn1Boolean(bHideMyCallerID_);
            this.asnRemoteContact = asnRemoteContact_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);

        }

        public AsnCtiNewCallParams
        (
	        AsnProjectPinRule projectPinRule_,
	        bool bHideMyCallerID_
        ) {
            this.projectPinRule = projectPinRule_;
            this.bHideMyCallerID = new Asn1Boolean(bHideMyCallerID_);
            this.SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);

        }

        /// <summary>
        /// Decode calls this first, so fields absent from the input end up null rather than keeping
        /// values from a previous decode.
        /// </summary>
        public void Init() {
            this.projectPinRule = null;
            this.bHideMyCallerID = null;
            this.asnRemoteContact = null;
            this.optionalParams = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength) {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // used; otherwise the caller has already consumed the tag and passes the length in.
            int len = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
            implicitLength;
            this.Init();
            // The context limits matching to the len bytes of this SEQUENCE, and Expired later
            // reports when they are used up.
            Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();
            bool seen;

            // Components are matched strictly in order; a missing required one throws
            // Asn1MissingRequiredException instead of leaving the field null.
            seen = context.MatchElemTag((short)0, (short)32, 16, lenHolder, false);
            if (seen) {
                this.projectPinRule = new AsnProjectPinRule();
                this.projectPinRule.Decode(buffer, true, lenHolder.mValue);
 
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            seen = context.MatchElemTag((short)0, (short)0, 1, lenHolder, false);
            if (seen) {
                this.bHideMyCallerID = new Asn1Boolean();
                this.bHideMyCallerID.Decode(buffer, true, lenHolder.mValue);
 
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // When the optional [0] tag does not match, nothing is read and asnRemoteContact stays
            // null from Init.
            seen = context.MatchElemTag
            ((short)128, (short)32, 0, lenHolder, true);
            if (seen) {
                this.asnRemoteContact = new AsnNetDatabaseContact();
                // Unlike the required fields, the inner value is decoded with explicitTagging
                // false, using the length that MatchElemTag stored in lenHolder.
                this.asnRemoteContact.Decode(buffer, false, lenHolder.mValue);
 		// When the length is -9999, the contents are closed by an EOC tag, which is consumed here
 		// before the next component is matched.
 		if (lenHolder.mValue == -9999){
                MatchTag(buffer, Asn1Tag.EOC);
 		}
 
            }

            seen = context.MatchElemTag
            ((short)128, (short)32, 1, lenHolder, true);
            if (seen) {
                this.optionalParams = new AsnOptionalParameters();
                this.optionalParams.Decode(buffer, false, lenHolder.mValue);
 		if (lenHolder.mValue == -9999){
                MatchTag(buffer, Asn1Tag.EOC);
 		}
 
            }

            // Bytes left after the known components are accepted only if they do not start with
            // one of those components' tags; for example, a second BOOLEAN here raises
            // Asn1SeqOrderException.
            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals((short)0, (short)32, 16) ||
                        tag.Equals((short)0, (short)0, 1) ||
                        tag.Equals((short)128, (short)32, 0) ||
                        tag.Equals((short)128, (short)32, 1)) {
                    throw new Asn1SeqOrderException();
                }
 		// Every remaining component, up to the end of the SEQUENCE's length, is added to extElem1.
 		extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;

            // The outer SEQUENCE gets the same EOC handling as the optional components.
            if (explicitTagging && len == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Components are written last first, and each EncodeTagAndLength call comes after its
        /// contents because it needs the size just returned in sizeHolder. For example, a 3-byte
        /// BOOLEAN and a 10-byte projectPinRule give 13; with explicitTagging, a one-byte SEQUENCE
        /// tag and a one-byte length are added and 15 is returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            int sizeHolder;

            if (extElem1 != null) {
                sizeHolder = this.extElem1.Encode(buffer, false);
                totalLength += sizeHolder;
            }

            // Optional components are encoded without their own tag and then wrapped in context
            // tag [1] (or [0] below), which matches how Decode reads them.
            if (this.optionalParams != null) {
                sizeHolder = this.optionalParams.Encode(buffer, false);
                totalLength += sizeHolder;
                totalLength += buffer.EncodeTagAndLength
                    ((short)128, (short)32,
                    1, sizeHolder);
 
            }

            if (this.asnRemoteContact != null) {
                sizeHolder = this.asnRemoteContact.Encode(buffer, false);
                totalLength += sizeHolder;
                totalLength += buffer.EncodeTagAndLength
                    ((short)128, (short)32, 0,
                    sizeHolder);
 
            }

            // Required fields are encoded with their own universal tags; a null here throws, so
            // both must be set.
            sizeHolder = this.bHideMyCallerID.Encode(buffer, true);
            totalLength += sizeHolder;

            sizeHolder = this.projectPinRule.Encode(buffer, true);
            totalLength += sizeHolder;


            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// Writes "name {", then each non-null field one indent level deeper under its field name,
        /// then a closing brace at the caller's level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.projectPinRule != null) {
                this.projectPinRule.Print(_out, "projectPinRule", _level + 1);
            }
            if (this.bHideMyCallerID != null) {
                this.bHideMyCallerID.Print(_out, "bHideMyCallerID", _level + 1);
            }
            if (this.asnRemoteContact != null) {
                this.asnRemoteContact.Print(_out, "asnRemoteContact", _level + 1);
            }
            if (this.optionalParams != null) {
                this.optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
