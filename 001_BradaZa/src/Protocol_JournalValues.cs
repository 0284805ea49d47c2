/*
 * Defines BER-encodable message bodies for updating call and journal records: three request
 * arguments that carry connection identifiers, contacts, a journal list with flags, or a memo, and
 * two results that carry boolean outcomes. Every type follows the same cycle. Decode clears the
 * fields with Init, reads the known elements in a fixed order by their universal tag, then gathers
 * any unrecognised trailing elements into extElem1. Encode writes the fields in reverse order into
 * a buffer filled from its end, then prepends the SEQUENCE header when tagging is explicit. Print
 * writes a nested text dump, and every constructor registers the same shared _rtkey through
 * SetKey.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Request naming a connection by its ID together with a remote number and a remote contact;
    /// Decode requires all three elements, in this order.
    /// </summary>
    public class AsnUpdateCallAndJournalContactAndNumberArgument : Asn1Type
    {
        public Asn1UTF8String u8sConnectionID;

        public Asn1UTF8String u8sRemoteNumberSC;

        public AsnNetDatabaseContact remoteContact;

        /// <summary>
        /// Null unless Decode found elements after the three known ones; when set, Encode writes
        /// those elements back after the known fields, so they pass through unchanged in position.
        /// </summary>
        public Asn1OpenExt extElem1;


        /// <summary>
        /// Leaves every field null, as Decode expects; a caller that builds a message this way must
        /// assign the three required fields before Encode, which dereferences them without a null
        /// check.
        /// </summary>
        public AsnUpdateCallAndJournalContactAndNumberArgument()
            : base()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public AsnUpdateCallAndJournalContactAndNumberArgument(Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sRemoteNumberSC_, AsnNetDatabaseContact remoteContact_)
        {
            u8sConnectionID = u8sConnectionID_;
            u8sRemoteNumberSC = u8sRemoteNumberSC_;
            remoteContact = remoteContact_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        /// <summary>
        /// Each string is wrapped in a new Asn1UTF8String, while the contact object is stored as
        /// the same reference the caller passed in.
        /// </summary>
        public AsnUpdateCallAndJournalContactAndNumberArgument(string u8sConnectionID_, string u8sRemoteNumberSC_, AsnNetDatabaseContact remoteContact_)
        {
            u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
            u8sRemoteNumberSC = new Asn1UTF8String(u8sRemoteNumberSC_);
            remoteContact = remoteContact_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        /// <summary>
        /// Decode calls this first so that an object reused for a second message carries nothing
        /// over from the first, for example an extElem1 left from an earlier decode that had extra
        /// elements.
        /// </summary>
        public void Init()
        {
            u8sConnectionID = null;
            u8sRemoteNumberSC = null;
            remoteContact = null;

            extElem1 = null;

        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            // With explicit tagging MatchTag consumes the SEQUENCE tag and yields its content
            // length, which can be Asn1Status.INDEFLEN; with implicit tagging the caller has
            // already read the tag and passes the length in.
            int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            // The context bounds the element reads to this sequence's content, so Expired reports
            // when that content is used up rather than when the whole buffer is.
            Asn1BerDecodeContext containerContext = new Asn1BerDecodeContext(buffer, content_length);
            IntHolder lenHolder = new IntHolder();


            // Universal primitive tag 12 is UTF8String; if the first element has any other tag,
            // decoding stops with Asn1MissingRequiredException, and on a match lenHolder carries
            // the element's length into its Decode.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                u8sConnectionID = new Asn1UTF8String();
                u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            // Matching is purely positional: the first UTF8String becomes the connection ID and
            // the second the remote number, so a sender that swaps them is not detected here.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                u8sRemoteNumberSC = new Asn1UTF8String();
                u8sRemoteNumberSC.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            // Universal constructed tag 16 is SEQUENCE, read here as the contact structure.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))
            {
                remoteContact = new AsnNetDatabaseContact();
                remoteContact.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }



            // Leftover content means elements beyond the three known ones. If the first leftover
            // carries a tag of a known field, such as a second contact SEQUENCE, it is treated as
            // a misplaced field and Asn1SeqOrderException is thrown; otherwise every remaining
            // element up to the end of the content goes into extElem1. Only that first leftover
            // tag is checked, not the ones read inside the loop.
            if (!containerContext.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!containerContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }


            if (explicitTagging && content_length == Asn1Status.INDEFLEN)  // Read end-of-content for an indefinite length encoding
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Returns the number of bytes written. For example, a connection ID "ab" adds 4 bytes: tag
        /// 0x0C, length 2 and the two characters.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _len_ = 0;
            int _enclen_;


            // The buffer grows toward its front, so the element written first ends up last on the
            // wire; extensions go first here so that they follow the known fields, and the
            // connection ID, written last, comes out first.
            if (extElem1 != null)
            {
                _enclen_ = extElem1.Encode(buffer, false);
                _len_ += _enclen_;
            }


            // The required fields are not null-checked, so each must be assigned before this call.
            _enclen_ = remoteContact.Encode(buffer, true);
            _len_ += _enclen_;


            _enclen_ = u8sRemoteNumberSC.Encode(buffer, true);
            _len_ += _enclen_;


            _enclen_ = u8sConnectionID.Encode(buffer, true);
            _len_ += _enclen_;

            // Prepends the SEQUENCE tag 0x30 and the length of everything already written; a
            // 20-byte content adds 0x30 0x14 and the method returns 22.
            if (explicitTagging)
            {
                _len_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _len_);
            }

            return _len_;
        }


        /// <summary>
        /// Writes the name and an opening brace at the given level and each present field one level
        /// deeper; null fields are skipped, so a partly built or partly decoded object still
        /// prints.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (u8sConnectionID != null) u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
            if (u8sRemoteNumberSC != null) u8sRemoteNumberSC.Print(_out, "u8sRemoteNumberSC", _level + 1);
            if (remoteContact != null) remoteContact.Print(_out, "remoteContact", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Reply carrying two outcomes, call-info update and journal update, each as a required
    /// BOOLEAN.
    /// </summary>
    public class AsnUpdateCallAndJournalContactAndNumberResult : Asn1Type
    {
        public Asn1Boolean bResultCallInfoUpdate;

        public Asn1Boolean bResultJournalUpdate;

        public Asn1OpenExt extElem1;


        public AsnUpdateCallAndJournalContactAndNumberResult()
            : base()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public AsnUpdateCallAndJournalContactAndNumberResult(Asn1Boolean bResultCallInfoUpdate_, Asn1Boolean bResultJournalUpdate_)
        {
            bResultCallInfoUpdate = bResultCallInfoUpdate_;
            bResultJournalUpdate = bResultJournalUpdate_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        /// <summary>
        /// Each bool is wrapped in a new Asn1Boolean.
        /// </summary>
        public AsnUpdateCallAndJournalContactAndNumberResult(bool bResultCallInfoUpdate_, bool bResultJournalUpdate_)
        {
            bResultCallInfoUpdate = new Asn1Boolean(bResultCallInfoUpdate_);
            bResultJournalUpdate = new Asn1Boolean(bResultJournalUpdate_);
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public void Init()
        {
            bResultCallInfoUpdate = null;
            bResultJournalUpdate = null;

            extElem1 = null;

        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clearing first means that a failed decode leaves no value from an earlier message in
            // the fields.
            Init();

            Asn1BerDecodeContext containerContext = new Asn1BerDecodeContext(buffer, content_length);
            IntHolder lenHolder = new IntHolder();


            // Universal primitive tag 1 is BOOLEAN; the first one read is the call-info result and
            // the second the journal result, purely by position.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, lenHolder, false))
            {
                bResultCallInfoUpdate = new Asn1Boolean();
                bResultCallInfoUpdate.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, lenHolder, false))
            {
                bResultJournalUpdate = new Asn1Boolean();
                bResultJournalUpdate.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }



            // A third BOOLEAN after the two known ones counts as out of order and throws
            // Asn1SeqOrderException; any other tag starts the extension elements.
            if (!containerContext.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!containerContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }


            if (explicitTagging && content_length == Asn1Status.INDEFLEN)  // Read end-of-content for an indefinite length encoding
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// With two booleans of 3 bytes each (tag, length 1, value) the content is 6 bytes, and
        /// explicit tagging adds 2 header bytes, so the method returns 8.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _len_ = 0;
            int _enclen_;


            if (extElem1 != null)
            {
                _enclen_ = extElem1.Encode(buffer, false);
                _len_ += _enclen_;
            }


            // The journal result is written before the call-info result because the buffer is
            // filled backwards, which puts call-info first on the wire to match Decode.
            _enclen_ = bResultJournalUpdate.Encode(buffer, true);
            _len_ += _enclen_;


            _enclen_ = bResultCallInfoUpdate.Encode(buffer, true);
            _len_ += _enclen_;

            if (explicitTagging)
            {
                _len_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _len_);
            }

            return _len_;
        }


        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (bResultCallInfoUpdate != null) bResultCallInfoUpdate.Print(_out, "bResultCallInfoUpdate", _level + 1);
            if (bResultJournalUpdate != null) bResultJournalUpdate.Print(_out, "bResultJournalUpdate", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Request assigning a local contact to the connection named by its ID; both elements are
    /// required.
    /// </summary>
    public class AsnUpdateCallLocalContactArgument : Asn1Type
    {
        public Asn1UTF8String u8sConnectionID;

        public AsnNetDatabaseContact localContact;

        public Asn1OpenExt extElem1;


        public AsnUpdateCallLocalContactArgument()
            : base()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public AsnUpdateCallLocalContactArgument(Asn1UTF8String u8sConnectionID_, AsnNetDatabaseContact localContact_)
        {
            u8sConnectionID = u8sConnectionID_;
            localContact = localContact_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        /// <summary>
        /// Only the ID string is wrapped; the contact reference is stored as passed.
        /// </summary>
        public AsnUpdateCallLocalContactArgument(string u8sConnectionID_, AsnNetDatabaseContact localContact_)
        {
            u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
            localContact = localContact_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public void Init()
        {
            u8sConnectionID = null;
            localContact = null;

            extElem1 = null;

        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext containerContext = new Asn1BerDecodeContext(buffer, content_length);
            IntHolder lenHolder = new IntHolder();


            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                u8sConnectionID = new Asn1UTF8String();
                u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            // The contact must follow the ID as a SEQUENCE; if the tag differs or it is absent,
            // Asn1MissingRequiredException is thrown.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))
            {
                localContact = new AsnNetDatabaseContact();
                localContact.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }



            // A leftover UTF8String or SEQUENCE is taken as a repeated known field and rejected;
            // anything else starts the run of extension elements that lasts to the end of the
            // content.
            if (!containerContext.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!containerContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }


            if (explicitTagging && content_length == Asn1Status.INDEFLEN)  // Read end-of-content for an indefinite length encoding
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _len_ = 0;
            int _enclen_;


            if (extElem1 != null)
            {
                _enclen_ = extElem1.Encode(buffer, false);
                _len_ += _enclen_;
            }


            // The contact is written before the ID so that the ID appears first on the wire;
            // neither is null-checked.
            _enclen_ = localContact.Encode(buffer, true);
            _len_ += _enclen_;


            _enclen_ = u8sConnectionID.Encode(buffer, true);
            _len_ += _enclen_;

            if (explicitTagging)
            {
                _len_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _len_);
            }

            return _len_;
        }


        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (u8sConnectionID != null) u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
            if (localContact != null) localContact.Print(_out, "localContact", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Request carrying a journal list and integer flags, plus optional parameters that may be
    /// absent on the wire.
    /// </summary>
    public class AsnUpdateJournalArgument : Asn1Type
    {
        public AsnNetDatabaseJournalList journalList;

        public Asn1Integer iFlags;

        public AsnOptionalParameters optionalParams;

        public Asn1OpenExt extElem1;


        public AsnUpdateJournalArgument()
            : base()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        /// <summary>
        /// Three of the four overloads differ only in whether iFlags arrives wrapped or as a long,
        /// and in whether optionalParams is given.
        /// </summary>
        public AsnUpdateJournalArgument(AsnNetDatabaseJournalList journalList_, Asn1Integer iFlags_, AsnOptionalParameters optionalParams_)
        {
            journalList = journalList_;
            iFlags = iFlags_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        /// <summary>
        /// Leaves optionalParams null, which makes Encode omit it.
        /// </summary>
        public AsnUpdateJournalArgument(AsnNetDatabaseJournalList journalList_, Asn1Integer iFlags_)
        {
            journalList = journalList_;
            iFlags = iFlags_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        /// <summary>
        /// The long is wrapped in a new Asn1Integer; the list and parameter objects are stored as
        /// given.
        /// </summary>
        public AsnUpdateJournalArgument(AsnNetDatabaseJournalList journalList_, long iFlags_, AsnOptionalParameters optionalParams_)
        {
            journalList = journalList_;
            iFlags = new Asn1Integer(iFlags_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public AsnUpdateJournalArgument(AsnNetDatabaseJournalList journalList_, long iFlags_)
        {
            journalList = journalList_;
            iFlags = new Asn1Integer(iFlags_);
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public void Init()
        {
            journalList = null;
            iFlags = null;
            optionalParams = null;

            extElem1 = null;

        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext containerContext = new Asn1BerDecodeContext(buffer, content_length);
            IntHolder lenHolder = new IntHolder();


            // The journal list is the first SEQUENCE in the content; it is required.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))
            {
                journalList = new AsnNetDatabaseJournalList();
                journalList.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            // Universal primitive tag 2 is INTEGER; the flags are required and must come right
            // after the list.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false))
            {
                iFlags = new Asn1Integer();
                iFlags.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            // Absence is not an error here, since no else branch throws; any SEQUENCE right after
            // the flags is read as optionalParams, and otherwise the field stays null from Init.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            // The first leftover element is rejected if it is a SEQUENCE or INTEGER, for example a
            // second SEQUENCE after optionalParams; otherwise all remaining elements become
            // extensions.
            if (!containerContext.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!containerContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }


            if (explicitTagging && content_length == Asn1Status.INDEFLEN)  // Read end-of-content for an indefinite length encoding
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _len_ = 0;
            int _enclen_;


            if (extElem1 != null)
            {
                _enclen_ = extElem1.Encode(buffer, false);
                _len_ += _enclen_;
            }


            // Omitted when null, so a message built without optional parameters decodes back with
            // the field null.
            if (optionalParams != null)
            {
                _enclen_ = optionalParams.Encode(buffer, true);
                _len_ += _enclen_;
            }


            // The flags and the list must be non-null here; writing the list last puts it first on
            // the wire.
            _enclen_ = iFlags.Encode(buffer, true);
            _len_ += _enclen_;


            _enclen_ = journalList.Encode(buffer, true);
            _len_ += _enclen_;

            if (explicitTagging)
            {
                _len_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _len_);
            }

            return _len_;
        }


        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (journalList != null) journalList.Print(_out, "journalList", _level + 1);
            if (iFlags != null) iFlags.Print(_out, "iFlags", _level + 1);
            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Request attaching one memo text to a list of connections; both the ID list and the memo are
    /// required.
    /// </summary>
    public class AsnUpdateJournalMemoArgument : Asn1Type
    {
        public UTF8StringList u8sConnectionIDList;

        public Asn1UTF8String u8sMemo;

        public Asn1OpenExt extElem1;


        public AsnUpdateJournalMemoArgument()
            : base()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public AsnUpdateJournalMemoArgument(UTF8StringList u8sConnectionIDList_, Asn1UTF8String u8sMemo_)
        {
            u8sConnectionIDList = u8sConnectionIDList_;
            u8sMemo = u8sMemo_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        /// <summary>
        /// Only the memo string is wrapped; the ID list reference is stored as passed.
        /// </summary>
        public AsnUpdateJournalMemoArgument(UTF8StringList u8sConnectionIDList_, string u8sMemo_)
        {
            u8sConnectionIDList = u8sConnectionIDList_;
            u8sMemo = new Asn1UTF8String(u8sMemo_);
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public void Init()
        {
            u8sConnectionIDList = null;
            u8sMemo = null;

            extElem1 = null;

        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext containerContext = new Asn1BerDecodeContext(buffer, content_length);
            IntHolder lenHolder = new IntHolder();


            // The connection ID list arrives as a SEQUENCE and must come first.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))
            {
                u8sConnectionIDList = new UTF8StringList();
                u8sConnectionIDList.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            // The memo is a UTF8String following the list; if it is missing, decoding stops with
            // Asn1MissingRequiredException.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                u8sMemo = new Asn1UTF8String();
                u8sMemo.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }



            // A leftover SEQUENCE or UTF8String is taken as a repeated known field and rejected;
            // any other tag starts the extension elements.
            if (!containerContext.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!containerContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }


            if (explicitTagging && content_length == Asn1Status.INDEFLEN)  // Read end-of-content for an indefinite length encoding
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _len_ = 0;
            int _enclen_;


            if (extElem1 != null)
            {
                _enclen_ = extElem1.Encode(buffer, false);
                _len_ += _enclen_;
            }


            // The memo is written before the list so that the list comes out first, matching
            // Decode's order; both fields must be set.
            _enclen_ = u8sMemo.Encode(buffer, true);
            _len_ += _enclen_;


            _enclen_ = u8sConnectionIDList.Encode(buffer, true);
            _len_ += _enclen_;

            if (explicitTagging)
            {
                _len_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _len_);
            }

            return _len_;
        }


        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (u8sConnectionIDList != null) u8sConnectionIDList.Print(_out, "u8sConnectionIDList", _level + 1);
            if (u8sMemo != null) u8sMemo.Print(_out, "u8sMemo", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Reply to the memo update holding a single required BOOLEAN outcome.
    /// </summary>
    public class AsnUpdateJournalMemoResult : Asn1Type
    {
        public Asn1Boolean bSuccess;

        public Asn1OpenExt extElem1;


        public AsnUpdateJournalMemoResult()
            : base()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public AsnUpdateJournalMemoResult(Asn1Boolean bSuccess_)
        {
            bSuccess = bSuccess_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public AsnUpdateJournalMemoResult(bool bSuccess_)
        {
            // The bool is wrapped in a new Asn1Boolean.
            bSuccess = new Asn1Boolean(bSuccess_);
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }


        public void Init()
        {
            bSuccess = null;

            extElem1 = null;

        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext containerContext = new Asn1BerDecodeContext(buffer, content_length);
            IntHolder lenHolder = new IntHolder();


            // The only known element is a BOOLEAN; an empty content throws
            // Asn1MissingRequiredException.
            if (containerContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, lenHolder, false))
            {
                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }



            // A second BOOLEAN is treated as out of order and rejected; other trailing elements
            // are kept in extElem1.
            if (!containerContext.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!containerContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }


            if (explicitTagging && content_length == Asn1Status.INDEFLEN)  // Read end-of-content for an indefinite length encoding
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _len_ = 0;
            int _enclen_;


            if (extElem1 != null)
            {
                _enclen_ = extElem1.Encode(buffer, false);
                _len_ += _enclen_;
            }


            // The result must be set; with no extensions the content is 3 bytes, and explicit
            // tagging adds 2, so the method returns 5.
            _enclen_ = bSuccess.Encode(buffer, true);
            _len_ += _enclen_;

            if (explicitTagging)
            {
                _len_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _len_);
            }

            return _len_;
        }


        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
