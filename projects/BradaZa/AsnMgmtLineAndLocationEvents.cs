/*
 * Defines three BER-encoded ASN.1 SEQUENCE types and one ENUMERATED type on the Com.Garlabex.Asn1
 * runtime. Each sequence class keeps its components as public runtime wrapper objects. Decode
 * resets every field through Init, then reads each required component in declared order. It
 * gathers any trailing unrecognised elements into an open extension. Encode writes the extension
 * and then the components in reverse order, because the encode buffer grows toward the front. The
 * enum class adds named power-of-two constants and maps single values back to their names for
 * Print.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Line event sequence: four UTF8String components, a BOOLEAN and an INTEGER, all required in
    /// this order, followed by optional extension elements.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtLineEventForAdmin : Asn1Type
    {
        /// <summary>
        /// Components are public and may be assigned directly; Encode dereferences all six root
        /// fields, so each must be non-null before encoding.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTAPILineID;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCallerIDTAPI;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCalledIDTAPI;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConnectedIDTAPI;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bOutBoundCall;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iCallState;
        /// <summary>
        /// Holds elements found after the six root components during Decode; it is null when there
        /// are none, and both typed constructors leave it null.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every component null; callers set the fields or call Decode before Encode.
        /// </summary>
        public AsnMgmtLineEventForAdmin()
        {
            // Every constructor in this file applies the same _rtkey value through SetKey; Init
            // does not touch it.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Stores the given wrapper objects by reference, so later changes to those objects show up
        /// in this instance.
        /// </summary>
        public AsnMgmtLineEventForAdmin(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTAPILineID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCallerIDTAPI_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCalledIDTAPI_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConnectedIDTAPI_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bOutBoundCall_, Com.Garlabex.Asn1.Runtime.Asn1Integer iCallState_)
        {
            this.u8sTAPILineID = u8sTAPILineID_;
            this.u8sCallerIDTAPI = u8sCallerIDTAPI_;
            this.u8sCalledIDTAPI = u8sCalledIDTAPI_;
            this.u8sConnectedIDTAPI = u8sConnectedIDTAPI_;
            this.bOutBoundCall = bOutBoundCall_;
            this.iCallState = iCallState_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps each plain value in a new runtime object, so the instance shares no component
        /// objects with the caller.
        /// </summary>
        public AsnMgmtLineEventForAdmin(string u8sTAPILineID_, string u8sCallerIDTAPI_, string u8sCalledIDTAPI_, string u8sConnectedIDTAPI_, bool bOutBoundCall_, long iCallState_)
        {
            this.u8sTAPILineID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTAPILineID_);
            this.u8sCallerIDTAPI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCallerIDTAPI_);
            this.u8sCalledIDTAPI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCalledIDTAPI_);
            this.u8sConnectedIDTAPI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConnectedIDTAPI_);
            this.bOutBoundCall = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bOutBoundCall_);
            this.iCallState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCallState_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Clears every component, including extElem1, so a reused instance keeps nothing from an
        /// earlier decode; Decode calls it before reading.
        /// </summary>
        public void Init()
        {
            u8sTAPILineID = null;
            u8sCallerIDTAPI = null;
            u8sCalledIDTAPI = null;
            u8sConnectedIDTAPI = null;
            bOutBoundCall = null;
            iCallState = null;
            extElem1 = null;
        }
        /// <summary>
        /// With explicitTagging, it first matches the SEQUENCE tag and takes the length from it;
        /// otherwise it uses implicitLength supplied by an enclosing type.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implTaggingLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // The context bounds reading to the sequence's length, so MatchElemTag and Expired
            // know where the contents end.
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, implTaggingLength);
            IntHolder _len = new IntHolder();
            // Tag (0,0,12) is universal class, primitive, number 12, the UTF8String tag; the
            // matched content length lands in _len and is handed to the component's Decode.
            if (_context.MatchElemTag(0, 0, 12, _len, false))
            {
                this.u8sTAPILineID = new Asn1UTF8String();
                this.u8sTAPILineID.Decode(buffer, true, _len.mValue);
            }
            else
            {
                // A missing or mismatched root component aborts the whole decode with no fallback;
                // fields already read before the throw stay set.
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 12, _len, false))
            {
                this.u8sCallerIDTAPI = new Asn1UTF8String();
                this.u8sCallerIDTAPI.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 12, _len, false))
            {
                this.u8sCalledIDTAPI = new Asn1UTF8String();
                this.u8sCalledIDTAPI.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 12, _len, false))
            {
                this.u8sConnectedIDTAPI = new Asn1UTF8String();
                this.u8sConnectedIDTAPI.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal tag 1 is BOOLEAN, so only a BOOLEAN element is accepted in this position.
            if (_context.MatchElemTag(0, 0, 1, _len, false))
            {
                this.bOutBoundCall = new Asn1Boolean();
                this.bOutBoundCall.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal tag 2 is INTEGER.
            if (_context.MatchElemTag(0, 0, 2, _len, false))
            {
                this.iCallState = new Asn1Integer();
                this.iCallState.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Anything left inside the sequence after the root components is treated as extension
            // data.
            if (!_context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                // A leftover element whose tag matches a root component type (UTF8String, BOOLEAN
                // or INTEGER) means components arrived out of order or repeated, so it is rejected
                // rather than stored as an extension.
                if (peekedTag.Equals(0, 0, 12) || peekedTag.Equals(0, 0, 1) || peekedTag.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                // Each DecodeComponent call consumes one element; the loop runs until the context
                // reports that the sequence length is used up.
                while (!_context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }
            // When explicit tagging produced the length value -9999, the closing end-of-contents
            // tag is matched here so the buffer is left positioned after this sequence.
            if (explicitTagging && implTaggingLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// The buffer is filled back to front, so components are written last to first and the
        /// SEQUENCE header comes last, once the content size is known; the return value is the
        /// total octet count written.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int reverseOctetsAdded = 0;
            if (this.extElem1 != null)
            {
                // Extension elements are encoded first so that they land after the root components
                // in the output, where Decode expects to find them.
                int totalCount = this.extElem1.Encode(buffer, false);
                reverseOctetsAdded += totalCount;
            }
            // Each component is encoded with its own universal tag (explicitTagging true), which
            // is what Decode's MatchElemTag calls expect to see.
            int count = this.iCallState.Encode(buffer, true);
            reverseOctetsAdded += count;
            count = this.bOutBoundCall.Encode(buffer, true);
            reverseOctetsAdded += count;
            count = this.u8sConnectedIDTAPI.Encode(buffer, true);
            reverseOctetsAdded += count;
            count = this.u8sCalledIDTAPI.Encode(buffer, true);
            reverseOctetsAdded += count;
            count = this.u8sCallerIDTAPI.Encode(buffer, true);
            reverseOctetsAdded += count;
            count = this.u8sTAPILineID.Encode(buffer, true);
            reverseOctetsAdded += count;
            if (explicitTagging)
            {
                // For example, contents totalling 7 octets get the header 30 07, adding 2 for a
                // result of 9; with explicitTagging false only the 7 content octets are returned,
                // for an enclosing type to tag.
                reverseOctetsAdded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, reverseOctetsAdded);
            }
            return reverseOctetsAdded;
        }
        /// <summary>
        /// Writes an indented block named _varName with each component one level deeper; null
        /// components, such as those before decoding, are skipped rather than printed.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.u8sTAPILineID != null)
            {
                this.u8sTAPILineID.Print(_out, "u8sTAPILineID", _level + 1);
            }
            if (this.u8sCallerIDTAPI != null)
            {
                this.u8sCallerIDTAPI.Print(_out, "u8sCallerIDTAPI", _level + 1);
            }
            if (this.u8sCalledIDTAPI != null)
            {
                this.u8sCalledIDTAPI.Print(_out, "u8sCalledIDTAPI", _level + 1);
            }
            if (this.u8sConnectedIDTAPI != null)
            {
                this.u8sConnectedIDTAPI.Print(_out, "u8sConnectedIDTAPI", _level + 1);
            }
            if (this.bOutBoundCall != null)
            {
                this.bOutBoundCall.Print(_out, "bOutBoundCall", _level + 1);
            }
            if (this.iCallState != null)
            {
                this.iCallState.Print(_out, "iCallState", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    /// <summary>
    /// ENUMERATED type whose named values are the single bits 1 through 131072, two to the power 0
    /// through 17, eighteen constants in all.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtLineForwardModeEnum : Asn1Enumerated
    {
        public const int eLINEFORWARDMODEUNCOND = 1;
        public const int eLINEFORWARDMODEUNCONDINTERNAL = 2;
        public const int eLINEFORWARDMODEUNCONDEXTERNAL = 4;
        public const int eLINEFORWARDMODEUNCONDSPECIFIC = 8;
        public const int eLINEFORWARDMODEBUSY = 16;
        public const int eLINEFORWARDMODEBUSYINTERNAL = 32;
        public const int eLINEFORWARDMODEBUSYEXTERNAL = 64;
        public const int eLINEFORWARDMODEBUSYSPECIFIC = 128;
        public const int eLINEFORWARDMODENOANSW = 256;
        public const int eLINEFORWARDMODENOANSWINTERNAL = 512;
        public const int eLINEFORWARDMODENOANSWEXTERNAL = 1024;
        public const int eLINEFORWARDMODENOANSWSPECIFIC = 2048;
        public const int eLINEFORWARDMODEBUSYNA = 4096;
        public const int eLINEFORWARDMODEBUSYNAINTERNAL = 8192;
        public const int eLINEFORWARDMODEBUSYNAEXTERNAL = 16384;
        public const int eLINEFORWARDMODEBUSYNASPECIFIC = 32768;
        public const int eLINEFORWARDMODEUNKNOWN = 65536;
        public const int eLINEFORWARDMODEUNAVAIL = 131072;
        public AsnMgmtLineForwardModeEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Passes value_ to the base class unchanged; nothing checks that it is one of the named
        /// constants.
        /// </summary>
        public AsnMgmtLineForwardModeEnum(int value_)
            : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Decoding is left entirely to Asn1Enumerated; this override adds no behaviour.
            base.Decode(buffer, explicitTagging, implicitLength);
        }
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Content is encoded without a tag. When explicitTagging is set, the universal
            // ENUMERATED tag and length are then prepended, so a caller using implicit tagging can
            // supply its own tag instead.
            int reverseOctetsAdded = base.Encode(buffer, false);
            if (explicitTagging)
            {
                reverseOctetsAdded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, reverseOctetsAdded);
            }
            return reverseOctetsAdded;
        }
        public override string ToString()
        {
            // Matches mValue against exactly one constant. A combined value such as 3 (1 plus 2),
            // 0, or any unlisted number falls to default and yields "UNDEFINED".
            switch (this.mValue)
            {
                case eLINEFORWARDMODEUNCOND:
                    return "eLINEFORWARDMODEUNCOND";

                case eLINEFORWARDMODEUNCONDINTERNAL:
                    return "eLINEFORWARDMODEUNCONDINTERNAL";

                case eLINEFORWARDMODEUNCONDEXTERNAL:
                    return "eLINEFORWARDMODEUNCONDEXTERNAL";

                case eLINEFORWARDMODEUNCONDSPECIFIC:
                    return "eLINEFORWARDMODEUNCONDSPECIFIC";

                case eLINEFORWARDMODEBUSY:
                    return "eLINEFORWARDMODEBUSY";

                case eLINEFORWARDMODEBUSYINTERNAL:
                    return "eLINEFORWARDMODEBUSYINTERNAL";

                case eLINEFORWARDMODEBUSYEXTERNAL:
                    return "eLINEFORWARDMODEBUSYEXTERNAL";

                case eLINEFORWARDMODEBUSYSPECIFIC:
                    return "eLINEFORWARDMODEBUSYSPECIFIC";

                case eLINEFORWARDMODENOANSW:
                    return "eLINEFORWARDMODENOANSW";

                case eLINEFORWARDMODENOANSWINTERNAL:
                    return "eLINEFORWARDMODENOANSWINTERNAL";

                case eLINEFORWARDMODENOANSWEXTERNAL:
                    return "eLINEFORWARDMODENOANSWEXTERNAL";

                case eLINEFORWARDMODENOANSWSPECIFIC:
                    return "eLINEFORWARDMODENOANSWSPECIFIC";

                case eLINEFORWARDMODEBUSYNA:
                    return "eLINEFORWARDMODEBUSYNA";

                case eLINEFORWARDMODEBUSYNAINTERNAL:
                    return "eLINEFORWARDMODEBUSYNAINTERNAL";

                case eLINEFORWARDMODEBUSYNAEXTERNAL:
                    return "eLINEFORWARDMODEBUSYNAEXTERNAL";

                case eLINEFORWARDMODEBUSYNASPECIFIC:
                    return "eLINEFORWARDMODEBUSYNASPECIFIC";

                case eLINEFORWARDMODEUNKNOWN:
                    return "eLINEFORWARDMODEUNKNOWN";

                case eLINEFORWARDMODEUNAVAIL:
                    return "eLINEFORWARDMODEUNAVAIL";

                default:
                    return "UNDEFINED";
            }
        }
        /// <summary>
        /// Prints a single line of the form name = label, using the ToString label rather than the
        /// numeric value.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
    /// <summary>
    /// Line state change sequence: a UTF8String, three INTEGERs and a second UTF8String, all
    /// required in this order, then optional extension elements.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtLineStateChangedArgument : Asn1Type
    {
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineID;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iOpenState;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iNumCalls;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iSipResponseCode;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sReasonPhrase;
        /// <summary>
        /// Extension elements found after the five root components; null when none were decoded.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        public AsnMgmtLineStateChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Stores the wrapper objects by reference and leaves extElem1 null.
        /// </summary>
        public AsnMgmtLineStateChangedArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iOpenState_, Com.Garlabex.Asn1.Runtime.Asn1Integer iNumCalls_, Com.Garlabex.Asn1.Runtime.Asn1Integer iSipResponseCode_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sReasonPhrase_)
        {
            this.u8sLineID = u8sLineID_;
            this.iOpenState = iOpenState_;
            this.iNumCalls = iNumCalls_;
            this.iSipResponseCode = iSipResponseCode_;
            this.u8sReasonPhrase = u8sReasonPhrase_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps each plain value in a new runtime object; extElem1 stays null.
        /// </summary>
        public AsnMgmtLineStateChangedArgument(string u8sLineID_, long iOpenState_, long iNumCalls_, long iSipResponseCode_, string u8sReasonPhrase_)
        {
            this.u8sLineID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLineID_);
            this.iOpenState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iOpenState_);
            this.iNumCalls = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNumCalls_);
            this.iSipResponseCode = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iSipResponseCode_);
            this.u8sReasonPhrase = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sReasonPhrase_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Resets all six fields to null; Decode calls it first so values from an earlier decode
        /// are cleared before reading.
        /// </summary>
        public void Init()
        {
            u8sLineID = null;
            iOpenState = null;
            iNumCalls = null;
            iSipResponseCode = null;
            u8sReasonPhrase = null;
            extElem1 = null;
        }
        /// <summary>
        /// Same decoding scheme as the line event type, with the tag order UTF8String, INTEGER,
        /// INTEGER, INTEGER, UTF8String.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implTaggingLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, implTaggingLength);
            IntHolder _len = new IntHolder();
            if (_context.MatchElemTag(0, 0, 12, _len, false))
            {
                this.u8sLineID = new Asn1UTF8String();
                this.u8sLineID.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // The three consecutive INTEGER components share tag 2 and are told apart only by
            // position, so their order on the wire decides which field each value fills.
            if (_context.MatchElemTag(0, 0, 2, _len, false))
            {
                this.iOpenState = new Asn1Integer();
                this.iOpenState.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 2, _len, false))
            {
                this.iNumCalls = new Asn1Integer();
                this.iNumCalls.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 2, _len, false))
            {
                this.iSipResponseCode = new Asn1Integer();
                this.iSipResponseCode.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_context.MatchElemTag(0, 0, 12, _len, false))
            {
                this.u8sReasonPhrase = new Asn1UTF8String();
                this.u8sReasonPhrase.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (!_context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                // Only UTF8String and INTEGER tags count as out of order here, since this sequence
                // has no BOOLEAN component.
                if (peekedTag.Equals(0, 0, 12) || peekedTag.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                while (!_context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }
            // Consumes the end-of-contents tag when explicit tagging yielded -9999, as in the line
            // event type.
            if (explicitTagging && implTaggingLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Writes the extension first and then u8sReasonPhrase back to u8sLineID, the reverse of
        /// decode order, because the buffer grows toward the front.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int reverseOctetsAdded = 0;
            if (this.extElem1 != null)
            {
                int totalCount = this.extElem1.Encode(buffer, false);
                reverseOctetsAdded += totalCount;
            }
            // All five root components must be non-null from here on, since each is dereferenced
            // without a check.
            int count = this.u8sReasonPhrase.Encode(buffer, true);
            reverseOctetsAdded += count;
            count = this.iSipResponseCode.Encode(buffer, true);
            reverseOctetsAdded += count;
            count = this.iNumCalls.Encode(buffer, true);
            reverseOctetsAdded += count;
            count = this.iOpenState.Encode(buffer, true);
            reverseOctetsAdded += count;
            count = this.u8sLineID.Encode(buffer, true);
            reverseOctetsAdded += count;
            if (explicitTagging)
            {
                reverseOctetsAdded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, reverseOctetsAdded);
            }
            return reverseOctetsAdded;
        }
        /// <summary>
        /// Prints non-null components one indent level deeper than the enclosing braces.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.u8sLineID != null)
            {
                this.u8sLineID.Print(_out, "u8sLineID", _level + 1);
            }
            if (this.iOpenState != null)
            {
                this.iOpenState.Print(_out, "iOpenState", _level + 1);
            }
            if (this.iNumCalls != null)
            {
                this.iNumCalls.Print(_out, "iNumCalls", _level + 1);
            }
            if (this.iSipResponseCode != null)
            {
                this.iSipResponseCode.Print(_out, "iSipResponseCode", _level + 1);
            }
            if (this.u8sReasonPhrase != null)
            {
                this.u8sReasonPhrase.Print(_out, "u8sReasonPhrase", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    /// <summary>
    /// Location change sequence: two required UTF8String components followed by optional extension
    /// elements.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtLocationChangedArgument : Asn1Type
    {
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID;
        /// <summary>
        /// Decoded and encoded as an ordinary UTF8String; nothing in this class computes or checks
        /// a checksum.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMD5CheckSum;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        public AsnMgmtLocationChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Stores both wrapper objects by reference; extElem1 stays null.
        /// </summary>
        public AsnMgmtLocationChangedArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMD5CheckSum_)
        {
            this.u8sLocationID = u8sLocationID_;
            this.u8sMD5CheckSum = u8sMD5CheckSum_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps both strings in new UTF8String objects; extElem1 stays null.
        /// </summary>
        public AsnMgmtLocationChangedArgument(string u8sLocationID_, string u8sMD5CheckSum_)
        {
            this.u8sLocationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocationID_);
            this.u8sMD5CheckSum = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sMD5CheckSum_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Clears both components and the extension before Decode refills them.
        /// </summary>
        public void Init()
        {
            u8sLocationID = null;
            u8sMD5CheckSum = null;
            extElem1 = null;
        }
        /// <summary>
        /// Reads the SEQUENCE header or uses implicitLength, then requires exactly two UTF8String
        /// elements in order.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implTaggingLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, implTaggingLength);
            IntHolder _len = new IntHolder();
            if (_context.MatchElemTag(0, 0, 12, _len, false))
            {
                this.u8sLocationID = new Asn1UTF8String();
                this.u8sLocationID.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Both components share tag 12, so the first UTF8String on the wire always becomes
            // u8sLocationID and the second u8sMD5CheckSum.
            if (_context.MatchElemTag(0, 0, 12, _len, false))
            {
                this.u8sMD5CheckSum = new Asn1UTF8String();
                this.u8sMD5CheckSum.Decode(buffer, true, _len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (!_context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                // A third UTF8String after the two root components is rejected as out of order
                // instead of being kept as an extension.
                if (peekedTag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                while (!_context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }
            // Consumes the end-of-contents tag when explicit tagging yielded -9999.
            if (explicitTagging && implTaggingLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Worked example: location "A" encodes as 0C 01 41, 3 octets, and checksum "BC" as 0C 02
        /// 42 43, 4 octets. The 7 content octets get header 30 07, so with explicitTagging the call
        /// returns 9.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int reverseOctetsAdded = 0;
            if (this.extElem1 != null)
            {
                int totalCount = this.extElem1.Encode(buffer, false);
                reverseOctetsAdded += totalCount;
            }
            int count = this.u8sMD5CheckSum.Encode(buffer, true);
            reverseOctetsAdded += count;
            count = this.u8sLocationID.Encode(buffer, true);
            reverseOctetsAdded += count;
            if (explicitTagging)
            {
                reverseOctetsAdded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, reverseOctetsAdded);
            }
            return reverseOctetsAdded;
        }
        /// <summary>
        /// Prints the two components and any extension inside braces, skipping null fields.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.u8sLocationID != null)
            {
                this.u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
            }
            if (this.u8sMD5CheckSum != null)
            {
                this.u8sMD5CheckSum.Print(_out, "u8sMD5CheckSum", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
