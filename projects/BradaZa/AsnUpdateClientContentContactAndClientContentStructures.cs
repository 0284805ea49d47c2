/*
 * Defines BER (Basic Encoding Rules) codecs for ASN.1 messages that update a client content
 * contact or contact details, for the result of such an update, for a client content record, for
 * three list types and for one enumerated type. Each type's Decode reads its elements in declared
 * order from an Asn1BerDecodeBuffer; required elements throw when their tag is missing, and
 * optional elements are left null. Each Encode writes fields last to first and adds its tag and
 * length after its content, so the fields still appear in declared order. The list types decode by
 * calling each element type's Decode in turn and encode by calling each element's Encode. Every
 * constructor calls SetKey with an _rtkey from one of the values classes.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// SEQUENCE holding a required client contact and optional parameters; both fields stay null
    /// until a constructor or Decode sets them.
    /// </summary>
    public class AsnUpdateClientContentContactArgument : Asn1Type
    {
        /// <summary>
        /// Required element; Encode calls it without a null check, so it must be set before
        /// encoding.
        /// </summary>
        public	AsnClientContentContact clientContact;
        /// <summary>
        /// Optional element; when null it is left out of the encoding, and Decode leaves it null
        /// when its tag is absent.
        /// </summary>
        public	AsnOptionalParameters optionalParams;

        /// <summary>
        /// Leaves both fields null; use this before Decode, or set clientContact before Encode.
        /// </summary>
        public AsnUpdateClientContentContactArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUpdateClientContentContactArgument(AsnClientContentContact clientContact_,
                                AsnOptionalParameters optionalParams_)
        {
            clientContact = clientContact_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Leaves optionalParams null, so Encode leaves that element out.
        /// </summary>
        public AsnUpdateClientContentContactArgument(AsnClientContentContact clientContact_)
        {
            clientContact = clientContact_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Clears every field so that a reused object keeps no value from an earlier decode.
        /// </summary>
        public void Init()
        {
            clientContact = null;
            optionalParams = null;
        }

        /// <summary>
        /// With explicitTagging the outer SEQUENCE tag is read here; without it, the caller has
        /// already read the tag and passes the content length in implicitLength.
        /// </summary>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // MatchTag returns the content length of the SEQUENCE, which may be
            // Asn1Type.Indefinite; that value is checked again at the end to consume the
            // end-of-contents marker.
            int _seqLen =
                (explicitTagging) ?  MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Reset before decoding, so an optionalParams left over from a previous Decode does
            // not survive when the new input lacks it.
            Init();

            // The decode context bounds element matching to the _seqLen bytes of this SEQUENCE.
            Asn1BerDecodeContext _bcontext =
                new Asn1BerDecodeContext (buffer, _seqLen);

            // Receives the content length of each matched element tag, which is then passed to
            // that element's Decode.
            IntHolder _lenHolder = new IntHolder();

            // The first element must carry the universal constructed SEQUENCE tag (number 16);
            // otherwise the required client contact is missing and decoding fails.
            if (_bcontext.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 16, _lenHolder, false))
            {
                clientContact = new AsnClientContentContact();
                // Passing true lets the child read its own SEQUENCE tag, and the child then
                // receives the length held in _lenHolder.
                clientContact.Decode(buffer, true, _lenHolder.mValue );
            }
            else
            {
                throw new Asn1MissingRequiredException (buffer);
            }
            // The optional parameters are recognised by the same universal SEQUENCE tag; if it
            // does not match, optionalParams stays null from Init.
            if (_bcontext.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 16, _lenHolder, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, _lenHolder.mValue );
            }


            // An indefinite-length SEQUENCE ends with an end-of-contents marker that has to be
            // read here; a definite length needs no terminator.
            if (explicitTagging && (_seqLen == Asn1Type.Indefinite))
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Returns the total number of bytes written, including the SEQUENCE tag and length when
        /// explicitTagging is true.
        /// </summary>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _totallen = 0;
            int _lenlen;

            // Content is written before its tag and length, so fields go in reverse order: the
            // last optional element comes first, giving the declared order in the output.
            if (optionalParams != null)
            {
                _lenlen = optionalParams.Encode(buffer, true);
                _totallen += _lenlen;
            }


            // Throws NullReferenceException if clientContact was never set.
            _lenlen = clientContact.Encode(buffer, true);
            _totallen += _lenlen;

            if (explicitTagging)
            {
                // The tag and length are added around the content bytes written so far. Example:
                // content of 10 + 20 = 30 bytes takes one tag byte and one short-form length byte,
                // so 32 is returned.
                _totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
            }

            return _totallen;
        }

        /// <summary>
        /// Writes an indented, brace-delimited dump and prints only the fields that are non-null,
        /// each one level deeper.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (clientContact != null)
                clientContact.Print(_out, "clientContact", _level + 1);

            if (optionalParams != null)
                optionalParams.Print(_out, "optionalParams", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// SEQUENCE holding a required INTEGER transaction counter and optional parameters.
    /// </summary>
    public class AsnUpdateClientContentContactResult : Asn1Type
    {
        /// <summary>
        /// Required element, decoded from a universal INTEGER tag; Encode needs it set.
        /// </summary>
        public	Asn1Integer iActualTransactionCounter;
        public	AsnOptionalParameters optionalParams;

        public AsnUpdateClientContentContactResult()
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUpdateClientContentContactResult(Asn1Integer iActualTransactionCounter_,
                                AsnOptionalParameters optionalParams_)
        {
            iActualTransactionCounter = iActualTransactionCounter_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUpdateClientContentContactResult(Asn1Integer iActualTransactionCounter_)
        {
            iActualTransactionCounter = iActualTransactionCounter_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Wraps the long in a new Asn1Integer, so callers need not build the ASN.1 object
        /// themselves.
        /// </summary>
        public AsnUpdateClientContentContactResult(long iActualTransactionCounter_,
                                AsnOptionalParameters optionalParams_)
        {
            iActualTransactionCounter = new Asn1Integer(iActualTransactionCounter_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUpdateClientContentContactResult(long iActualTransactionCounter_)
        {
            iActualTransactionCounter = new Asn1Integer(iActualTransactionCounter_);
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public void Init()
        {
            iActualTransactionCounter = null;
            optionalParams = null;
        }

        /// <summary>
        /// Follows the same tag, Init and end-of-contents steps as the argument type above, but the
        /// first element is an INTEGER.
        /// </summary>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int _seqLen =
                (explicitTagging) ?  MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext _bcontext =
                new Asn1BerDecodeContext (buffer, _seqLen);

            IntHolder _lenHolder = new IntHolder();

            // Universal primitive tag number 2 is INTEGER; its absence means the required counter
            // is missing, so an exception is thrown.
            if (_bcontext.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, _lenHolder, false))
            {
                iActualTransactionCounter = new Asn1Integer();
                iActualTransactionCounter.Decode(buffer, true, _lenHolder.mValue );
            }
            else
            {
                throw new Asn1MissingRequiredException (buffer);
            }
            // Optional parameters are recognised by the universal SEQUENCE tag; if it does not
            // match, the field stays null.
            if (_bcontext.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 16, _lenHolder, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, _lenHolder.mValue );
            }


            if (explicitTagging && (_seqLen == Asn1Type.Indefinite))
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Writes optionalParams, when set, before the counter, because content is written back to
        /// front.
        /// </summary>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _totallen = 0;
            int _lenlen;

            if (optionalParams != null)
            {
                _lenlen = optionalParams.Encode(buffer, true);
                _totallen += _lenlen;
            }


            // Throws NullReferenceException if the counter was never set.
            _lenlen = iActualTransactionCounter.Encode(buffer, true);
            _totallen += _lenlen;

            if (explicitTagging)
            {
                _totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
            }

            return _totallen;
        }

        /// <summary>
        /// Prints only the non-null fields, each one level deeper than the braces.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iActualTransactionCounter != null)
                iActualTransactionCounter.Print(_out, "iActualTransactionCounter", _level + 1);

            if (optionalParams != null)
                optionalParams.Print(_out, "optionalParams", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// SEQUENCE of a required contact, a required INTEGER of changed flags and optional parameters;
    /// its key comes from _UC_Server_Access_Protocol_ContactDetailsV2Values and not from the
    /// ClientContent values class.
    /// </summary>
    public class AsnUpdateContactDetailsArgument : Asn1Type
    {
        public	AsnContactDetails contact;
        /// <summary>
        /// Required INTEGER; Decode throws when its tag does not follow the contact.
        /// </summary>
        public	Asn1Integer iChangedFlags;
        public	AsnOptionalParameters optionalParams;

        public AsnUpdateContactDetailsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnUpdateContactDetailsArgument(AsnContactDetails contact_,
                                Asn1Integer iChangedFlags_,
                                AsnOptionalParameters optionalParams_)
        {
            contact = contact_;
            iChangedFlags = iChangedFlags_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Leaves optionalParams null, so it is left out of the encoding.
        /// </summary>
        public AsnUpdateContactDetailsArgument(AsnContactDetails contact_,
                                Asn1Integer iChangedFlags_)
        {
            contact = contact_;
            iChangedFlags = iChangedFlags_;
            SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Wraps the long flags in a new Asn1Integer.
        /// </summary>
        public AsnUpdateContactDetailsArgument(AsnContactDetails contact_,
                                long iChangedFlags_,
                                AsnOptionalParameters optionalParams_)
        {
            contact = contact_;
            iChangedFlags = new Asn1Integer(iChangedFlags_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnUpdateContactDetailsArgument(AsnContactDetails contact_,
                                long iChangedFlags_)
        {
            contact = contact_;
            iChangedFlags = new Asn1Integer(iChangedFlags_);
            SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public void Init()
        {
            contact = null;
            iChangedFlags = null;
            optionalParams = null;
        }

        /// <summary>
        /// Elements are matched strictly in order: contact, flags, then optional parameters.
        /// </summary>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int _seqLen =
                (explicitTagging) ?  MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext _bcontext =
                new Asn1BerDecodeContext (buffer, _seqLen);

            IntHolder _lenHolder = new IntHolder();

            // The contact must come first with a universal SEQUENCE tag.
            if (_bcontext.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 16, _lenHolder, false))
            {
                contact = new AsnContactDetails();
                contact.Decode(buffer, true, _lenHolder.mValue );
            }
            else
            {
                throw new Asn1MissingRequiredException (buffer);
            }
            // The flags must follow as a universal INTEGER; a missing INTEGER throws even when the
            // contact decoded.
            if (_bcontext.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, _lenHolder, false))
            {
                iChangedFlags = new Asn1Integer();
                iChangedFlags.Decode(buffer, true, _lenHolder.mValue );
            }
            else
            {
                throw new Asn1MissingRequiredException (buffer);
            }
            // Optional; if no further SEQUENCE tag is found, optionalParams stays null.
            if (_bcontext.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.CONS, 16, _lenHolder, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, _lenHolder.mValue );
            }


            if (explicitTagging && (_seqLen == Asn1Type.Indefinite))
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Encodes in reverse order: optionalParams, then iChangedFlags, then contact, so they read
        /// contact, flags, params in the output.
        /// </summary>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _totallen = 0;
            int _lenlen;

            if (optionalParams != null)
            {
                _lenlen = optionalParams.Encode(buffer, true);
                _totallen += _lenlen;
            }


            // Both required fields throw NullReferenceException here if they are null.
            _lenlen = iChangedFlags.Encode(buffer, true);
            _totallen += _lenlen;

            _lenlen = contact.Encode(buffer, true);
            _totallen += _lenlen;

            if (explicitTagging)
            {
                _totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
            }

            return _totallen;
        }

        /// <summary>
        /// Prints the fields that are non-null in declared order.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (contact != null)
                contact.Print(_out, "contact", _level + 1);

            if (iChangedFlags != null)
                iChangedFlags.Print(_out, "iChangedFlags", _level + 1);

            if (optionalParams != null)
                optionalParams.Print(_out, "optionalParams", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// SEQUENCE of three required UTF8Strings, followed by an optional position tagged [0] and
    /// optional parameters tagged [1] with context-specific tags.
    /// </summary>
    public class BAsnClientContentStructure : Asn1Type
    {
        public	Asn1UTF8String u8sContactID;
        public	Asn1UTF8String u8sGroupClusterID;
        public	Asn1UTF8String u8sGroupID;
        /// <summary>
        /// Optional and encoded with the implicit context tag [0] in place of the INTEGER tag.
        /// </summary>
        public	Asn1Integer iPosition;
        /// <summary>
        /// Optional and encoded with the implicit constructed context tag [1] in place of the
        /// SEQUENCE tag.
        /// </summary>
        public	AsnOptionalParameters optionalParams;

        public BAsnClientContentStructure()
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public BAsnClientContentStructure(Asn1UTF8String u8sContactID_,
                                Asn1UTF8String u8sGroupClusterID_,
                                Asn1UTF8String u8sGroupID_,
                                Asn1Integer iPosition_,
                                AsnOptionalParameters optionalParams_)
        {
            u8sContactID = u8sContactID_;
            u8sGroupClusterID = u8sGroupClusterID_;
            u8sGroupID = u8sGroupID_;
            iPosition = iPosition_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Leaves iPosition and optionalParams null, so both are left out of the encoding.
        /// </summary>
        public BAsnClientContentStructure(Asn1UTF8String u8sContactID_,
                                Asn1UTF8String u8sGroupClusterID_,
                                Asn1UTF8String u8sGroupID_)
        {
            u8sContactID = u8sContactID_;
            u8sGroupClusterID = u8sGroupClusterID_;
            u8sGroupID = u8sGroupID_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Wraps each .NET string in an Asn1UTF8String and the long in an Asn1Integer.
        /// </summary>
        public BAsnClientContentStructure(String u8sContactID_,
                                String u8sGroupClusterID_,
                                String u8sGroupID_,
                                long iPosition_,
                                AsnOptionalParameters optionalParams_)
        {
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            u8sGroupClusterID = new Asn1UTF8String(u8sGroupClusterID_);
            u8sGroupID = new Asn1UTF8String(u8sGroupID_);
            iPosition = new Asn1Integer(iPosition_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// String overload that leaves both optional fields null.
        /// </summary>
        public BAsnClientContentStructure(String u8sContactID_,
                                String u8sGroupClusterID_,
                                String u8sGroupID_)
        {
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            u8sGroupClusterID = new Asn1UTF8String(u8sGroupClusterID_);
            u8sGroupID = new Asn1UTF8String(u8sGroupID_);
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public void Init()
        {
            u8sContactID = null;
            u8sGroupClusterID = null;
            u8sGroupID = null;
            iPosition = null;
            optionalParams = null;
        }

        /// <summary>
        /// The three strings must appear in order; then come the optional [0] and [1] elements,
        /// either of which may be absent.
        /// </summary>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int _seqLen =
                (explicitTagging) ?  MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext _bcontext =
                new Asn1BerDecodeContext (buffer, _seqLen);

            IntHolder _lenHolder = new IntHolder();

            // Universal primitive tag number 12 is UTF8String; each of the three identifiers must
            // carry it, or decoding throws.
            if (_bcontext.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, _lenHolder, false))
            {
                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, _lenHolder.mValue );
            }
            else
            {
                throw new Asn1MissingRequiredException (buffer);
            }
            if (_bcontext.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, _lenHolder, false))
            {
                u8sGroupClusterID = new Asn1UTF8String();
                u8sGroupClusterID.Decode(buffer, true, _lenHolder.mValue );
            }
            else
            {
                throw new Asn1MissingRequiredException (buffer);
            }
            if (_bcontext.MatchElemTag
                (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, _lenHolder, false))
            {
                u8sGroupID = new Asn1UTF8String();
                u8sGroupID.Decode(buffer, true, _lenHolder.mValue );
            }
            else
            {
                throw new Asn1MissingRequiredException (buffer);
            }
            // Checks for the context-specific primitive tag [0]; when it is absent, iPosition
            // stays null from Init.
            if (_bcontext.MatchElemTag
                (Asn1Tag.CNTX, Asn1Tag.PRIM, 0, _lenHolder, true))
            {
                iPosition = new Asn1Integer();
                // false because the [0] tag has already been read in place of the INTEGER tag, so
                // the integer decodes only its content bytes.
                iPosition.Decode(buffer, false, _lenHolder.mValue );
            }
            // Checks for the context-specific constructed tag [1] for the optional parameters.
            if (_bcontext.MatchElemTag
                (Asn1Tag.CNTX, Asn1Tag.CONS, 1, _lenHolder, true))
            {
                optionalParams = new AsnOptionalParameters();
                // Decoded with false, so the child reads no SEQUENCE tag of its own and does not
                // consume an end-of-contents marker.
                optionalParams.Decode(buffer, false, _lenHolder.mValue );
                // Because the child skipped it, the end-of-contents marker of an indefinite-length
                // [1] element is consumed here.
                if (_lenHolder.mValue == Asn1Type.Indefinite)
                {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }


            if (explicitTagging && (_seqLen == Asn1Type.Indefinite))
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Optional context-tagged fields are written first, then the strings in reverse order, so
        /// the output follows the declared order.
        /// </summary>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _totallen = 0;
            int _lenlen;

            // Writes the content without its own SEQUENCE tag, then adds the [1] constructed tag
            // and length. Example: 8 content bytes become 10 bytes in total.
            if (optionalParams != null)
            {
                _lenlen = optionalParams.Encode(buffer, false);
                _totallen += _lenlen;
                _totallen += buffer.EncodeTagAndLength (
                    Asn1Tag.CNTX, Asn1Tag.CONS, 1, _lenlen);
            }

            // Same pattern for [0]: the integer content comes first, then the context tag and
            // length take the place of the INTEGER tag.
            if (iPosition != null)
            {
                _lenlen = iPosition.Encode(buffer, false);
                _totallen += _lenlen;
                _totallen += buffer.EncodeTagAndLength (
                    Asn1Tag.CNTX, Asn1Tag.PRIM, 0, _lenlen);
            }

            // The three strings carry their own UTF8String tags, and each throws
            // NullReferenceException if it is null.
            _lenlen = u8sGroupID.Encode(buffer, true);
            _totallen += _lenlen;

            _lenlen = u8sGroupClusterID.Encode(buffer, true);
            _totallen += _lenlen;

            _lenlen = u8sContactID.Encode(buffer, true);
            _totallen += _lenlen;

            if (explicitTagging)
            {
                _totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
            }

            return _totallen;
        }

        /// <summary>
        /// Prints each non-null field one level deeper than the braces.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sContactID != null)
                u8sContactID.Print(_out, "u8sContactID", _level + 1);

            if (u8sGroupClusterID != null)
                u8sGroupClusterID.Print(_out, "u8sGroupClusterID", _level + 1);

            if (u8sGroupID != null)
                u8sGroupID.Print(_out, "u8sGroupID", _level + 1);

            if (iPosition != null)
                iPosition.Print(_out, "iPosition", _level + 1);

            if (optionalParams != null)
                optionalParams.Print(_out, "optionalParams", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// SEQUENCE OF BAsnClientContentStructure, stored as an array.
    /// </summary>
    public class BAsnClientContentStructureList : Asn1Type
    {
        public	BAsnClientContentStructure[] elements;     // array of BAsnClientContentStructure


        public BAsnClientContentStructureList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Creates an array of numRecords null entries, and each entry must be filled before
        /// Encode, because Encode and Print call members on every element.
        /// </summary>
        public BAsnClientContentStructureList(int numRecords)
        {
            elements = new BAsnClientContentStructure[numRecords];
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public BAsnClientContentStructureList(BAsnClientContentStructure[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Reads elements until the decode context reports that the SEQUENCE OF content is used up;
        /// an empty content yields a zero-length array rather than null.
        /// </summary>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int _seqOfLen =
                (explicitTagging) ?  MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList _array = new ArrayList();

            Asn1BerDecodeContext _bContext =
                new Asn1BerDecodeContext (buffer, _seqOfLen);

            // Expired works for both a definite length and an indefinite length that ends at an
            // end-of-contents marker.
            while (!_bContext.Expired())
            {
                BAsnClientContentStructure _value = new BAsnClientContentStructure();
                // true makes each element read its own SEQUENCE tag, so the 0 passed as
                // implicitLength goes unused.
                _value.Decode (buffer, true, 0);
                _array.Add (_value);
            }

            // The array is sized from the count collected in the ArrayList, which replaces any
            // earlier contents of elements.
            elements = new BAsnClientContentStructure[_array.Count];
            Asn1Util.ToArray (_array, elements);

            if (explicitTagging && (_seqOfLen == Asn1Type.Indefinite))
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Throws NullReferenceException if elements is null, which is the state after the default
        /// constructor.
        /// </summary>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _seqOfLen = 0;
            int _seqLen;

            // Walks the array from last to first because content is written back to front; the
            // output then lists elements in index order.
            for (int _i = elements.Length - 1; _i >= 0; _i--)
           {
                _seqLen = elements[_i].Encode (buffer, true);

                _seqOfLen += _seqLen;
            }

            if (explicitTagging)
            {
                _seqOfLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _seqOfLen);
            }
            return _seqOfLen;
        }

        /// <summary>
        /// Prints each element at the same level under the name var[i], with no enclosing braces; a
        /// null array prints nothing.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, string _varName, int _level)
        {
            if(elements != null) {
                for (int _i = 0; _i < elements.Length; _i++)
                {
                    String _valueName = _varName + "[" + _i + "]";
                    elements[_i].Print (_out, _valueName, _level);
                }
            }
        }
    }

    /// <summary>
    /// ENUMERATED result whose three named values are 0, 1 and 2; its key comes from the Main
    /// values class.
    /// </summary>
    public class EnumRequestLargeProfileResult : Asn1Enumerated
    {
	public const int eIMAGEATTACHED = 0;
	public const int eIMAGEHASHNOTCHANGED = 1;
	public const int eNOIMAGEFOUND = 2;

        public EnumRequestLargeProfileResult()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Passes the value to the base Asn1Enumerated without checking that it is one of the named
        /// constants.
        /// </summary>
        public EnumRequestLargeProfileResult(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Delegates directly to Asn1Enumerated, so any integer value is accepted on decode.
        /// </summary>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Encodes the content without a tag, then adds the universal ENUMERATED tag and length
        /// only when explicitTagging is true.
        /// </summary>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _totallen = base.Encode(buffer, false);

            if (explicitTagging)
            {
                _totallen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, _totallen);
            }

            return _totallen;
        }

        /// <summary>
        /// Returns the constant's name for 0, 1 or 2, and "UNDEFINED" for any other value.
        /// </summary>
        public override String ToString()
        {
            switch (mValue)
            {
                case eIMAGEATTACHED: return "eIMAGEATTACHED";
                case eIMAGEHASHNOTCHANGED: return "eIMAGEHASHNOTCHANGED";
                case eNOIMAGEFOUND: return "eNOIMAGEFOUND";
                default: return "UNDEFINED";
            }
        }

        /// <summary>
        /// Prints one indented line of the form name = value.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// SEQUENCE OF AsnClientContentGroupCluster, following the same decode, encode and print
    /// pattern as BAsnClientContentStructureList.
    /// </summary>
    public class SEQClientContentGroupClusters : Asn1Type
    {
        public	AsnClientContentGroupCluster[] elements;     // array of AsnClientContentGroupCluster


        public SEQClientContentGroupClusters()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Entries start as null and must be filled before Encode or Print.
        /// </summary>
        public SEQClientContentGroupClusters(int numRecords)
        {
            elements = new AsnClientContentGroupCluster[numRecords];
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public SEQClientContentGroupClusters(AsnClientContentGroupCluster[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int _seqOfLen =
                (explicitTagging) ?  MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList _array = new ArrayList();

            Asn1BerDecodeContext _bContext =
                new Asn1BerDecodeContext (buffer, _seqOfLen);

            // Decodes elements until the enclosing length or end-of-contents marker is reached,
            // and each element reads its own SEQUENCE tag.
            while (!_bContext.Expired())
            {
                AsnClientContentGroupCluster _value = new AsnClientContentGroupCluster();
                _value.Decode (buffer, true, 0);
                _array.Add (_value);
            }

            elements = new AsnClientContentGroupCluster[_array.Count];
            Asn1Util.ToArray (_array, elements);

            if (explicitTagging && (_seqOfLen == Asn1Type.Indefinite))
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _seqOfLen = 0;
            int _seqLen;

            // Reverse iteration keeps index order in the output; a null elements array throws
            // here.
            for (int _i = elements.Length - 1; _i >= 0; _i--)
           {
                _seqLen = elements[_i].Encode (buffer, true);

                _seqOfLen += _seqLen;
            }

            if (explicitTagging)
            {
                _seqOfLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _seqOfLen);
            }
            return _seqOfLen;
        }

        /// <summary>
        /// Prints each element at the same level, indexed as var[i]; a null array prints nothing.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, string _varName, int _level)
        {
            if(elements != null) {
                for (int _i = 0; _i < elements.Length; _i++)
                {
                    String _valueName = _varName + "[" + _i + "]";
                    elements[_i].Print (_out, _valueName, _level);
                }
            }
        }
    }

    /// <summary>
    /// SEQUENCE OF AsnClientContentGroup, following the same list pattern as the other SEQUENCE OF
    /// types.
    /// </summary>
    public class SEQClientContentGroups : Asn1Type
    {
        public	AsnClientContentGroup[] elements;     // array of AsnClientContentGroup


        public SEQClientContentGroups()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Entries start as null and must be set before Encode or Print.
        /// </summary>
        public SEQClientContentGroups(int numRecords)
        {
            elements = new AsnClientContentGroup[numRecords];
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public SEQClientContentGroups(AsnClientContentGroup[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int _seqOfLen =
                (explicitTagging) ?  MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList _array = new ArrayList();

            Asn1BerDecodeContext _bContext =
                new Asn1BerDecodeContext (buffer, _seqOfLen);

            // Each loop pass adds one decoded group; an empty content leaves a zero-length array.
            while (!_bContext.Expired())
            {
                AsnClientContentGroup _value = new AsnClientContentGroup();
                _value.Decode (buffer, true, 0);
                _array.Add (_value);
            }

            elements = new AsnClientContentGroup[_array.Count];
            Asn1Util.ToArray (_array, elements);

            if (explicitTagging && (_seqOfLen == Asn1Type.Indefinite))
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int _seqOfLen = 0;
            int _seqLen;

            // Encodes from the last element to the first, so the encoded order matches the array
            // order.
            for (int _i = elements.Length - 1; _i >= 0; _i--)
           {
                _seqLen = elements[_i].Encode (buffer, true);

                _seqOfLen += _seqLen;
            }

            if (explicitTagging)
            {
                _seqOfLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _seqOfLen);
            }
            return _seqOfLen;
        }

        /// <summary>
        /// Prints each element flat under the name var[i], and prints nothing if elements is null.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, string _varName, int _level)
        {
            if(elements != null) {
                for (int _i = 0; _i < elements.Length; _i++)
                {
                    String _valueName = _varName + "[" + _i + "]";
                    elements[_i].Print (_out, _valueName, _level);
                }
            }
        }
    }
}
