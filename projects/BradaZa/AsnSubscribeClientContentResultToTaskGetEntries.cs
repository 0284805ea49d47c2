/*
 * Models BER-encoded protocol messages: sequence types whose required components are followed by
 * an open extension, two enumerations and a real-valued time type. Each sequence's Decode
 * optionally consumes the outer SEQUENCE tag, then clears its fields with Init. It reads the
 * required components in fixed order, failing if any is missing, and collects every leftover
 * element into an Asn1OpenExt. Encode writes the same components in reverse order and adds the
 * SEQUENCE header last, once the content length is known, so field order in Decode and Encode must
 * stay mirrored. Print produces an indented, brace-delimited dump, and every constructor calls
 * SetKey with a module-level key.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// A SEQUENCE holding one required INTEGER revision followed by any number of extension
    /// elements. ComVisible(false) keeps the type out of COM exports.
    /// </summary>
    [ComVisible(false)]
    public class AsnSubscribeClientContentResult : Asn1Type {

        /// <summary>
        /// Required on the wire: Decode throws Asn1MissingRequiredException when it is absent, and
        /// Encode dereferences it without a null check, so it must be set before encoding.
        /// </summary>
        public Asn1Integer iRevision;
        /// <summary>
        /// Collects every element found after the root component. It is null when nothing followed,
        /// and Encode then writes nothing for it.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves both fields null, so iRevision has to be assigned before Encode is called.
        /// </summary>
        public AsnSubscribeClientContentResult()
        {
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnSubscribeClientContentResult(
            Asn1Integer iRevision_
        )
        {
            this.iRevision = iRevision_;
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Convenience form that wraps the raw number in a new Asn1Integer; for example, 7 becomes
        /// an Asn1Integer holding 7.
        /// </summary>
        public AsnSubscribeClientContentResult(
            long iRevision_
        )
        {
            this.iRevision = new Asn1Integer(iRevision_);
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Resets every component to null. Decode calls it first so values from an earlier decode
        /// into the same instance cannot survive.
        /// </summary>
        public void Init()
        {
            iRevision = null;
            extElem1 = null;
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength
        )
        {
            // With explicit tagging the outer SEQUENCE tag is matched here and its length
            // returned. Otherwise the caller has already handled the tag and passes the content
            // length.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // The context bounds reads to len bytes of content, so Expired reports when the
            // sequence body is used up.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();
            // Class 0, primitive form 0 and number 2 form the universal INTEGER tag. A first
            // element that is missing or carries another tag is a hard error.
            if (context.MatchElemTag((short)(0), (short)(0), 2, lenHolder, false))
            {
                iRevision = new Asn1Integer();
                iRevision.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Any content left after the root field is treated as extension data.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                // An element carrying the root INTEGER tag at this point is a repeated or
                // misplaced root field, not an extension, so it is rejected.
                if (tag.Equals((short)(0), (short)(0), 2))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining element, whatever its tag, is appended to the open extension
                // until the context's length runs out.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            // For a len of -9999 the code expects an end-of-contents marker after the body and
            // consumes it, leaving the buffer positioned after the sequence.
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written, including the SEQUENCE header when explicitTagging
        /// is true.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging
        ) {
            int totalLength = 0;
            int encLen;

            // Components go in the reverse of their decode order: extension first, then iRevision,
            // then the header that needs their summed length.
            if (extElem1 != null)
            {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }

            encLen = iRevision.Encode(buffer, true);
            totalLength += encLen;

            // Example: revision 7 encodes as 3 bytes (tag, length, one value byte), and the
            // SEQUENCE tag and one-byte length add 2, so 5 is returned.
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, each non-null field one level deeper,
        /// then the closing brace. Null fields are skipped rather than printed.
        /// </summary>
        public override void Print(
           TextWriter _out,
           string _varName,
           int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iRevision != null) {
                iRevision.Print(_out, "iRevision", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
       }

    } // AsnSubscribeClientContentResult

    /// <summary>
    /// An ENUMERATED type whose named values are distinct powers of two, from 1 through 16.
    /// </summary>
    [ComVisible(false)]
    public class AsnSupportedAgentStatesEnum : Asn1Enumerated {
        public const int eAGENTSTATELOGGEDOUT = 1;
        public const int eAGENTSTATELOGGEDINNOTREADY = 2;
        public const int eAGENTSTATELOGGEDINREADY = 4;
        public const int eAGENTSTATELOGGEDINBUSY = 8;
        public const int eAGENTSTATELOGGEDINWORKINGAFTERCALL = 16;

        public AsnSupportedAgentStatesEnum()
        {
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnSupportedAgentStatesEnum(int value_)
            : base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Decoding is left entirely to the base ENUMERATED logic, with the same tagging arguments.
        /// </summary>
        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength
        )
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The value is first written without its tag. The ENUMERATED tag and length are added only
        /// under explicit tagging, and their byte count is included in the returned total.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging
        ) {
            int totalLength =  base.Encode(buffer, false);
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(
                    Asn1Enumerated._TAG, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Maps mValue to a constant's name. Any other value, including a combination such as 6 (2
        /// and 4 together), yields UNDEFINED.
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case 1:
                    return "eAGENTSTATELOGGEDOUT";
                case 2:
                    return "eAGENTSTATELOGGEDINNOTREADY";
                case 4:
                    return "eAGENTSTATELOGGEDINREADY";
                case 8:
                    return "eAGENTSTATELOGGEDINBUSY";
                case 16:
                    return "eAGENTSTATELOGGEDINWORKINGAFTERCALL";
                default:
                    return "UNDEFINED";
            }
        }

        /// <summary>
        /// Prints a single line, for example "name = eAGENTSTATELOGGEDINREADY" for value 4.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    } // AsnSupportedAgentStatesEnum

    /// <summary>
    /// A REAL value type with no members of its own: decoding, encoding and printing come from
    /// Asn1Real, and the constructors only pass the value to the base and set the key.
    /// </summary>
    [ComVisible(false)]
    public class AsnSystemTime : Asn1Real {
        public AsnSystemTime()
        {
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public AsnSystemTime(double value_)
            : base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }


    } // AsnSystemTime

    /// <summary>
    /// A SEQUENCE carrying one required task entry, itself a constructed SEQUENCE, followed by
    /// optional extension elements.
    /// </summary>
    [ComVisible(false)]
    public class AsnTaskAddEntryArgument : Asn1Type {

        /// <summary>
        /// Required: decoding fails without it, and Encode dereferences it without a null check.
        /// </summary>
        public AsnNetDatabaseTask taskEntry;
        public Asn1OpenExt extElem1;

        public AsnTaskAddEntryArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public AsnTaskAddEntryArgument(
            AsnNetDatabaseTask taskEntry_
        )
        {
            this.taskEntry = taskEntry_;
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        /// <summary>
        /// Clears both fields; Decode relies on this so a reused instance starts empty.
        /// </summary>
        public void Init()
        {
            taskEntry = null;
            extElem1 = null;
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength
        )
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();
            // Class 0, constructed form 32 and number 16 form the universal SEQUENCE tag, which
            // the nested task entry must carry.
            if (context.MatchElemTag((short)(0), (short)(32), 16, lenHolder, false))
            {
                taskEntry = new AsnNetDatabaseTask();
                taskEntry.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                // A second SEQUENCE here would look like another task entry, so it is rejected as
                // out of order rather than kept as an extension.
                if (tag.Equals((short)(0), (short)(32), 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging
        ) {
            int totalLength = 0;
            int encLen;

            // Encoding order is the extension, then taskEntry, then the header, the mirror of the
            // decode order.
            if (extElem1 != null)
            {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }

            encLen = taskEntry.Encode(buffer, true);
            totalLength += encLen;

            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// Prints taskEntry and extElem1 one level deeper when present, between the name line and
        /// the closing brace.
        /// </summary>
        public override void Print(
           TextWriter _out,
           string _varName,
           int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (taskEntry != null) {
                taskEntry.Print(_out, "taskEntry", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
       }

    } // AsnTaskAddEntryArgument

    /// <summary>
    /// A SEQUENCE of a required INTEGER result and a required UTF8String id, in that order,
    /// followed by optional extensions.
    /// </summary>
    [ComVisible(false)]
    public class AsnTaskAddEntryResult : Asn1Type {

        public Asn1Integer iResult;
        public Asn1UTF8String u8sAddedTaskID;
        public Asn1OpenExt extElem1;

        public AsnTaskAddEntryResult()
        {
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public AsnTaskAddEntryResult(
            Asn1Integer iResult_,
            Asn1UTF8String u8sAddedTaskID_
        )
        {
            this.iResult = iResult_;
            this.u8sAddedTaskID = u8sAddedTaskID_;
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        /// <summary>
        /// Wraps the raw values; for example, (0, "abc") becomes an Asn1Integer of 0 and an
        /// Asn1UTF8String holding abc.
        /// </summary>
        public AsnTaskAddEntryResult(
            long iResult_,
            string u8sAddedTaskID_
        )
        {
            this.iResult = new Asn1Integer(iResult_);
            this.u8sAddedTaskID = new Asn1UTF8String(u8sAddedTaskID_);
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        /// <summary>
        /// Clears all three components before each decode.
        /// </summary>
        public void Init()
        {
            iResult = null;
            u8sAddedTaskID = null;
            extElem1 = null;
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength
        )
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag((short)(0), (short)(0), 2, lenHolder, false))
            {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Number 12 is the universal UTF8String tag. The id must directly follow the INTEGER,
            // or decoding throws.
            if (context.MatchElemTag((short)(0), (short)(0), 12, lenHolder, false))
            {
                u8sAddedTaskID = new Asn1UTF8String();
                u8sAddedTaskID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                // Either root tag appearing after both roots have been read is rejected, so
                // extension elements must use other tags.
                if (tag.Equals((short)(0), (short)(0), 2) || tag.Equals((short)(0), (short)(0), 12))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging
        ) {
            int totalLength = 0;
            int encLen;

            // Reverse of decode order: extension, then u8sAddedTaskID, then iResult. Swapping the
            // two root calls would put the id before the result on the wire, and Decode would then
            // fail.
            if (extElem1 != null)
            {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }

            encLen = u8sAddedTaskID.Encode(buffer, true);
            totalLength += encLen;

            encLen = iResult.Encode(buffer, true);
            totalLength += encLen;

            // The header length covers the extension and both roots. For example, 3 bytes of
            // INTEGER and 5 bytes of string give 8, plus 2 header bytes, so 10 is returned.
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(
           TextWriter _out,
           string _varName,
           int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iResult != null) {
                iResult.Print(_out, "iResult", _level + 1);
            }
            if (u8sAddedTaskID != null) {
                u8sAddedTaskID.Print(_out, "u8sAddedTaskID", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
       }

    } // AsnTaskAddEntryResult

    /// <summary>
    /// A SEQUENCE of two required string lists, task ids first and owners second, followed by
    /// optional extensions.
    /// </summary>
    [ComVisible(false)]
    public class AsnTaskDelegateEntriesArgument : Asn1Type {

        public UTF8StringList u8slistTaskIDs;
        public UTF8StringList u8slistOwners;
        public Asn1OpenExt extElem1;

        public AsnTaskDelegateEntriesArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public AsnTaskDelegateEntriesArgument(
            UTF8StringList u8slistTaskIDs_,
            UTF8StringList u8slistOwners_
        )
        {
            this.u8slistTaskIDs = u8slistTaskIDs_;
            this.u8slistOwners = u8slistOwners_;
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public void Init()
        {
            u8slistTaskIDs = null;
            u8slistOwners = null;
            extElem1 = null;
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength
        )
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();
            // Both lists carry the same SEQUENCE tag, so they are told apart only by position: the
            // first SEQUENCE read becomes the id list and the second the owner list.
            if (context.MatchElemTag((short)(0), (short)(32), 16, lenHolder, false))
            {
                u8slistTaskIDs = new UTF8StringList();
                u8slistTaskIDs.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A sequence holding only one list fails here with Asn1MissingRequiredException.
            if (context.MatchElemTag((short)(0), (short)(32), 16, lenHolder, false))
            {
                u8slistOwners = new UTF8StringList();
                u8slistOwners.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                // A third SEQUENCE after both lists counts as an order error, not as an extension.
                if (tag.Equals((short)(0), (short)(32), 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging
        ) {
            int totalLength = 0;
            int encLen;

            if (extElem1 != null)
            {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }

            // Owners are written before ids because Encode runs in reverse of decode order.
            // Swapping these two calls would swap the lists when decoded.
            encLen = u8slistOwners.Encode(buffer, true);
            totalLength += encLen;

            encLen = u8slistTaskIDs.Encode(buffer, true);
            totalLength += encLen;

            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(
           TextWriter _out,
           string _varName,
           int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8slistTaskIDs != null) {
                u8slistTaskIDs.Print(_out, "u8slistTaskIDs", _level + 1);
            }
            if (u8slistOwners != null) {
                u8slistOwners.Print(_out, "u8slistOwners", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
       }

    } // AsnTaskDelegateEntriesArgument

    /// <summary>
    /// A SEQUENCE with no root components: its content, if any, is all extension data, and an empty
    /// body decodes with extElem1 left null.
    /// </summary>
    [ComVisible(false)]
    public class AsnTaskDelegateEntriesResult : Asn1Type {

        public Asn1OpenExt extElem1;

        public AsnTaskDelegateEntriesResult()
        {
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength
        )
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();
            // Without root fields there is no order check, so every element, whatever its tag,
            // goes into extElem1.
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging
        ) {
            int totalLength = 0;
            int encLen;

            // With no extension, explicit tagging writes only a tag and a zero length, returning
            // 2; without explicit tagging the result is 0.
            if (extElem1 != null)
            {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }

            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// Prints only the brace pair when there is no extension.
        /// </summary>
        public override void Print(
           TextWriter _out,
           string _varName,
           int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
       }

    } // AsnTaskDelegateEntriesResult

    /// <summary>
    /// An ENUMERATED type with consecutive values 0, 1 and 2.
    /// </summary>
    [ComVisible(false)]
    public class AsnTaskDelegationState : Asn1Enumerated {
        public const int accepted = 0;
        public const int waiting = 1;
        public const int declined = 2;

        public AsnTaskDelegationState()
        {
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public AsnTaskDelegationState(int value_)
            : base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength
        )
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Same scheme as the other enumeration: the value is written without a tag, and the
        /// ENUMERATED header is added only under explicit tagging.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging
        ) {
            int totalLength =  base.Encode(buffer, false);
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(
                    Asn1Enumerated._TAG, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Values outside 0 to 2, such as 3 or -1, return UNDEFINED.
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case 0:
                    return "accepted";
                case 1:
                    return "waiting";
                case 2:
                    return "declined";
                default:
                    return "UNDEFINED";
            }
        }

        /// <summary>
        /// Prints a single line such as "name = waiting" for value 1.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    } // AsnTaskDelegationState

    /// <summary>
    /// A SEQUENCE wrapping one required find-options value, itself tagged as a SEQUENCE, followed
    /// by optional extensions.
    /// </summary>
    [ComVisible(false)]
    public class AsnTaskGetEntriesArgument : Asn1Type {

        public AsnNetDatabaseTaskFindOptions findOptions;
        public Asn1OpenExt extElem1;

        public AsnTaskGetEntriesArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public AsnTaskGetEntriesArgument(
            AsnNetDatabaseTaskFindOptions findOptions_
        )
        {
            this.findOptions = findOptions_;
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public void Init()
        {
            findOptions = null;
            extElem1 = null;
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength
        )
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();
            // The find options must come first and carry the constructed SEQUENCE tag, or
            // Asn1MissingRequiredException is thrown.
            if (context.MatchElemTag((short)(0), (short)(32), 16, lenHolder, false))
            {
                findOptions = new AsnNetDatabaseTaskFindOptions();
                findOptions.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                // Another SEQUENCE after the options is rejected as out of order.
                if (tag.Equals((short)(0), (short)(32), 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging
        ) {
            int totalLength = 0;
            int encLen;

            if (extElem1 != null)
            {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }

            // findOptions must be non-null, since it is dereferenced without a check. It is
            // written after any extension and before the header.
            encLen = findOptions.Encode(buffer, true);
            totalLength += encLen;

            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(
           TextWriter _out,
           string _varName,
           int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (findOptions != null) {
                findOptions.Print(_out, "findOptions", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
       }

    } // AsnTaskGetEntriesArgument

    /// <summary>
    /// Same layout as AsnTaskGetEntriesArgument, but its single root field is the extended
    /// find-options type. Outer and inner tags are both universal SEQUENCE in either type, so the
    /// caller must know which type to decode.
    /// </summary>
    [ComVisible(false)]
    public class AsnTaskGetEntriesExArgument : Asn1Type {

        public AsnNetDatabaseTaskFindOptionsEx findOptions;
        public Asn1OpenExt extElem1;

        public AsnTaskGetEntriesExArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public AsnTaskGetEntriesExArgument(
            AsnNetDatabaseTaskFindOptionsEx findOptions_
        )
        {
            this.findOptions = findOptions_;
            this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public void Init()
        {
            findOptions = null;
            extElem1 = null;
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength
        )
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();
            // The nested options must lead the content; any other first element, or an empty body,
            // throws.
            if (context.MatchElemTag((short)(0), (short)(32), 16, lenHolder, false))
            {
                findOptions = new AsnNetDatabaseTaskFindOptionsEx();
                findOptions.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                // A second SEQUENCE-tagged element is an order error rather than an extension.
                if (tag.Equals((short)(0), (short)(32), 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging
        ) {
            int totalLength = 0;
            int encLen;

            if (extElem1 != null)
            {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }

            // Must be set before encoding; a null value is not skipped the way a null extension
            // is.
            encLen = findOptions.Encode(buffer, true);
            totalLength += encLen;

            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// Prints findOptions and extElem1 one level deeper when present, skipping null fields.
        /// </summary>
        public override void Print(
           TextWriter _out,
           string _varName,
           int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (findOptions != null) {
                findOptions.Print(_out, "findOptions", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
       }

    } // AsnTaskGetEntriesExArgument
}
