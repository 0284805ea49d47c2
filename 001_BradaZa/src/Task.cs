/*
 * Defines the BER message bodies for task operations: an add request and its result, a delegation
 * request and its empty result, two lookup requests that take find options, and a three-valued
 * delegation state. Each SEQUENCE type follows the same cycle. Decode resets the fields through
 * Init, matches the required components by universal tag in their declared order, rejects a
 * repeated root tag, and puts the remaining content into extElem1 as unknown extensions. Encode
 * writes the same parts in reverse and can prepend the SEQUENCE header. Nested types such as the
 * task entry and find options code themselves, so these classes only fix order and tags.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Request body for adding one task entry: a SEQUENCE whose only root component is taskEntry,
    /// which is itself a constructed SEQUENCE.
    /// </summary>
    public class AsnTaskAddEntryArgument : Asn1Type {
        public AsnTaskAddEntryArgument()
        {
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public AsnTaskAddEntryArgument(AsnNetDatabaseTask taskEntry_)
        {
            this.taskEntry = taskEntry_;

            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        /// <summary>
        /// Clears every field so a reused instance keeps nothing from an earlier decode; Decode
        /// calls it before reading anything.
        /// </summary>
        public void Init() {
            taskEntry = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // When explicitTagging is true, the outer SEQUENCE tag is matched here and its length
            // drives the context. When false, the caller has read the tag and supplies the content
            // length in implicitLength.
            int totalDecodedLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalDecodedLength);
            IntHolder elemLen = new IntHolder();

            // Tag (0, 32, 16) is the universal constructed SEQUENCE. The matched length is passed
            // on so that taskEntry decodes its contents without rereading the tag.
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                taskEntry = new AsnNetDatabaseTask();
                taskEntry.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Content left after the root component is extension data, but another SEQUENCE tag at
            // this point would be a duplicated root element, so it is rejected as an ordering
            // error.
            if (context.Expired() == false) {
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0, 32, 16)
                        )
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining element, whatever its tag, is added to extElem1 until the
                // context reports this SEQUENCE's content used up.
                while (context.Expired() == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            // An indefinite-length encoding ends with an end-of-contents marker, which is consumed
            // here so the buffer sits after this value; definite lengths need no terminator.
            if (explicitTagging && (totalDecodedLength == Asn1Const.INDEF_LEN)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes back to front, extensions first and then taskEntry, so the output reads taskEntry
        /// and then the extensions. With explicitTagging, the summed length becomes the SEQUENCE
        /// length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            // taskEntry is required and is used without a null check, so it must be set before
            // encoding.
            encodedLength = taskEntry.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        /// <summary>
        /// Writes the name and an opening brace, then each set field one level deeper, then the
        /// closing brace; null fields are skipped.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (taskEntry != null) taskEntry.Print(_out, "taskEntry", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }

        public AsnNetDatabaseTask taskEntry;
        public Asn1OpenExt extElem1;
    }
}
namespace BradaZa {
	 
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Result of adding a task: a required INTEGER result code followed by the UTF8String
    /// identifier given to the new task.
    /// </summary>
    public class AsnTaskAddEntryResult : Asn1Type {
        public AsnTaskAddEntryResult()
        {
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public AsnTaskAddEntryResult(Asn1Integer iResult_, Asn1UTF8String u8sAddedTaskID_)
        {
            this.iResult = iResult_;
            this.u8sAddedTaskID = u8sAddedTaskID_;

            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        /// <summary>
        /// Convenience constructor that wraps plain values in their ASN.1 types.
        /// </summary>
        public AsnTaskAddEntryResult(long iResult_, String u8sAddedTaskID_)
        {
            this.iResult = new Asn1Integer(iResult_);
            this.u8sAddedTaskID = new Asn1UTF8String(u8sAddedTaskID_);

            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public void Init() {
            iResult = null;
            u8sAddedTaskID = null;
            extElem1 = null;
        }

        /// <summary>
        /// Follows the single-component pattern but matches two root components, in order, before
        /// looking for extensions.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalDecodedLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalDecodedLength);
            IntHolder elemLen = new IntHolder();

            // The integer (universal tag 2) must come first and the UTF8String (universal tag 12)
            // second; if either is missing or they are swapped, a missing-required error is
            // thrown.
            if (context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sAddedTaskID = new Asn1UTF8String();
                u8sAddedTaskID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.Expired() == false) {
                Asn1Tag nextTag = buffer.PeekTag();
                // Either root tag appearing again after both components marks a duplicate or
                // misordered element, not an extension.
                if (nextTag.Equals(0, 0, 2) || nextTag.Equals(0, 0, 12)
                        )
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (context.Expired() == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            if (explicitTagging && (totalDecodedLength == Asn1Const.INDEF_LEN)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            // Encoded in reverse of decode order, the identifier before the result code, so the
            // output reads iResult, u8sAddedTaskID, then extensions. For example, iResult 0 takes
            // 3 bytes and a 4-character ASCII ID takes 6, giving content 9; with explicit tagging,
            // 11 is returned.
            encodedLength = u8sAddedTaskID.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = iResult.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Root fields print in declared order and extensions last, each indented one level
            // below the name.
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
            if (u8sAddedTaskID != null) u8sAddedTaskID.Print(_out, "u8sAddedTaskID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }

        public Asn1Integer iResult;
        public Asn1UTF8String u8sAddedTaskID;
        public Asn1OpenExt extElem1;
    }
}
namespace BradaZa {
	 
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Request to delegate tasks: a list of task IDs followed by a list of owners, both tagged as
    /// universal SEQUENCE.
    /// </summary>
    public class AsnTaskDelegateEntriesArgument : Asn1Type {
        public AsnTaskDelegateEntriesArgument()
        {
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public AsnTaskDelegateEntriesArgument(UTF8StringList u8slistTaskIDs_, UTF8StringList u8slistOwners_)
        {
            this.u8slistTaskIDs = u8slistTaskIDs_;
            this.u8slistOwners = u8slistOwners_;

            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public void Init() {
            u8slistTaskIDs = null;
            u8slistOwners = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalDecodedLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalDecodedLength);
            IntHolder elemLen = new IntHolder();

            // Both lists carry the same SEQUENCE tag, so position alone decides which is which:
            // the first match fills u8slistTaskIDs and the second fills u8slistOwners.
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                u8slistTaskIDs = new UTF8StringList();
                u8slistTaskIDs.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                u8slistOwners = new UTF8StringList();
                u8slistOwners.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.Expired() == false) {
                Asn1Tag nextTag = buffer.PeekTag();
                // A third SEQUENCE after both lists is rejected as an ordering error, so no
                // extension element here may start with a SEQUENCE tag.
                if (nextTag.Equals(0, 32, 16)
                        )
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (context.Expired() == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            if (explicitTagging && (totalDecodedLength == Asn1Const.INDEF_LEN)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            // Owners are written before task IDs because the buffer is filled back to front;
            // swapping these two steps would swap the lists as a decoder reads them.
            encodedLength = u8slistOwners.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8slistTaskIDs.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8slistTaskIDs != null) u8slistTaskIDs.Print(_out, "u8slistTaskIDs", _level + 1);
            if (u8slistOwners != null) u8slistOwners.Print(_out, "u8slistOwners", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }

        public UTF8StringList u8slistTaskIDs;
        public UTF8StringList u8slistOwners;
        public Asn1OpenExt extElem1;
    }
}
namespace BradaZa {
	 
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Result of delegation with no root components: its SEQUENCE body is either empty or holds
    /// only extension elements.
    /// </summary>
    public class AsnTaskDelegateEntriesResult : Asn1Type {
        public AsnTaskDelegateEntriesResult()
        {
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public void Init() {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalDecodedLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalDecodedLength);
            IntHolder elemLen = new IntHolder();

            // With no required fields to match, any content at all goes to extElem1. An empty body
            // leaves it null, and Encode then writes only the header, 2 bytes with explicit
            // tagging.
            if (context.Expired() == false) {
                extElem1 = new Asn1OpenExt();
                while (context.Expired() == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            if (explicitTagging && (totalDecodedLength == Asn1Const.INDEF_LEN)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }

        public Asn1OpenExt extElem1;
    }
}
namespace BradaZa {
	 
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Three-valued enumeration for the state of a delegation, using the consecutive values 0, 1
    /// and 2.
    /// </summary>
    public class AsnTaskDelegationState : Asn1Enumerated {

        public const int accepted = 0;
        public const int waiting = 1;
        public const int declined = 2;


        public AsnTaskDelegationState() {
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public AsnTaskDelegationState(int value_) : base(value_) { 
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey); 
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The base writes only the content; the tag header is added only for explicit tagging and
        /// is counted in the returned length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = base.Encode(buffer, false);

            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength(_TAG, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override string ToString() {
            // Values outside 0 to 2, such as 3, print as UNDEFINED and raise no error.
            switch (mValue) { 
                case accepted: return "accepted";
                case waiting: return "waiting";
                case declined: return "declined";
                default: return "UNDEFINED"; 
            }
        }
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
namespace BradaZa {
	 
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Lookup request with one required find-options SEQUENCE; it decodes and encodes by the same
    /// single-component pattern as the add-entry argument.
    /// </summary>
    public class AsnTaskGetEntriesArgument : Asn1Type {
        public AsnTaskGetEntriesArgument()
        {
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public AsnTaskGetEntriesArgument(AsnNetDatabaseTaskFindOptions findOptions_)
        {
            this.findOptions = findOptions_;

            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public void Init() {
            findOptions = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalDecodedLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalDecodedLength);
            IntHolder elemLen = new IntHolder();

            // The options must be the first element; any other first tag throws a missing-required
            // error.
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                findOptions = new AsnNetDatabaseTaskFindOptions();
                findOptions.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.Expired() == false) {
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0, 32, 16)
                        )
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Trailing elements after the options are gathered one by one into extElem1 until
                // the content length is used up.
                while (context.Expired() == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            if (explicitTagging && (totalDecodedLength == Asn1Const.INDEF_LEN)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            // findOptions is required and is dereferenced without a check, so a
            // default-constructed instance needs it set first.
            encodedLength = findOptions.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (findOptions != null) findOptions.Print(_out, "findOptions", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }

        public AsnNetDatabaseTaskFindOptions findOptions;
        public Asn1OpenExt extElem1;
    }
}
namespace BradaZa {
	 
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Same layout as the plain lookup request, but its single component decodes into the extended
    /// find-options type. On the wire both are just a SEQUENCE, so at this level the two cannot be
    /// told apart.
    /// </summary>
    public class AsnTaskGetEntriesExArgument : Asn1Type {
        public AsnTaskGetEntriesExArgument()
        {
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public AsnTaskGetEntriesExArgument(AsnNetDatabaseTaskFindOptionsEx findOptions_)
        {
            this.findOptions = findOptions_;

            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }
        public void Init() {
            findOptions = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalDecodedLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalDecodedLength);
            IntHolder elemLen = new IntHolder();

            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                findOptions = new AsnNetDatabaseTaskFindOptionsEx();
                findOptions.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // As in the other single-component requests, a repeated SEQUENCE tag after the options
            // is an ordering error, and other trailing elements become extensions.
            if (context.Expired() == false) {
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0, 32, 16)
                        )
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (context.Expired() == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            if (explicitTagging && (totalDecodedLength == Asn1Const.INDEF_LEN)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            // Written after any extensions so that the options come first in the output; the
            // summed length then feeds the optional SEQUENCE header.
            encodedLength = findOptions.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (findOptions != null) findOptions.Print(_out, "findOptions", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }

        public AsnNetDatabaseTaskFindOptionsEx findOptions;
        public Asn1OpenExt extElem1;
    }
}
