/*
 * Seven ASN.1 SEQUENCE types, each holding one required root component followed by an extension
 * area, with BER decode, encode and text-print routines. Decode reads an optional SEQUENCE header
 * and requires the root component under a fixed universal tag. It then rejects a repeat of that
 * tag and gathers every remaining element into an Asn1OpenExt. Encode runs the opposite way:
 * extension bytes first, then the root component, then the SEQUENCE header, and it returns the
 * total byte count. Print writes an indented, brace-delimited tree of whichever fields are
 * non-null.
 */
namespace BradaZa
{
    using System;
    using System.IO;

    using Com.Garlabex.Asn1.Runtime;
    /// <summary>
    /// A SEQUENCE with one required UTF8String followed by an extension area; Decode and Encode
    /// both assume the UTF8String is the first element.
    /// </summary>
    public class AsnMgmtGetLineGroupsArgument : Asn1Type
    {
        /// <summary>
        /// Required root component; it is null after Init or the parameterless constructor, and
        /// Encode dereferences it without a check, so it must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sLineSourceName;
        /// <summary>
        /// Every element after the root component in a decoded SEQUENCE lands here; Decode sets it
        /// to null when nothing follows the root, and Encode skips it when null.
        /// </summary>
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Every constructor in this file ends with the same SetKey call, taking _rtkey from
        /// _UC_Server_Access_Protocol_ManagementValues.
        /// </summary>
        public AsnMgmtGetLineGroupsArgument() { 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        /// <summary>
        /// Both value constructors set only the root component; the extension stays null, so
        /// encoding the new object gives a SEQUENCE with a single element.
        /// </summary>
        public AsnMgmtGetLineGroupsArgument(Asn1UTF8String u8sLineSourceName_) { 
          this.u8sLineSourceName = u8sLineSourceName_; 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        public AsnMgmtGetLineGroupsArgument(string u8sLineSourceName_) { 
          this.u8sLineSourceName = new Asn1UTF8String(u8sLineSourceName_); 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        /// <summary>
        /// Decode calls this first, so a reused instance never keeps values from an earlier decode;
        /// if Decode throws, the fields hold only what this attempt had reached.
        /// </summary>
        public void Init()
        {
            u8sLineSourceName = null;
            extElem1 = null;
        }

        // AsnMgmtGetLineGroupsArgument
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is read
            // from the buffer; otherwise the caller has consumed the tag and passes the contents
            // length as implicitLength.
            int sequenceLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // The context bounds the reads that follow to sequenceLength, so Expired() reports
            // when the SEQUENCE contents are used up.
            Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder();
            // (0, 0, 12) is universal class, primitive form, number 12, the UTF8String tag;
            // lenHolder receives the matched element's length, which is passed on to Decode. If
            // the first element has any other tag, Asn1MissingRequiredException is thrown.
            if (ctxt.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLineSourceName = new Asn1UTF8String();
                u8sLineSourceName.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Anything left in the SEQUENCE after the root component is treated as extension
            // content.
            if (!ctxt.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // A second UTF8String directly after the first counts as a repeated root component,
            // not an extension, so it is rejected as out of order; any other tag is accepted as
            // extension data.
            if (tag.Equals(0, 0, 12))
                throw new Asn1SeqOrderException();

            // Each pass moves one whole element into the open extension, in order, until the
            // context's length runs out; the element types are not checked.
            extElem1 = new Asn1OpenExt();
            while (!ctxt.Expired())
            {
            	extElem1.DecodeComponent(buffer);
            }
            } else
            	extElem1 = null;

            // -9999 is the length value for which an end-of-contents marker must follow the
            // contents (in BER, that marker closes an indefinite-length encoding); matching it
            // consumes the closing bytes, so the buffer is left just past this SEQUENCE.
            if (explicitTagging && sequenceLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // AsnMgmtGetLineGroupsArgument
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // BER needs the header before the contents but the header is encoded last here, so
            // parts are encoded in reverse of their wire order, from the back of the buffer
            // forward. This lets the SEQUENCE length be known when the header is written.
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null) {
                // false writes the stored extension elements without adding a tag of their own.
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // true makes the component write its own UTF8String tag and length in front of its
            // contents.
            encodedLen = u8sLineSourceName.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                // Example: "ab" with no extension gives 0C 02 61 62, which is four bytes; the
                // header 30 04 adds two, so 6 is returned. Without explicit tagging the method
                // returns 4 and the caller writes the outer tag.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        // AsnMgmtGetLineGroupsArgument
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // The name and an opening brace go at _level, each non-null field prints one level
            // deeper, and then the closing brace follows; null fields are left out rather than
            // printed empty.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sLineSourceName != null) u8sLineSourceName.Print(_out, "u8sLineSourceName", _level+1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end AsnMgmtGetLineGroupsArgument



    
    /// <summary>
    /// Same layout as the UTF8String classes, but the root component is a UTF8StringList matched
    /// under the constructed SEQUENCE tag.
    /// </summary>
    public class AsnMgmtGetLineGroupsResult : Asn1Type
    {
        /// <summary>
        /// Required root component; Encode calls it without a null check.
        /// </summary>
        public UTF8StringList u8slistLineGroups;
        public Asn1OpenExt extElem1;
        public AsnMgmtGetLineGroupsResult() { 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        public AsnMgmtGetLineGroupsResult(UTF8StringList u8slistLineGroups_) { 
          this.u8slistLineGroups = u8slistLineGroups_; 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public void Init()
        {
            u8slistLineGroups = null;
            extElem1 = null;
        }

        // AsnMgmtGetLineGroupsResult
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int sequenceLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder();
            // 32 is the constructed-form bit and 16 the universal SEQUENCE number, so the root
            // component must itself be a nested SEQUENCE; its length from lenHolder goes to
            // UTF8StringList.Decode.
            if (ctxt.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                u8slistLineGroups = new UTF8StringList();
                u8slistLineGroups.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!ctxt.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // The comparison uses the same SEQUENCE tag, so any extension element that starts with
            // a universal constructed SEQUENCE is rejected here, not only a second list.
            if (tag.Equals(0, 32, 16))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!ctxt.Expired())
            {
            	extElem1.DecodeComponent(buffer);
            }
            } else
            	extElem1 = null;

            if (explicitTagging && sequenceLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // AsnMgmtGetLineGroupsResult
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // The list writes its own SEQUENCE tag inside the outer one, so an explicit encoding
            // carries two nested SEQUENCE headers.
            encodedLen = u8slistLineGroups.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        // AsnMgmtGetLineGroupsResult
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // The list prints its own nested block one level below this one.
            if (u8slistLineGroups != null) u8slistLineGroups.Print(_out, "u8slistLineGroups", _level+1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end AsnMgmtGetLineGroupsResult



    
    /// <summary>
    /// Decoded, encoded and printed in the same way as AsnMgmtGetLineGroupsArgument, with the
    /// UTF8String root component named u8sLineSource.
    /// </summary>
    public class AsnMgmtGetLinesForSourceArgument : Asn1Type
    {
        /// <summary>
        /// Required root component; Encode dereferences it, so it must be set first.
        /// </summary>
        public Asn1UTF8String u8sLineSource;
        public Asn1OpenExt extElem1;
        public AsnMgmtGetLinesForSourceArgument() { 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        public AsnMgmtGetLinesForSourceArgument(Asn1UTF8String u8sLineSource_) { 
          this.u8sLineSource = u8sLineSource_; 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        /// <summary>
        /// The string form wraps the value in a new Asn1UTF8String; the extension stays null.
        /// </summary>
        public AsnMgmtGetLinesForSourceArgument(string u8sLineSource_) { 
          this.u8sLineSource = new Asn1UTF8String(u8sLineSource_); 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public void Init()
        {
            u8sLineSource = null;
            extElem1 = null;
        }

        // AsnMgmtGetLinesForSourceArgument
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int sequenceLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder();
            // Only a UTF8String may open the contents; any other first tag throws
            // Asn1MissingRequiredException.
            if (ctxt.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLineSource = new Asn1UTF8String();
                u8sLineSource.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!ctxt.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // A repeated UTF8String is rejected as out of order before any extension is collected.
            if (tag.Equals(0, 0, 12))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!ctxt.Expired())
            {
            	extElem1.DecodeComponent(buffer);
            }
            } else
            	extElem1 = null;

            // Consumes the end-of-contents marker only when the outer header was read here and its
            // length was the -9999 value.
            if (explicitTagging && sequenceLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // AsnMgmtGetLinesForSourceArgument
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            encodedLen = u8sLineSource.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                // Example: an empty string encodes as 0C 00; the header 30 02 is put in front, so
                // 4 is returned.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        // AsnMgmtGetLinesForSourceArgument
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // The field is skipped when null, so an unset root prints as an empty block.
            if (u8sLineSource != null) u8sLineSource.Print(_out, "u8sLineSource", _level+1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end AsnMgmtGetLinesForSourceArgument



    
    /// <summary>
    /// Same wire shape as AsnMgmtGetLinesForSourceArgument: one required UTF8String, then extension
    /// elements.
    /// </summary>
    public class AsnMgmtGetLineSourceDeviceIDsArgument : Asn1Type
    {
        public Asn1UTF8String u8sLineSource;
        public Asn1OpenExt extElem1;
        public AsnMgmtGetLineSourceDeviceIDsArgument() { 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        public AsnMgmtGetLineSourceDeviceIDsArgument(Asn1UTF8String u8sLineSource_) { 
          this.u8sLineSource = u8sLineSource_; 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        public AsnMgmtGetLineSourceDeviceIDsArgument(string u8sLineSource_) { 
          this.u8sLineSource = new Asn1UTF8String(u8sLineSource_); 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public void Init()
        {
            u8sLineSource = null;
            extElem1 = null;
        }

        // AsnMgmtGetLineSourceDeviceIDsArgument
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int sequenceLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder();
            // Universal primitive tag 12 (UTF8String) must come first, or
            // Asn1MissingRequiredException is thrown.
            if (ctxt.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLineSource = new Asn1UTF8String();
                u8sLineSource.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Only when bytes remain after the root component is extension handling entered;
            // otherwise extElem1 is set to null.
            if (!ctxt.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, 0, 12))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!ctxt.Expired())
            {
            	extElem1.DecodeComponent(buffer);
            }
            } else
            	extElem1 = null;

            // Matching EOC here keeps the buffer position correct for whatever the caller decodes
            // next.
            if (explicitTagging && sequenceLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // AsnMgmtGetLineSourceDeviceIDsArgument
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // Throws if u8sLineSource is null, because no check precedes this call.
            encodedLen = u8sLineSource.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        // AsnMgmtGetLineSourceDeviceIDsArgument
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sLineSource != null) u8sLineSource.Print(_out, "u8sLineSource", _level+1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end AsnMgmtGetLineSourceDeviceIDsArgument



    
    /// <summary>
    /// A result SEQUENCE whose root component is a SEQInteger matched under the constructed
    /// SEQUENCE tag (0, 32, 16), followed by extension elements.
    /// </summary>
    public class AsnMgmtGetLineSourceDeviceIDsResult : Asn1Type
    {
        /// <summary>
        /// Required; Decode throws Asn1MissingRequiredException when the first element is not a
        /// universal constructed SEQUENCE.
        /// </summary>
        public SEQInteger iListDeviceIDs;
        public Asn1OpenExt extElem1;
        public AsnMgmtGetLineSourceDeviceIDsResult() { 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        public AsnMgmtGetLineSourceDeviceIDsResult(SEQInteger iListDeviceIDs_) { 
          this.iListDeviceIDs = iListDeviceIDs_; 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public void Init()
        {
            iListDeviceIDs = null;
            extElem1 = null;
        }

        // AsnMgmtGetLineSourceDeviceIDsResult
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int sequenceLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder();
            // The nested SEQUENCE's length from lenHolder is handed to SEQInteger.Decode.
            if (ctxt.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                iListDeviceIDs = new SEQInteger();
                iListDeviceIDs.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!ctxt.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // An extension element that starts with a universal constructed SEQUENCE is rejected
            // as out of order, because it carries the same tag as the root component.
            if (tag.Equals(0, 32, 16))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!ctxt.Expired())
            {
            	extElem1.DecodeComponent(buffer);
            }
            } else
            	extElem1 = null;

            if (explicitTagging && sequenceLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // AsnMgmtGetLineSourceDeviceIDsResult
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // The SEQInteger writes its own SEQUENCE header, nested inside the outer one written
            // below.
            encodedLen = iListDeviceIDs.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        // AsnMgmtGetLineSourceDeviceIDsResult
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Prints the SEQInteger one level deeper, only when it is set.
            if (iListDeviceIDs != null) iListDeviceIDs.Print(_out, "iListDeviceIDs", _level+1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end AsnMgmtGetLineSourceDeviceIDsResult



    
    /// <summary>
    /// Same decode, encode and print logic as AsnMgmtGetLineGroupsResult, with the UTF8StringList
    /// root component named u8slistSources.
    /// </summary>
    public class AsnMgmtGetLineSourcesResult : Asn1Type
    {
        public UTF8StringList u8slistSources;
        public Asn1OpenExt extElem1;
        public AsnMgmtGetLineSourcesResult() { 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        public AsnMgmtGetLineSourcesResult(UTF8StringList u8slistSources_) { 
          this.u8slistSources = u8slistSources_; 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public void Init()
        {
            u8slistSources = null;
            extElem1 = null;
        }

        // AsnMgmtGetLineSourcesResult
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int sequenceLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder();
            // The root component must be a universal constructed SEQUENCE, or
            // Asn1MissingRequiredException is thrown.
            if (ctxt.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                u8slistSources = new UTF8StringList();
                u8slistSources.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!ctxt.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // A second constructed SEQUENCE right after the list throws Asn1SeqOrderException.
            if (tag.Equals(0, 32, 16))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!ctxt.Expired())
            {
            	extElem1.DecodeComponent(buffer);
            }
            } else
            	extElem1 = null;

            if (explicitTagging && sequenceLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // AsnMgmtGetLineSourcesResult
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // The list is encoded before the header, in keeping with the back-to-front order of
            // this buffer.
            encodedLen = u8slistSources.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        // AsnMgmtGetLineSourcesResult
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Both fields print only when non-null.
            if (u8slistSources != null) u8slistSources.Print(_out, "u8slistSources", _level+1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end AsnMgmtGetLineSourcesResult



    
    /// <summary>
    /// The only SEQUENCE in this file whose root component is an INTEGER (tag 0, 0, 2), followed by
    /// extension elements.
    /// </summary>
    public class AsnMgmtGetLineStatesArgument : Asn1Type
    {
        /// <summary>
        /// Required root component; Encode dereferences it without a check.
        /// </summary>
        public Asn1Integer iType;
        public Asn1OpenExt extElem1;
        public AsnMgmtGetLineStatesArgument() { 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        public AsnMgmtGetLineStatesArgument(Asn1Integer iType_) { 
          this.iType = iType_; 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        /// <summary>
        /// Takes a long and stores it in a new Asn1Integer; the extension stays null.
        /// </summary>
        public AsnMgmtGetLineStatesArgument(long iType_) { 
          this.iType = new Asn1Integer(iType_); 
          this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public void Init()
        {
            iType = null;
            extElem1 = null;
        }

        // AsnMgmtGetLineStatesArgument
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int sequenceLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder();
            // (0, 0, 2) is universal class, primitive form, number 2, the INTEGER tag.
            if (ctxt.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iType = new Asn1Integer();
                iType.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!ctxt.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // An extension may not begin with an INTEGER element, because it would be taken as a
            // repeated root component and rejected as out of order.
            if (tag.Equals(0, 0, 2))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!ctxt.Expired())
            {
            	extElem1.DecodeComponent(buffer);
            }
            } else
            	extElem1 = null;

            // Same end-of-contents handling as in the other Decode methods here.
            if (explicitTagging && sequenceLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // AsnMgmtGetLineStatesArgument
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // Example: iType = 5 encodes as 02 01 05; with explicit tagging 30 03 is put in front,
            // and 5 is returned.
            encodedLen = iType.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        // AsnMgmtGetLineStatesArgument
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Prints the integer one level deeper, only when it is set.
            if (iType != null) iType.Print(_out, "iType", _level+1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end AsnMgmtGetLineStatesArgument




}
