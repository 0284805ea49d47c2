/*
 * Provides BER encode and decode logic for nine request and result records of the access protocol.
 * Each record is an extensible ASN.1 SEQUENCE with at most one declared component and an extElem1
 * holder for whatever follows it. Decode reads the outer SEQUENCE header when asked, resets the
 * object with Init, and matches the declared component by tag. It then gathers every remaining
 * element inside the sequence's length into extElem1. Encode works in the opposite direction:
 * extension content, then the component, then the outer header sized to what was written, and it
 * returns the byte count. Print renders the same tree as indented text and leaves out null
 * members.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Result that carries one required INTEGER count. Any elements after the count are kept in
    /// extElem1 instead of being rejected, provided the first of them is not another INTEGER.
    /// </summary>
    public class AsnGetJournalEntriesCountResult : Asn1Type
    {
        //SEQUENCE

        public Asn1Integer iCount;
        /// <summary>
        /// Holds every element found after the declared component, in order. It is null when the
        /// sequence ends right after that component. Encode writes it back ahead of the component.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Used before Decode. Both fields stay null until Decode or the caller fills them.
        /// </summary>
        public AsnGetJournalEntriesCountResult()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Takes an already built Asn1Integer as the count. The journal runtime key is set here
        /// just as in the empty constructor.
        /// </summary>
        public AsnGetJournalEntriesCountResult(Asn1Integer iCount_)
        {
            this.iCount = iCount_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        /// <summary>
        /// Wraps a plain long in a new Asn1Integer, so callers need not build the ASN.1 value
        /// themselves.
        /// </summary>
        public AsnGetJournalEntriesCountResult(long iCount_)
        {
            this.iCount = new Asn1Integer(iCount_);
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Clears both members so a reused instance keeps no value from an earlier decode. Decode
        /// calls this after reading the header and before reading any component.
        /// </summary>
        public void Init()
        {
            iCount = null;
            extElem1 = null;
        }

        /// <summary>
        /// Reads one encoded count result from buffer. A missing count raises
        /// Asn1MissingRequiredException, and a repeated count raises Asn1SeqOrderException.
        /// </summary>
        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicitTagging, the universal SEQUENCE tag must come first and MatchTag
            // returns its content length. Otherwise the caller has already consumed an outer tag
            // and passes the length in as implicitLength.
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            // The context limits reads to totalLength bytes of content. Its Expired call reports
            // when the sequence's content has been used up, which ends the extension loop below.
            Asn1BerDecodeContext context = new
            Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            bool extbit;

            // Class 0, form 0, number 2 is the universal primitive INTEGER tag. Because the count
            // is required, an empty sequence or any other first element throws here.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                {
                    iCount = new Asn1Integer();
                    iCount.Decode(buffer, true, lenHolder.mValue);
                }
            }
            else throw new Asn1MissingRequiredException(buffer);

            // If content remains after the count, it is either a misplaced second count or
            // extension data.
            extbit = context.Expired();

            if (extbit == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // An INTEGER directly after the count would repeat the declared component, so it
                // is rejected as out of order rather than absorbed as an extension.
                if (tag.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                // Each remaining element up to the end of the sequence is decoded into the single
                // extension holder, keeping its order.
                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // A length of -9999 is the case in which the content closes with an end-of-contents
            // tag. That tag is matched here only when this method read the outer header itself.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Builds the encoding back to front and returns the total bytes written. For a count of 5
        /// with no extension, the INTEGER takes 3 bytes (02 01 05) and the SEQUENCE header takes 2
        /// (30 03), so 5 is returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            if (extElem1 != null)
            {
                // Passing false writes the extension elements without a wrapping tag of their own,
                // because they sit directly inside this sequence.
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }


            // The count is required and is not null-checked, so it must be set before encoding.
            // Passing true makes it write its own INTEGER tag, which Decode expects to find.
            encodeLength = iCount.Encode(buffer, true);
            totalLength += encodeLength;

            if (explicitTagging)
            {
                // The header length covers only the content already written. That is why the
                // header has to come after the components.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Writes the variable name and an opening brace at _level, then each non-null member one
        /// level deeper, then the closing brace. Null members are skipped, not printed as empty.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iCount != null) iCount.Print(_out, "iCount", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Request that wraps one required find-options record. It uses the same decode and encode
    /// scheme as the count result, with the record matched as a universal constructed SEQUENCE.
    /// </summary>
    public class AsnGetJournalEntriesExArgument : Asn1Type
    {
        //SEQUENCE

        public AsnNetDatabaseJournalFindOptionsEx findOptions;
        /// <summary>
        /// Receives any elements that follow findOptions inside the request. It is null when the
        /// request holds only the options.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnGetJournalEntriesExArgument()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Stores the given options object as it is. The caller must still supply it before Encode,
        /// because the field is required.
        /// </summary>
        public AsnGetJournalEntriesExArgument(AsnNetDatabaseJournalFindOptionsEx findOptions_)
        {
            this.findOptions = findOptions_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Resets both members so values from an earlier decode cannot leak into this one.
        /// </summary>
        public void Init()
        {
            findOptions = null;
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new
            Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            bool extbit;

            // Class 0, form 32, number 16 is the universal constructed SEQUENCE tag that the
            // options record must open with. If it is absent, Asn1MissingRequiredException is
            // thrown.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                {
                    findOptions = new AsnNetDatabaseJournalFindOptionsEx();
                    findOptions.Decode(buffer, true, lenHolder.mValue);
                }
            }
            else throw new Asn1MissingRequiredException(buffer);

            extbit = context.Expired();

            if (extbit == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // A further SEQUENCE directly after the options counts as a repeated component. An
                // extension whose first element is a plain SEQUENCE is therefore rejected with
                // Asn1SeqOrderException.
                if (tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            // findOptions is encoded without a null check, so a request built with the empty
            // constructor must have it assigned first.
            encodeLength = findOptions.Encode(buffer, true);
            totalLength += encodeLength;

            if (explicitTagging)
            {
                // Wraps the options and any extension in one SEQUENCE header whose length is the
                // sum of those parts.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (findOptions != null) findOptions.Print(_out, "findOptions", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result that wraps one required journal list and is decoded and encoded like the other
    /// single-component records in this file.
    /// </summary>
    public class AsnGetJournalEntriesResult : Asn1Type
    {
        //SEQUENCE

        public AsnNetDatabaseJournalList journalList;
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves journalList null until Decode fills it. A result built this way cannot be encoded
        /// until the list is assigned.
        /// </summary>
        public AsnGetJournalEntriesResult()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public AsnGetJournalEntriesResult(AsnNetDatabaseJournalList journalList_)
        {
            this.journalList = journalList_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Clears the list and extension references before each decode.
        /// </summary>
        public void Init()
        {
            journalList = null;
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new
            Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            bool extbit;

            // The journal list must arrive as a universal constructed SEQUENCE. Anything else in
            // the first position means the required list is missing.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                {
                    journalList = new AsnNetDatabaseJournalList();
                    journalList.Decode(buffer, true, lenHolder.mValue);
                }
            }
            else throw new Asn1MissingRequiredException(buffer);

            extbit = context.Expired();

            if (extbit == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // Rejects a second SEQUENCE immediately after the list as a component out of
                // order.
                if (tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // Matches the closing end-of-contents tag when the outer sequence used the -9999
            // length form.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            // The list is required and written with its own tag. A null journalList here cannot
            // produce an encoding.
            encodeLength = journalList.Encode(buffer, true);
            totalLength += encodeLength;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Prints the list and any extension content under the given name, one indent level deeper
        /// than _level.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (journalList != null) journalList.Print(_out, "journalList", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Argument with no declared components. An empty SEQUENCE decodes with extElem1 left null, and
    /// anything inside the sequence is treated as extension content.
    /// </summary>
    public class AsnGetLicensedFeatureCountArgument : Asn1Type
    {
        //SEQUENCE

        public Asn1OpenExt extElem1;

        /// <summary>
        /// Registers the main runtime key, which this and the types below use instead of the
        /// journal key.
        /// </summary>
        public AsnGetLicensedFeatureCountArgument()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Only the extension holder exists to reset.
        /// </summary>
        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new
            Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            bool extbit;


            // With no component to match, the first check is only whether the sequence has any
            // content. There is no order check, because no element could repeat a declared one.
            extbit = context.Expired();

            if (extbit == false)
            {
                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // Consumes the end-of-contents tag for an indefinite-length outer sequence that this
            // method opened.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes only extension content, if any, and the optional header. With extElem1 null and
        /// explicitTagging set, the result is an empty SEQUENCE of 2 bytes (30 00).
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }


            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Prints just the braces when there is no extension content.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result that carries one required list of integer pairs, matched as a universal constructed
    /// SEQUENCE.
    /// </summary>
    public class AsnGetLicensedFeatureCountResult : Asn1Type
    {
        //SEQUENCE

        public AsnIntegerPairList licensedFeatures;
        public Asn1OpenExt extElem1;

        public AsnGetLicensedFeatureCountResult()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Stores the supplied pair list directly. The list is required, so it must be non-null
        /// before Encode.
        /// </summary>
        public AsnGetLicensedFeatureCountResult(AsnIntegerPairList licensedFeatures_)
        {
            this.licensedFeatures = licensedFeatures_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            licensedFeatures = null;
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new
            Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            bool extbit;

            // The pair list must be the first element. Otherwise the result is incomplete and
            // Asn1MissingRequiredException is thrown.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                {
                    licensedFeatures = new AsnIntegerPairList();
                    licensedFeatures.Decode(buffer, true, lenHolder.mValue);
                }
            }
            else throw new Asn1MissingRequiredException(buffer);

            extbit = context.Expired();

            if (extbit == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // Another SEQUENCE right after the list is taken as a duplicate of it and refused.
                if (tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            // Encoded with its own SEQUENCE tag, so Decode finds it with the same universal tag
            // match.
            encodeLength = licensedFeatures.Encode(buffer, true);
            totalLength += encodeLength;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Nests licensedFeatures one level deeper than the enclosing name.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (licensedFeatures != null) licensedFeatures.Print(_out, "licensedFeatures", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Argument whose single component, the location ID list, is optional and carries the
    /// context-specific tag [0] instead of its own tag. Unlike the other records here, a missing
    /// list leaves locationIDs null without an exception.
    /// </summary>
    public class AsnGetLocationIDsArgument : Asn1Type
    {
        //SEQUENCE

        public UTF8StringList locationIDs;
        /// <summary>
        /// Gathers elements that follow the optional list. If the list is absent, it also gathers
        /// the first element when that element is not tagged [0].
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnGetLocationIDsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnGetLocationIDsArgument(UTF8StringList locationIDs_)
        {
            this.locationIDs = locationIDs_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Resets the list and extension holder before decoding starts.
        /// </summary>
        public void Init()
        {
            locationIDs = null;
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new
            Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            bool extbit;

            // Class 128, form 32, number 0 is the context-specific constructed tag [0]. If the
            // first element has a different tag, nothing is read here and the element falls
            // through to the extension sweep.
            if (context.MatchElemTag(128, 32, 0, lenHolder, true))
            {
                {
                    locationIDs = new UTF8StringList();
                    // Passing false tells the list not to expect its own SEQUENCE tag, because [0]
                    // replaces it. The length from the [0] header bounds the list's content.
                    locationIDs.Decode(buffer, false, lenHolder.mValue);
                    // When the [0] element used the -9999 length form, its end-of-contents tag is
                    // consumed here so that the context lines up with the next element.
                    if (lenHolder.mValue == -9999)
                    {
                        MatchTag(buffer, Asn1Tag.EOC);
                    }
                }
            }

            extbit = context.Expired();

            if (extbit == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // A second [0] element would be another list, so it is rejected as out of order.
                if (tag.Equals(128, 32, 0))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            // The list is written only when set. Leaving it null omits the [0] element entirely,
            // which matches the optional branch in Decode.
            if (locationIDs != null)
            {
                // The list content is written without its own tag, and then the [0] constructed
                // header is placed in front using that content length. For an encodeLength of 10,
                // the header takes 2 bytes and the component adds 12 to totalLength.
                encodeLength = locationIDs.Encode(buffer, false);
                totalLength += encodeLength;
                totalLength += buffer.EncodeTagAndLength(128, 32, 0, encodeLength);
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Prints locationIDs only when it was decoded or assigned, so an absent list does not
        /// appear in the output.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (locationIDs != null) locationIDs.Print(_out, "locationIDs", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result that carries one required list of string pairs, matched and written as a universal
    /// constructed SEQUENCE.
    /// </summary>
    public class AsnGetLocationIDsResult : Asn1Type
    {
        //SEQUENCE

        public AsnStringPairList locationIDMD5ChecksumList;
        public Asn1OpenExt extElem1;

        public AsnGetLocationIDsResult()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Stores the supplied string-pair list. Encode relies on it being non-null.
        /// </summary>
        public AsnGetLocationIDsResult(AsnStringPairList locationIDMD5ChecksumList_)
        {
            this.locationIDMD5ChecksumList = locationIDMD5ChecksumList_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            locationIDMD5ChecksumList = null;
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new
            Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            bool extbit;

            // Throws Asn1MissingRequiredException unless the sequence begins with the string-pair
            // list.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                {
                    locationIDMD5ChecksumList = new AsnStringPairList();
                    locationIDMD5ChecksumList.Decode(buffer, true, lenHolder.mValue);
                }
            }
            else throw new Asn1MissingRequiredException(buffer);

            extbit = context.Expired();

            if (extbit == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // A second SEQUENCE directly after the list is treated as a repeat and rejected.
                if (tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            // Required component, written with its own tag and without a null check.
            encodeLength = locationIDMD5ChecksumList.Encode(buffer, true);
            totalLength += encodeLength;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Shows the string-pair list and then any extension content, each one indent level deeper.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (locationIDMD5ChecksumList != null) locationIDMD5ChecksumList.Print(_out, "locationIDMD5ChecksumList", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result that wraps one required location-information record and follows the same
    /// single-component pattern as the results above.
    /// </summary>
    public class AsnGetLocationInformation2Result : Asn1Type
    {
        //SEQUENCE

        public AsnLocationInformation2 asnLocationData;
        public Asn1OpenExt extElem1;

        public AsnGetLocationInformation2Result()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Takes the record to send. It must be non-null by the time Encode runs.
        /// </summary>
        public AsnGetLocationInformation2Result(AsnLocationInformation2 asnLocationData_)
        {
            this.asnLocationData = asnLocationData_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            asnLocationData = null;
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new
            Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            bool extbit;

            // The location record must be the first element and must carry the universal SEQUENCE
            // tag.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                {
                    asnLocationData = new AsnLocationInformation2();
                    asnLocationData.Decode(buffer, true, lenHolder.mValue);
                }
            }
            else throw new Asn1MissingRequiredException(buffer);

            extbit = context.Expired();

            if (extbit == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // Refuses a second SEQUENCE right after the record, so the extension content
                // cannot start with one.
                if (tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            // Writes the record with its own tag after any extension content, which places it
            // first in the final byte order.
            encodeLength = asnLocationData.Encode(buffer, true);
            totalLength += encodeLength;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (asnLocationData != null) asnLocationData.Print(_out, "asnLocationData", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Argument that carries one required UTF8String location ID, followed by optional extension
    /// content.
    /// </summary>
    public class AsnGetLocationInformationArgument : Asn1Type
    {
        //SEQUENCE

        public Asn1UTF8String u8sLocationID;
        public Asn1OpenExt extElem1;

        public AsnGetLocationInformationArgument()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnGetLocationInformationArgument(Asn1UTF8String u8sLocationID_)
        {
            this.u8sLocationID = u8sLocationID_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Wraps a plain string in an Asn1UTF8String and delegates, so both constructors finish
        /// with the same key registration.
        /// </summary>
        public AsnGetLocationInformationArgument(string u8sLocationID_)
            : this(new Asn1UTF8String(u8sLocationID_))
        {
        }

        /// <summary>
        /// Clears the ID and extension references so nothing from an earlier decode remains.
        /// </summary>
        public void Init()
        {
            u8sLocationID = null;
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new
            Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            bool extbit;

            // Class 0, form 0, number 12 is the universal UTF8String tag. The ID is required, so a
            // sequence that does not begin with it throws.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                {
                    u8sLocationID = new Asn1UTF8String();
                    u8sLocationID.Decode(buffer, true, lenHolder.mValue);
                }
            }
            else throw new Asn1MissingRequiredException(buffer);

            extbit = context.Expired();

            if (extbit == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // A second UTF8String after the ID would repeat the component and is rejected as
                // out of order.
                if (tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// For the ID "AB" with no extension, the string takes 4 bytes (0C 02 41 42) and the
        /// SEQUENCE header takes 2 (30 04), so 6 is returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            // u8sLocationID is required and written with its own UTF8String tag. It must be set
            // before this call.
            encodeLength = u8sLocationID.Encode(buffer, true);
            totalLength += encodeLength;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Writes the ID and any extension content between braces, each one indent level below
        /// _varName.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sLocationID != null) u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
