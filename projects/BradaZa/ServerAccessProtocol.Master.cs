/*
 * Encodes, decodes and prints BER data for a set of message types: two list types that each hold a
 * run of records, and several extensible records that each carry required components followed by
 * an optional block of unrecognised trailing components. Decode reads a SEQUENCE header or takes a
 * length from the caller, then reads the required components in a fixed order. It sweeps any
 * leftover content into the extension holder and finally reads a closing EOC tag when needed.
 * Encode walks the same components last to first, writes the header after them and returns the
 * byte count. Print writes an indented tree of whichever fields are not null.
 */
namespace BradaZa {
    using System;
    using System.IO;
    
    
    
    /// <summary>
    /// Holds a list of AsnUserDefinedCustomField records as a plain array. The array is the
    /// object's whole state: Decode replaces it, while Encode and Print only read it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AsnUserDefinedCustomFields : Com.Garlabex.Asn1.Runtime.Asn1Type {
        
        /// <summary>
        /// Null after the parameterless constructor. Decode sets it to a new array, which is empty
        /// when the content holds no records, so only a newly built or caller-assigned object holds
        /// null here.
        /// </summary>
        public AsnUserDefinedCustomField[] elements;
        
        /// <summary>
        /// Leaves elements null. Print accepts that, but Encode dereferences the array, so elements
        /// must be set before encoding.
        /// </summary>
        public AsnUserDefinedCustomFields() {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Allocates numRecords slots that all start as null, and every slot must be filled before
        /// Encode calls Encode on each entry. A negative numRecords makes the array allocation
        /// throw.
        /// </summary>
        public AsnUserDefinedCustomFields(int numRecords) {
            this.elements = new AsnUserDefinedCustomField[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Stores the caller's array itself rather than a copy, so later changes to that array show
        /// up in this object.
        /// </summary>
        public AsnUserDefinedCustomFields(AsnUserDefinedCustomField[] elements_) {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// With explicitTagging the SEQUENCE tag and length are read from the buffer here.
        /// Otherwise the caller has already read them and passes the content length in as
        /// implicitLength.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int llen = ((explicitTagging ? 
                        this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                        implicitLength));
            System.Collections.ArrayList vlist = new System.Collections.ArrayList();
            // The context marks where this value's content ends, so the loop below stops at the
            // end of the list rather than at the end of the buffer.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext bc = 
                    new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, llen);
            // Stays 0 for every element. Each element is decoded with explicitTagging true, and in
            // the Decode methods shown here that makes a value read its own SEQUENCE header and
            // ignore implicitLength.
            int elemLen = 0;
            // Each pass consumes one complete record. An empty list, such as the bytes 30 00, ends
            // the loop at once and leaves an empty array rather than null.
            while ((! (bc.Expired()))) {
                AsnUserDefinedCustomField elem;
                elem = new AsnUserDefinedCustomField();
                elem.Decode(buffer, true, elemLen);
                vlist.Add(elem);
            }
            // The ArrayList gathers records whose count is unknown until the content ends. The
            // array is then sized to the final count and filled from the list.
            this.elements = new AsnUserDefinedCustomField[vlist.Count];
            Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(vlist, this.elements);
            // When MatchTag returned -9999, the content was not bounded by a length. The closing
            // EOC tag must therefore be read here so the buffer ends up just past this value for
            // whatever is decoded next.
            if ((explicitTagging && (llen == -9999))) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        /// <summary>
        /// Elements are encoded last to first, and the SEQUENCE header only after them, because the
        /// header needs the total content length. This ordering means the buffer is filled toward
        /// its front, so the output reads header, first element, second element and so on. For
        /// example, two records of 10 and 12 bytes give a totalLen of 22, and explicit tagging adds
        /// a one-byte tag and a one-byte length, for a result of 24.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            // Throws NullReferenceException when elements, or any entry in it, is null.
            for (int i = (this.elements.Length - 1); (i >= 0); i = (i - 1)) {
                int seqOfLen = this.elements[i].Encode(buffer, true);
                totalLen = (totalLen + seqOfLen);
            }
            // Without explicit tagging only the content bytes are written, and the caller supplies
            // its own tag and length.
            if (explicitTagging) {
                totalLen = (totalLen + buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen));
            }
            return totalLen;
        }
        
        /// <summary>
        /// Writes no braces or header of its own. Each record prints itself at the same level under
        /// the variable name plus its index, such as list[0] and list[1], and a null array prints
        /// nothing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            if ((this.elements != null)) {
                for (int i = 0; (i < this.elements.Length); i = (i + 1)) {
                    String _s = (_varName + ("[" + (i + "]")));
                    this.elements[i].Print(_out, _s, _level);
                }
            }
        }
    }
    
    /// <summary>
    /// One record of four required components, a UTF8 object ID string and three integers, plus
    /// extElem1 for trailing components outside that set.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AsnUserDynamicRights : Com.Garlabex.Asn1.Runtime.Asn1Type {
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sObjectID;
        
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iPresenceRights;
        
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneControlRightsPrimary;
        
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneControlRightsSecondary;
        
        /// <summary>
        /// Set only when Decode finds content left after the four required components. Encode
        /// writes it after those components, so unrecognised trailing data survives a decode
        /// followed by a re-encode.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null, so all four required components must be assigned before Encode.
        /// </summary>
        public AsnUserDynamicRights() {
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        public AsnUserDynamicRights(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sObjectID_, 
                    Com.Garlabex.Asn1.Runtime.Asn1Integer iPresenceRights_, 
                    Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneControlRightsPrimary_, 
                    Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneControlRightsSecondary_) {
            this.u8sObjectID = u8sObjectID_;
            this.iPresenceRights = iPresenceRights_;
            this.iPhoneControlRightsPrimary = iPhoneControlRightsPrimary_;
            this.iPhoneControlRightsSecondary = iPhoneControlRightsSecondary_;
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values in the runtime's UTF8 string and integer types. extElem1 stays null,
        /// so no extension bytes are encoded.
        /// </summary>
        public AsnUserDynamicRights(string u8sObjectID_, long iPresenceRights_, 
                    long iPhoneControlRightsPrimary_, long iPhoneControlRightsSecondary_) {
            this.u8sObjectID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sObjectID_);
            this.iPresenceRights = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPresenceRights_);
            this.iPhoneControlRightsPrimary = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPhoneControlRightsPrimary_);
            this.iPhoneControlRightsSecondary = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPhoneControlRightsSecondary_);
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that a reused object keeps no components, and above all no
        /// old extElem1, from an earlier decode.
        /// </summary>
        public void Init() {
            this.u8sObjectID = null;
            this.iPresenceRights = null;
            this.iPhoneControlRightsPrimary = null;
            this.iPhoneControlRightsSecondary = null;
            this.extElem1 = null;
        }
        
        /// <summary>
        /// The components must arrive in field order: one UTF8String followed by three INTEGERs,
        /// all universal and primitive. The first mismatch throws Asn1MissingRequiredException and
        /// ends the decode.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int llen;
            llen = (explicitTagging ? 
                        this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                        implicitLength);
            this.Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext bc = 
                    new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, llen);
            Com.Garlabex.Asn1.Runtime.IntHolder elemLen;
            elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
            bool opt;
            // The arguments are tag class 0 (universal), form 0 (primitive) and tag number 12, the
            // universal UTF8String tag. On a match, elemLen receives the component's length, and
            // the component is then decoded with explicit tagging.
            opt = bc.MatchElemTag(((short)(0)), 
                        ((short)(0)), 
                        12, 
                        elemLen, 
                        false);
            if (opt) {
                this.u8sObjectID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sObjectID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Tag number 2 is the universal INTEGER tag. All three integers share it, so they are
            // told apart only by their position.
            opt = bc.MatchElemTag(((short)(0)), 
                        ((short)(0)), 
                        2, 
                        elemLen, 
                        false);
            if (opt) {
                this.iPresenceRights = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iPresenceRights.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Second of the three INTEGERs. A record that carries only two integers fails here
            // with the missing-required exception.
            opt = bc.MatchElemTag(((short)(0)), 
                        ((short)(0)), 
                        2, 
                        elemLen, 
                        false);
            if (opt) {
                this.iPhoneControlRightsPrimary = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iPhoneControlRightsPrimary.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Third INTEGER. Once it matches, anything left in the context can only be extension
            // data.
            opt = bc.MatchElemTag(((short)(0)), 
                        ((short)(0)), 
                        2, 
                        elemLen, 
                        false);
            if (opt) {
                this.iPhoneControlRightsSecondary = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iPhoneControlRightsSecondary.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Decode open extensions.
            if ((! (bc.Expired()))) {
                // Peeking leaves the tag in the buffer, so DecodeComponent below can read the
                // component whole.
                Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
                bool known;
                // A UTF8String or INTEGER after the four required components counts as a known
                // component out of place and raises Asn1SeqOrderException, while any other tag
                // starts the extension. Only this first leftover tag is checked; after it, every
                // remaining component is taken whatever its tag.
                known = (nextTag.Equals(((short)(0)), ((short)(0)), 12) || 
                             nextTag.Equals(((short)(0)), 
                                            ((short)(0)), 
                                            2));
                if (known) {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                // Every remaining component up to the end of this record goes into this one
                // Asn1OpenExt, so several unrecognised components share extElem1.
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while ((! (bc.Expired()))) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }
            // Same EOC handling as in the list decoders. It must come after the extension loop
            // because the extension loop runs until the record's content is used up.
            if ((explicitTagging && (llen == -9999))) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        /// <summary>
        /// Throws NullReferenceException if any of the four required fields is null. For example,
        /// an object ID of "ab" encodes as 0C 02 61 62 (4 bytes) and three integers of value 1 take
        /// 3 bytes each, giving 13. Explicit tagging adds 2 header bytes, for a result of 15.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            // Encode open extensions.
            if ((this.extElem1 != null)) {
                int openElemLen;
                // Passing false adds no tag or length around the collected components, because
                // they sit directly inside this record's content.
                openElemLen = this.extElem1.Encode(buffer, false);
                totalLen = (totalLen + openElemLen);
            }
            int llen;
            // Fields are written in reverse of their output order, so u8sObjectID comes last here
            // and appears first in the encoding.
            llen = this.iPhoneControlRightsSecondary.Encode(buffer, true);
            totalLen = (totalLen + llen);
            llen = this.iPhoneControlRightsPrimary.Encode(buffer, true);
            totalLen = (totalLen + llen);
            llen = this.iPresenceRights.Encode(buffer, true);
            totalLen = (totalLen + llen);
            llen = this.u8sObjectID.Encode(buffer, true);
            totalLen = (totalLen + llen);
            if (explicitTagging) {
                totalLen = (totalLen + 
                            buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, 
                                        totalLen));
            }
            return totalLen;
        }
        
        /// <summary>
        /// Opens a brace under the variable name and prints each non-null field one level deeper. A
        /// partly filled record prints only the fields that are set.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((this.u8sObjectID != null)) {
                this.u8sObjectID.Print(_out, "u8sObjectID", (_level + 1));
            }
            if ((this.iPresenceRights != null)) {
                this.iPresenceRights.Print(_out, "iPresenceRights", (_level + 1));
            }
            if ((this.iPhoneControlRightsPrimary != null)) {
                this.iPhoneControlRightsPrimary.Print(_out, "iPhoneControlRightsPrimary", (_level + 1));
            }
            if ((this.iPhoneControlRightsSecondary != null)) {
                this.iPhoneControlRightsSecondary.Print(_out, "iPhoneControlRightsSecondary", (_level + 1));
            }
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// Same list handling as AsnUserDefinedCustomFields, but for AsnUserDynamicRights records,
    /// which are decoded and encoded by the class above.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AsnUserDynamicRightsList : Com.Garlabex.Asn1.Runtime.Asn1Type {
        
        public AsnUserDynamicRights[] elements;
        
        public AsnUserDynamicRightsList() {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }
        
        public AsnUserDynamicRightsList(int numRecords) {
            this.elements = new AsnUserDynamicRights[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }
        
        public AsnUserDynamicRightsList(AsnUserDynamicRights[] elements_) {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }
        
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int llen = ((explicitTagging ? 
                        this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                        implicitLength));
            System.Collections.ArrayList vlist = new System.Collections.ArrayList();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext bc = 
                    new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, llen);
            // AsnUserDynamicRights.Decode, called below with explicitTagging true, takes its
            // length from MatchTag, so this 0 is never read.
            int elemLen = 0;
            while ((! (bc.Expired()))) {
                AsnUserDynamicRights elem;
                elem = new AsnUserDynamicRights();
                // An element that throws, for instance because a required component is missing,
                // aborts the whole list. The previous elements array is kept because it is
                // replaced only after the loop.
                elem.Decode(buffer, true, elemLen);
                vlist.Add(elem);
            }
            this.elements = new AsnUserDynamicRights[vlist.Count];
            Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(vlist, this.elements);
            if ((explicitTagging && (llen == -9999))) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            // Last-to-first order, as in the other list encoder, so the records come out in array
            // order.
            for (int i = (this.elements.Length - 1); (i >= 0); i = (i - 1)) {
                int seqOfLen = this.elements[i].Encode(buffer, true);
                totalLen = (totalLen + seqOfLen);
            }
            if (explicitTagging) {
                totalLen = (totalLen + buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen));
            }
            return totalLen;
        }
        
        /// <summary>
        /// Only a null array is guarded. A null entry inside the array throws when its Print is
        /// called.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            if ((this.elements != null)) {
                for (int i = 0; (i < this.elements.Length); i = (i + 1)) {
                    String _s = (_varName + ("[" + (i + "]")));
                    this.elements[i].Print(_out, _s, _level);
                }
            }
        }
    }
    
    /// <summary>
    /// Argument record holding one required SEQUENCE component, mapConnectionProperties, plus
    /// extElem1 for any trailing components.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AsnUserManagerConnectToDatabaseArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
        
        public AsnStringPairList mapConnectionProperties;
        
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        
        public AsnUserManagerConnectToDatabaseArgument() {
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        public AsnUserManagerConnectToDatabaseArgument(AsnStringPairList mapConnectionProperties_) {
            this.mapConnectionProperties = mapConnectionProperties_;
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        public void Init() {
            this.mapConnectionProperties = null;
            this.extElem1 = null;
        }
        
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int llen;
            llen = (explicitTagging ? 
                        this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                        implicitLength);
            // Clears both fields before decoding, so an extension from an earlier decode cannot
            // linger when none follows this time.
            this.Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext bc = 
                    new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, llen);
            Com.Garlabex.Asn1.Runtime.IntHolder elemLen;
            elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
            bool opt;
            // The arguments are class 0 (universal), form 32, the constructed bit, and tag number
            // 16, the universal SEQUENCE tag. The contents of mapConnectionProperties are then
            // read by AsnStringPairList itself.
            opt = bc.MatchElemTag(((short)(0)), 
                        ((short)(32)), 
                        16, 
                        elemLen, 
                        false);
            if (opt) {
                this.mapConnectionProperties = new AsnStringPairList();
                this.mapConnectionProperties.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Decode open extensions.
            if ((! (bc.Expired()))) {
                Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
                bool known;
                // A second constructed SEQUENCE after the required one is rejected as out of order
                // rather than kept. As a result, an extension can never begin with a universal
                // SEQUENCE component.
                known = nextTag.Equals(((short)(0)), 
                                           ((short)(32)), 
                                           16);
                if (known) {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while ((! (bc.Expired()))) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }
            // Reached only after the extension loop has consumed this record's content, so the EOC
            // read here belongs to this record.
            if ((explicitTagging && (llen == -9999))) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        /// <summary>
        /// Writes any extension first and the required property list second, so the list appears
        /// first in the output, followed by any extension.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            // Encode open extensions.
            if ((this.extElem1 != null)) {
                int openElemLen;
                openElemLen = this.extElem1.Encode(buffer, false);
                totalLen = (totalLen + openElemLen);
            }
            int llen;
            // mapConnectionProperties must be set, otherwise this call throws
            // NullReferenceException.
            llen = this.mapConnectionProperties.Encode(buffer, true);
            totalLen = (totalLen + llen);
            if (explicitTagging) {
                totalLen = (totalLen + 
                            buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, 
                                        totalLen));
            }
            return totalLen;
        }
        
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((this.mapConnectionProperties != null)) {
                this.mapConnectionProperties.Print(_out, "mapConnectionProperties", (_level + 1));
            }
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// Result record holding a single required INTEGER, iResult, followed by an optional extension.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AsnUserManagerConnectToDatabaseResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
        
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iResult;
        
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        
        public AsnUserManagerConnectToDatabaseResult() {
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        public AsnUserManagerConnectToDatabaseResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iResult_) {
            this.iResult = iResult_;
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        /// <summary>
        /// Wraps the plain value, so new AsnUserManagerConnectToDatabaseResult(0) holds an
        /// Asn1Integer of 0 with no extension.
        /// </summary>
        public AsnUserManagerConnectToDatabaseResult(long iResult_) {
            this.iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iResult_);
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        public void Init() {
            this.iResult = null;
            this.extElem1 = null;
        }
        
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int llen;
            llen = (explicitTagging ? 
                        this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                        implicitLength);
            this.Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext bc = 
                    new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, llen);
            Com.Garlabex.Asn1.Runtime.IntHolder elemLen;
            elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
            bool opt;
            // Requires a universal primitive INTEGER as the first component. Any other leading tag
            // throws Asn1MissingRequiredException.
            opt = bc.MatchElemTag(((short)(0)), 
                        ((short)(0)), 
                        2, 
                        elemLen, 
                        false);
            if (opt) {
                this.iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iResult.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Decode open extensions.
            if ((! (bc.Expired()))) {
                Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
                bool known;
                // For example, the content 02 01 00 02 01 01 fails here because a second INTEGER
                // follows iResult, whereas 02 01 00 followed by a component under any non-INTEGER
                // tag keeps that component as extElem1.
                known = nextTag.Equals(((short)(0)), 
                                           ((short)(0)), 
                                           2);
                if (known) {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while ((! (bc.Expired()))) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }
            if ((explicitTagging && (llen == -9999))) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        /// <summary>
        /// For an iResult of 0 with no extension, the integer encodes as 02 01 00 (3 bytes).
        /// Explicit tagging then adds 30 03, so the method returns 5.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            // Encode open extensions.
            if ((this.extElem1 != null)) {
                int openElemLen;
                openElemLen = this.extElem1.Encode(buffer, false);
                totalLen = (totalLen + openElemLen);
            }
            int llen;
            llen = this.iResult.Encode(buffer, true);
            totalLen = (totalLen + llen);
            if (explicitTagging) {
                totalLen = (totalLen + 
                            buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, 
                                        totalLen));
            }
            return totalLen;
        }
        
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((this.iResult != null)) {
                this.iResult.Print(_out, "iResult", (_level + 1));
            }
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// Argument record with one required AsnComputerProfile and an optional extension. It has the
    /// same shape and rules as the connect argument above.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AsnUserManagerCreateComputerProfileArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
        
        public AsnComputerProfile computerProfile;
        
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        
        public AsnUserManagerCreateComputerProfileArgument() {
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        public AsnUserManagerCreateComputerProfileArgument(AsnComputerProfile computerProfile_) {
            this.computerProfile = computerProfile_;
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        public void Init() {
            this.computerProfile = null;
            this.extElem1 = null;
        }
        
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int llen;
            llen = (explicitTagging ? 
                        this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                        implicitLength);
            this.Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext bc = 
                    new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, llen);
            Com.Garlabex.Asn1.Runtime.IntHolder elemLen;
            elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
            bool opt;
            // Checks only that a constructed universal SEQUENCE comes first. The profile's own
            // fields are validated by AsnComputerProfile.Decode.
            opt = bc.MatchElemTag(((short)(0)), 
                        ((short)(32)), 
                        16, 
                        elemLen, 
                        false);
            if (opt) {
                this.computerProfile = new AsnComputerProfile();
                this.computerProfile.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Decode open extensions.
            if ((! (bc.Expired()))) {
                Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
                bool known;
                // As in the other single-SEQUENCE records, a further SEQUENCE after the profile
                // raises Asn1SeqOrderException instead of starting the extension.
                known = nextTag.Equals(((short)(0)), 
                                           ((short)(32)), 
                                           16);
                if (known) {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while ((! (bc.Expired()))) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }
            if ((explicitTagging && (llen == -9999))) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            // Encode open extensions.
            if ((this.extElem1 != null)) {
                int openElemLen;
                openElemLen = this.extElem1.Encode(buffer, false);
                totalLen = (totalLen + openElemLen);
            }
            int llen;
            // computerProfile must be non-null. The extension bytes were written before it, so
            // they follow the profile in the output.
            llen = this.computerProfile.Encode(buffer, true);
            totalLen = (totalLen + llen);
            if (explicitTagging) {
                totalLen = (totalLen + 
                            buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, 
                                        totalLen));
            }
            return totalLen;
        }
        
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((this.computerProfile != null)) {
                this.computerProfile.Print(_out, "computerProfile", (_level + 1));
            }
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// Argument record with one required AsnGroupProfile and an optional extension, decoded and
    /// encoded with the same steps as the computer-profile argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AsnUserManagerCreateGroupProfileArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
        
        public AsnGroupProfile groupProfile;
        
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        
        public AsnUserManagerCreateGroupProfileArgument() {
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        public AsnUserManagerCreateGroupProfileArgument(AsnGroupProfile groupProfile_) {
            this.groupProfile = groupProfile_;
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        public void Init() {
            this.groupProfile = null;
            this.extElem1 = null;
        }
        
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int llen;
            llen = (explicitTagging ? 
                        this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                        implicitLength);
            this.Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext bc = 
                    new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, llen);
            Com.Garlabex.Asn1.Runtime.IntHolder elemLen;
            elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
            bool opt;
            opt = bc.MatchElemTag(((short)(0)), 
                        ((short)(32)), 
                        16, 
                        elemLen, 
                        false);
            if (opt) {
                // A new AsnGroupProfile is built on each decode, so a profile object assigned
                // before the call is not reused or changed.
                this.groupProfile = new AsnGroupProfile();
                this.groupProfile.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Decode open extensions.
            if ((! (bc.Expired()))) {
                Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
                bool known;
                // Rejects a second SEQUENCE here with Asn1SeqOrderException, the same rule as in
                // the computer-profile argument.
                known = nextTag.Equals(((short)(0)), 
                                           ((short)(32)), 
                                           16);
                if (known) {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while ((! (bc.Expired()))) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }
            if ((explicitTagging && (llen == -9999))) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            // Encode open extensions.
            if ((this.extElem1 != null)) {
                int openElemLen;
                openElemLen = this.extElem1.Encode(buffer, false);
                totalLen = (totalLen + openElemLen);
            }
            int llen;
            // groupProfile must be non-null here; a null field throws NullReferenceException.
            llen = this.groupProfile.Encode(buffer, true);
            totalLen = (totalLen + llen);
            if (explicitTagging) {
                totalLen = (totalLen + 
                            buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, 
                                        totalLen));
            }
            return totalLen;
        }
        
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((this.groupProfile != null)) {
                this.groupProfile.Print(_out, "groupProfile", (_level + 1));
            }
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// Argument record with one required AsnUserProfile and an optional extension, following the
    /// same decode, encode and print steps as the other profile arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AsnUserManagerCreateUserProfileArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
        
        public AsnUserProfile userProfile;
        
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        
        public AsnUserManagerCreateUserProfileArgument() {
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        public AsnUserManagerCreateUserProfileArgument(AsnUserProfile userProfile_) {
            this.userProfile = userProfile_;
            this.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        
        public void Init() {
            this.userProfile = null;
            this.extElem1 = null;
        }
        
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int llen;
            llen = (explicitTagging ? 
                        this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                        implicitLength);
            // Clears userProfile and extElem1 before reading, so a failed decode leaves them null,
            // or holding only what was read before the failure.
            this.Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext bc = 
                    new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, llen);
            Com.Garlabex.Asn1.Runtime.IntHolder elemLen;
            elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
            bool opt;
            opt = bc.MatchElemTag(((short)(0)), 
                        ((short)(32)), 
                        16, 
                        elemLen, 
                        false);
            if (opt) {
                this.userProfile = new AsnUserProfile();
                this.userProfile.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Decode open extensions.
            if ((! (bc.Expired()))) {
                Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
                bool known;
                // Only a constructed universal SEQUENCE counts as misplaced here. Any other tag
                // after the profile starts extElem1.
                known = nextTag.Equals(((short)(0)), 
                                           ((short)(32)), 
                                           16);
                if (known) {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while ((! (bc.Expired()))) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }
            if ((explicitTagging && (llen == -9999))) {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            // Encode open extensions.
            if ((this.extElem1 != null)) {
                int openElemLen;
                openElemLen = this.extElem1.Encode(buffer, false);
                totalLen = (totalLen + openElemLen);
            }
            int llen;
            // userProfile must be set. Its encoded length, including its own header, is added to
            // totalLen before this record's header is written.
            llen = this.userProfile.Encode(buffer, true);
            totalLen = (totalLen + llen);
            if (explicitTagging) {
                totalLen = (totalLen + 
                            buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, 
                                        totalLen));
            }
            return totalLen;
        }
        
        /// <summary>
        /// Prints userProfile and then extElem1 inside braces, omitting whichever of them is null.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((this.userProfile != null)) {
                this.userProfile.Print(_out, "userProfile", (_level + 1));
            }
            if ((this.extElem1 != null)) {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
