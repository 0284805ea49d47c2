/*
 * Encodes, decodes and prints BER data for eight ASN.1 types: two SEQUENCE OF lists, three
 * ENUMERATED types whose integer constants ToString turns into their names, and three SEQUENCE
 * argument types with required fields, one optional field in one of them, and an open extension.
 * AsnJournalEntryChangedListArgument holds an AsnJournalEntryChangedList, which holds
 * AsnJournalEntryChangedArgument elements, so decoding and encoding recurse through these types.
 * The list and argument Decode methods take the content length from the SEQUENCE header or from
 * implicitLength, read components through a decode context until it is used up, and then consume
 * the end-of-contents marker when the length was indefinite. Every Encode writes content last to
 * first and adds a tag and length only after the content length is known, returning the total byte
 * count.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Collections;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// SEQUENCE OF AsnIntegerPair, kept as a plain array that Decode rebuilds and that Encode and
    /// Print read.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnIntegerPairList : Asn1Type
    {
        /// <summary>
        /// Null until set by a constructor or by Decode; Encode reads elements.Length, so it must
        /// be set before encoding, while Print skips a null array.
        /// </summary>
        public AsnIntegerPair[] elements;

        public AsnIntegerPairList()
        {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }
        /// <summary>
        /// Creates numRecords empty slots; each slot must be filled before Encode, which calls
        /// Encode on every element.
        /// </summary>
        public AsnIntegerPairList(int numRecords)
        {
            this.elements = new AsnIntegerPair[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /// <summary>
        /// Keeps the caller's array as it is rather than making its own array.
        /// </summary>
        public AsnIntegerPairList(AsnIntegerPair[] elements_)
        {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /// <summary>
        /// Replaces elements with whatever the input holds; an empty SEQUENCE gives a zero-length
        /// array rather than null.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is matched and its length is returned, which
            // is BYTECOUNT_INDEFINITE for the indefinite form; otherwise an enclosing type has
            // already read the header and passes the length in.
            int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // The element count is not known in advance, so decoded elements are collected in a
            // growable list and copied into an array afterwards.
            ArrayList listElements = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);

            // Expired ends the loop once the enclosing content is used up, so every remaining
            // component is taken as one more element.
            while (!context.Expired())
            {
                AsnIntegerPair element = new AsnIntegerPair();

                // Each element carries its own SEQUENCE header, hence explicit tagging and a
                // length of 0 that the element reads for itself.
                element.Decode(buffer, true, 0);
                listElements.Add(element);
            }

            elements = new AsnIntegerPair[listElements.Count];
            Asn1Util.ToArray(listElements, elements);
            // An indefinite-length SEQUENCE ends with an end-of-contents marker that the loop does
            // not consume, so it is matched here; with a definite length there is no marker.
            if (explicitTagging && tlvByteCount == BYTECOUNT_INDEFINITE)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Example: two elements of 5 and 7 bytes give 12 content bytes; the SEQUENCE tag and a
        /// one-byte short-form length add 2, so 14 is returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;

            // Elements are written from last to first, and the header after them, so that they
            // come out in order when the buffer is filled from its end.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                int len = elements[i].Encode(buffer, true);
                encodedLength += len;
            }

            if (explicitTagging)
            {

                // The header is added only when the caller wants this type's own tag; with
                // implicit tagging the caller writes its own tag around the returned content
                // length.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Writes no braces of its own and does not raise the indent level; each element prints at
        /// the caller's level under the name varName[i].
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            {
                if (elements != null)
                    for (int i = 0; i < elements.Length; i++)
                    {
                        string _newvarName = _varName + "[" + i.ToString() + "]";
                        elements[i].Print(_out, _newvarName, _level);
                    }
            }
        }

    }
    /// <summary>
    /// ENUMERATED type for a protocol value; the constants name the known values and any other
    /// integer is still stored and encoded.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnInterfaceProtocolEnum : Asn1Enumerated
    {
        /// <summary>
        /// -1 is a named value here, so ToString gives its constant name for it and not
        /// "UNDEFINED".
        /// </summary>
        public const int ePROTOCOLUNDEF = -1;
        public const int ePROTOCOLTCP = 0;
        public const int ePROTOCOLSTARTTLSOPTIONAL = 1;
        public const int ePROTOCOLSTARTTLSMANDATORY = 2;
        public const int ePROTOCOLTLS = 3;
        public const int ePROTOCOLTLSFILECERT = 4;
        public const int ePROTOCOLUDP = 5;
        public const int ePROTOCOLMTLS = 6;

        public AsnInterfaceProtocolEnum() : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnInterfaceProtocolEnum(int value_) : base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Adds no checks, so values outside the listed constants decode without error.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)

        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Encodes the content untagged and then adds the type's own _TAG only when explicit
        /// tagging is asked for, so a caller using implicit tagging can write its own tag instead.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int sizeOflElem = base.Encode(buffer, false);
            if (explicitTagging)
                sizeOflElem += buffer.EncodeTagAndLength(_TAG, sizeOflElem);
            return sizeOflElem;
        }

        /// <summary>
        /// Maps the stored value to the matching constant name, for example 3 gives "ePROTOCOLTLS".
        /// </summary>
        public override String ToString()
        {
            int val = (int)mValue;
            switch (val)
            {
                case ePROTOCOLUNDEF: return "ePROTOCOLUNDEF"; //0xffffffff
                case ePROTOCOLTCP: return "ePROTOCOLTCP";
                case ePROTOCOLSTARTTLSOPTIONAL: return "ePROTOCOLSTARTTLSOPTIONAL";
                case ePROTOCOLSTARTTLSMANDATORY: return "ePROTOCOLSTARTTLSMANDATORY";
                case ePROTOCOLTLS: return "ePROTOCOLTLS";
                case ePROTOCOLTLSFILECERT: return "ePROTOCOLTLSFILECERT";
                case ePROTOCOLUDP: return "ePROTOCOLUDP";
                case ePROTOCOLMTLS: return "ePROTOCOLMTLS";
            }
            // Any value not listed, such as 7 or -2, falls through to "UNDEFINED".
            return "UNDEFINED";
        }

        /// <summary>
        /// Print output relies on ToString, so unknown values show as "UNDEFINED".
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + this.ToString());
        }

    }
    /// <summary>
    /// ENUMERATED type for an interface status, with the same encode, decode and print pattern as
    /// the protocol enum.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnInterfaceStatusEnum : Asn1Enumerated
    {
        public const int eINTERFACESTATUSUNDEF = -1;
        public const int eINTERFACESTATUSNOTINITIALIZED = 0;
        public const int eINTERFACESTATUSFAILED = 1;
        public const int eINTERFACESTATUSCERTERROR = 2;
        /// <summary>
        /// The named values jump from 2 to 5; 3 and 4 have no constant, so ToString returns
        /// "UNDEFINED" for them.
        /// </summary>
        public const int eINTERFACESTATUSOPEN = 5;

        public AsnInterfaceStatusEnum() : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnInterfaceStatusEnum(int value_) : base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)

        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int sizeOflElem = base.Encode(buffer, false);
            if (explicitTagging)
                sizeOflElem += buffer.EncodeTagAndLength(_TAG, sizeOflElem);
            return sizeOflElem;
        }

        public override String ToString()
        {
            int val = (int)mValue;
            switch (val)
            {
                case eINTERFACESTATUSUNDEF: return "eINTERFACESTATUSUNDEF"; //0xffffffff
                case eINTERFACESTATUSNOTINITIALIZED: return "eINTERFACESTATUSNOTINITIALIZED";
                case eINTERFACESTATUSFAILED: return "eINTERFACESTATUSFAILED";
                case eINTERFACESTATUSCERTERROR: return "eINTERFACESTATUSCERTERROR";
                case eINTERFACESTATUSOPEN: return "eINTERFACESTATUSOPEN";
            }
            return "UNDEFINED";
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + this.ToString());
        }

    }
    /// <summary>
    /// ENUMERATED type for an interface kind, with the same encode, decode and print pattern as the
    /// other two enums.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnInterfaceTypeEnum : Asn1Enumerated
    {
        public const int eINTERFACETYPEUNDEF = -1;
        public const int eINTERFACETYPEADMIN = 0;
        public const int eINTERFACETYPECLIENT = 1;
        public const int eINTERFACETYPETSP = 2;
        public const int eINTERFACETYPEHTTP = 3;
        public const int eINTERFACETYPEHTTPS = 4;
        public const int eINTERFACETYPELDAP = 5;
        public const int eINTERFACETYPELDAPS = 6;
        public const int eINTERFACETYPEHTTPNODEJS = 7;
        public const int eINTERFACETYPEHTTPSNODEJS = 8;
        public const int eINTERFACETYPESIPREGISTRAR = 9;
        public const int eINTERFACETYPESIPFEDERATION = 10;
        /// <summary>
        /// Named values run without gaps from -1 to 11; ToString returns "UNDEFINED" for anything
        /// outside that range.
        /// </summary>
        public const int eINTERFACETYPEXMPPFEDERATION = 11;

        public AsnInterfaceTypeEnum() : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnInterfaceTypeEnum(int value_) : base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)

        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int sizeOflElem = base.Encode(buffer, false);
            if (explicitTagging)
                sizeOflElem += buffer.EncodeTagAndLength(_TAG, sizeOflElem);
            return sizeOflElem;
        }

        public override String ToString()
        {
            int val = (int)mValue;
            switch (val)
            {
                case eINTERFACETYPEUNDEF: return "eINTERFACETYPEUNDEF"; //0xffffffff
                case eINTERFACETYPEADMIN: return "eINTERFACETYPEADMIN";
                case eINTERFACETYPECLIENT: return "eINTERFACETYPECLIENT";
                case eINTERFACETYPETSP: return "eINTERFACETYPETSP";
                case eINTERFACETYPEHTTP: return "eINTERFACETYPEHTTP";
                case eINTERFACETYPEHTTPS: return "eINTERFACETYPEHTTPS";
                case eINTERFACETYPELDAP: return "eINTERFACETYPELDAP";
                case eINTERFACETYPELDAPS: return "eINTERFACETYPELDAPS";
                case eINTERFACETYPEHTTPNODEJS: return "eINTERFACETYPEHTTPNODEJS";
                case eINTERFACETYPEHTTPSNODEJS: return "eINTERFACETYPEHTTPSNODEJS";
                case eINTERFACETYPESIPREGISTRAR: return "eINTERFACETYPESIPREGISTRAR";
                case eINTERFACETYPESIPFEDERATION: return "eINTERFACETYPESIPFEDERATION";
                case eINTERFACETYPEXMPPFEDERATION: return "eINTERFACETYPEXMPPFEDERATION";
            }
            return "UNDEFINED";
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + this.ToString());
        }

    }
    /// <summary>
    /// SEQUENCE of a required INTEGER, a required SEQUENCE, an optional SEQUENCE and an open
    /// extension that collects any further components.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnJournalEntryChangedArgument : Asn1Type
    {
        /// <summary>
        /// Required; Decode throws if it is missing and Encode calls it without a null check.
        /// </summary>
        public Asn1Integer iFlags;
        /// <summary>
        /// Required, like iFlags.
        /// </summary>
        public AsnNetDatabaseJournal journalEntry;
        /// <summary>
        /// Optional; when null, Encode leaves it out and Print skips it.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Holds unrecognised trailing components so they survive a decode and re-encode; null when
        /// there were none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnJournalEntryChangedArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Sets the three root fields; extElem1 stays null, so nothing is written for the
        /// extension.
        /// </summary>
        public AsnJournalEntryChangedArgument(Asn1Integer iFlags_,
                                              AsnNetDatabaseJournal journalEntry_,
                                              AsnOptionalParameters optionalParams_)
        {
            this.iFlags = iFlags_;
            this.journalEntry = journalEntry_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Leaves optionalParams null, so it is left out on encode.
        /// </summary>
        public AsnJournalEntryChangedArgument(Asn1Integer iFlags_,
                                              AsnNetDatabaseJournal journalEntry_)
        {
            this.iFlags = iFlags_;
            this.journalEntry = journalEntry_;
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Convenience overload that wraps a plain long in an Asn1Integer.
        /// </summary>
        public AsnJournalEntryChangedArgument(long iFlags_,
                                              AsnNetDatabaseJournal journalEntry_,
                                              AsnOptionalParameters optionalParams_)
        {
            this.iFlags = new Asn1Integer(iFlags_);
            this.journalEntry = journalEntry_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Long overload without optionalParams, which stays null and is therefore omitted.
        /// </summary>
        public AsnJournalEntryChangedArgument(long iFlags_,
                                              AsnNetDatabaseJournal journalEntry_)
        {
            this.iFlags = new Asn1Integer(iFlags_);
            this.journalEntry = journalEntry_;
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        /// <summary>
        /// Clears all fields so a reused object keeps nothing from an earlier decode.
        /// </summary>
        public void Init()
        {
            this.iFlags = null;
            this.journalEntry = null;
            this.optionalParams = null;
            this.extElem1 = null;
        }
        /// <summary>
        /// Components must appear in declaration order; a missing required one raises
        /// Asn1MissingRequiredException and a root tag after the last root component raises
        /// Asn1SeqOrderException.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Called before reading so that fields left unset by this decode are null and not
            // stale.
            this.Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder elemLen = new IntHolder();
            /* iFlags - required */
            if (context.MatchElemTag((short)0, (short)0, 2, elemLen, false))
            { /* [0][0][2] - primitive */
                // Matched as universal class, primitive, tag number 2, which is the INTEGER tag.
                iFlags = new Asn1Integer();
                iFlags.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                // Without iFlags the SEQUENCE is rejected here, before any other component is
                // read.
                throw new Asn1MissingRequiredException(buffer);
            }
            /* journalEntry */
            if (context.MatchElemTag((short)0, (short)32, 16, elemLen, false))
            { /* [0][32][16] - constructed */
                // Matched as a constructed universal SEQUENCE, tag number 16.
                journalEntry = new AsnNetDatabaseJournal();
                journalEntry.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // optionalParams has the same SEQUENCE tag as journalEntry, so it can only be told
            // apart by position: the first SEQUENCE is always journalEntry and a second one, if
            // present, is optionalParams.
            if (context.MatchElemTag((short)0, (short)32, 16, elemLen, false))
            { /* [0][32][16] - constructed */
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, elemLen.mValue);
            }

            // Anything left after the root components belongs to the extension.
            if (!context.Expired())
            {
                // Peeks without consuming, so the extension decoder can still read the same
                // component.
                Asn1Tag peekedTag = buffer.PeekTag();
                if (peekedTag.Equals((short)0, (short)0, 2) ||
                    peekedTag.Equals((short)0, (short)32, 16))
                {
                    // An INTEGER or SEQUENCE here would be a root component out of place, for
                    // example a third SEQUENCE after journalEntry and optionalParams, so it is
                    // rejected instead of being taken as an extension.
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining component up to the end of the content goes into the one open
                // extension holder.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // Consumes the end-of-contents marker of an indefinite-length encoding, as in the list
            // decoders.
            if (explicitTagging && tlvByteCount == BYTECOUNT_INDEFINITE)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Throws if iFlags or journalEntry is null, since both are encoded without a check.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int enclen;

            // The extension is written first because the buffer is filled from its end, which
            // leaves it last in the output; it is written without a tag of its own.
            if (extElem1 != null)
            {
                encodedLength += extElem1.Encode(buffer, false);
            }

            // Written before journalEntry for the same reason, so on the wire it follows
            // journalEntry, in the order Decode expects.
            if (optionalParams != null)
            {
                enclen = optionalParams.Encode(buffer, true); /* [32][16] */
                encodedLength += enclen;
            }

            enclen = journalEntry.Encode(buffer, true); /* [32][16] */
            encodedLength += enclen;

            // Written last, so it comes first on the wire, where Decode looks for the required
            // INTEGER.
            enclen = iFlags.Encode(buffer, true); /* [0][2] */
            encodedLength += enclen;

            if (explicitTagging)
            {

                // Example: iFlags of 3 bytes plus journalEntry of 20 bytes gives 23, plus 2 for
                // the SEQUENCE tag and length returns 25.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Prints the fields inside braces one level deeper, skipping any that are null.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (iFlags != null)
            {
                iFlags.Print(_out, "iFlags", _level + 1);
            }
            if (journalEntry != null)
            {
                journalEntry.Print(_out, "journalEntry", _level + 1);
            }
            if (optionalParams != null)
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }

    }
    /// <summary>
    /// SEQUENCE OF AsnJournalEntryChangedArgument, decoded and encoded the same way as
    /// AsnIntegerPairList.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnJournalEntryChangedList : Asn1Type
    {
        /// <summary>
        /// Must be non-null before Encode; Decode replaces it with a new array each time.
        /// </summary>
        public AsnJournalEntryChangedArgument[] elements;

        public AsnJournalEntryChangedList()
        {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        public AsnJournalEntryChangedList(int numRecords)
        {
            this.elements = new AsnJournalEntryChangedArgument[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public AsnJournalEntryChangedList(AsnJournalEntryChangedArgument[] elements_)
        {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Each element is a complete SEQUENCE with its own header, so it is decoded with explicit
        /// tagging; an empty list yields a zero-length array.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            ArrayList listElements = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);

            while (!context.Expired())
            {
                AsnJournalEntryChangedArgument element = new AsnJournalEntryChangedArgument();

                // The element reads its own tag and length, so the 0 passed here is not used as a
                // length.
                element.Decode(buffer, true, 0);
                listElements.Add(element);
            }

            elements = new AsnJournalEntryChangedArgument[listElements.Count];
            Asn1Util.ToArray(listElements, elements);
            if (explicitTagging && tlvByteCount == BYTECOUNT_INDEFINITE)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Returns content bytes plus, with explicit tagging, the SEQUENCE header bytes.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;

            // Reverse order keeps the first element first in the output.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                int len = elements[i].Encode(buffer, true);
                encodedLength += len;
            }

            if (explicitTagging)
            {

                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Prints each element at the caller's level as varName[i], with no enclosing braces.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            {
                if (elements != null)
                    for (int i = 0; i < elements.Length; i++)
                    {
                        string _newvarName = _varName + "[" + i.ToString() + "]";
                        elements[i].Print(_out, _newvarName, _level);
                    }
            }
        }

    }
    /// <summary>
    /// SEQUENCE of a required INTEGER and a required nested list, followed by an optional open
    /// extension.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnJournalEntryChangedListArgument : Asn1Type
    {
        /// <summary>
        /// Required; its absence makes Decode throw.
        /// </summary>
        public Asn1Integer iLastTransactionID;
        /// <summary>
        /// Required; it is decoded by AsnJournalEntryChangedList with explicit tagging and the
        /// length already read here.
        /// </summary>
        public AsnJournalEntryChangedList journalEntryChangedList;
        /// <summary>
        /// Null unless extra components follow the root components in the input.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnJournalEntryChangedListArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public AsnJournalEntryChangedListArgument(Asn1Integer iLastTransactionID_,
                                                  AsnJournalEntryChangedList journalEntryChangedList_)
        {
            this.iLastTransactionID = iLastTransactionID_;
            this.journalEntryChangedList = journalEntryChangedList_;
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Wraps a plain long in an Asn1Integer for callers without one.
        /// </summary>
        public AsnJournalEntryChangedListArgument(long iLastTransactionID_,
                                                  AsnJournalEntryChangedList journalEntryChangedList_)
        {
            this.iLastTransactionID = new Asn1Integer(iLastTransactionID_);
            this.journalEntryChangedList = journalEntryChangedList_;
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        /// <summary>
        /// Resets every field before a decode so none keeps an earlier value.
        /// </summary>
        public void Init()
        {
            this.iLastTransactionID = null;
            this.journalEntryChangedList = null;
            this.extElem1 = null;
        }
        /// <summary>
        /// Reads the INTEGER then the SEQUENCE in that order; either one missing throws
        /// Asn1MissingRequiredException.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder elemLen = new IntHolder();
            /* iLastTransactionID - required */
            if (context.MatchElemTag((short)0, (short)0, 2, elemLen, false))
            { /* [0][0][2] - primitive */
                // INTEGER tag match, universal primitive tag 2, as for iFlags above.
                iLastTransactionID = new Asn1Integer();
                iLastTransactionID.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            /* journalEntryChangedList */
            if (context.MatchElemTag((short)0, (short)32, 16, elemLen, false))
            { /* [0][32][16] - constructed */
                // The list's header has already been matched, so its length is handed in directly.
                journalEntryChangedList = new AsnJournalEntryChangedList();
                journalEntryChangedList.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Any components left after the two root ones are extensions.
            if (!context.Expired())
            {
                // The tag is only looked at so the extension decoder can still consume it.
                Asn1Tag peekedTag = buffer.PeekTag();
                if (peekedTag.Equals((short)0, (short)0, 2) ||
                    peekedTag.Equals((short)0, (short)32, 16))
                {
                    // A second INTEGER or SEQUENCE would repeat a root component, so it is treated
                    // as an ordering error.
                    throw new Asn1SeqOrderException();
                }
                // All leftover components, however many, are collected into this single holder.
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

            if (explicitTagging && tlvByteCount == BYTECOUNT_INDEFINITE)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Both required fields must be non-null; the extension is optional.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int enclen;

            // Extension first so that it ends up after the root components in the output.
            if (extElem1 != null)
            {
                encodedLength += extElem1.Encode(buffer, false);
            }

            // Encoded with its own SEQUENCE header, matching the explicit-tag decode of the list.
            enclen = journalEntryChangedList.Encode(buffer, true); /* [32][16] */
            encodedLength += enclen;

            enclen = iLastTransactionID.Encode(buffer, true); /* [0][2] */
            encodedLength += enclen;

            if (explicitTagging)
            {

                // Adds the outer SEQUENCE header, whose length covers the list, the INTEGER and
                // any extension.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Prints the fields inside braces one level deeper, skipping null ones.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (iLastTransactionID != null)
            {
                iLastTransactionID.Print(_out, "iLastTransactionID", _level + 1);
            }
            if (journalEntryChangedList != null)
            {
                journalEntryChangedList.Print(_out, "journalEntryChangedList", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }

    }
    /// <summary>
    /// SEQUENCE holding one required UTF8String followed by an optional open extension.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnJournalEntryGetArgument : Asn1Type
    {
        /// <summary>
        /// Required; Decode throws when the first component is not a UTF8String.
        /// </summary>
        public Asn1UTF8String u8sConnectionID;
        /// <summary>
        /// Null when nothing follows the string.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnJournalEntryGetArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        public AsnJournalEntryGetArgument(Asn1UTF8String u8sConnectionID_)
        {
            this.u8sConnectionID = u8sConnectionID_;
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Wraps a plain string in an Asn1UTF8String.
        /// </summary>
        public AsnJournalEntryGetArgument(string u8sConnectionID_)
        {
            this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        /// <summary>
        /// Clears the fields so they hold nothing from an earlier decode.
        /// </summary>
        public void Init()
        {
            this.u8sConnectionID = null;
            this.extElem1 = null;
        }
        /// <summary>
        /// Reads the string, then treats any remaining components as extensions.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder elemLen = new IntHolder();
            /* u8sConnectionID - required */
            if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false))
            { /* [0][0][12] - primitive */
                // Matched as universal primitive tag 12, the UTF8String tag.
                u8sConnectionID = new Asn1UTF8String();
                u8sConnectionID.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                // An input whose first component is not a UTF8String is rejected here.
                throw new Asn1MissingRequiredException(buffer);
            }

            // Anything after the string belongs to the extension.
            if (!context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                // Only a repeated UTF8String is rejected as out of order; any other tag is
                // accepted as an extension.
                if (peekedTag.Equals((short)0, (short)0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                // Collects every remaining component until the content is used up.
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

            if (explicitTagging && tlvByteCount == BYTECOUNT_INDEFINITE)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Throws if u8sConnectionID is null, since it is encoded without a check.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int enclen;

            if (extElem1 != null)
            {
                encodedLength += extElem1.Encode(buffer, false);
            }

            // Written after the extension so that it appears first in the output.
            enclen = u8sConnectionID.Encode(buffer, true); /* [0][12] */
            encodedLength += enclen;

            if (explicitTagging)
            {

                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Prints the connection ID and any extension inside braces one level deeper.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sConnectionID != null)
            {
                u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }

    }
}
