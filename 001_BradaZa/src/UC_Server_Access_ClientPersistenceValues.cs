/*
 * Defines three enumerated types and three sequence types, and every constructor registers the
 * same runtime key through SetKey. The enumerated types map integer constants to names for
 * ToString and Print. They decode through the base class, and they write their value before adding
 * the _TAG header when tagged explicitly. AsnClientPersistenceSubscribeArgument decodes three
 * required components in a fixed order, rejects a misplaced known tag, and keeps other trailing
 * components in extElem1. The two result types define no components, so whatever their sequence
 * holds is kept as extensions and written back out unchanged by Encode.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Names only 0, 1 and 2. Any other integer still decodes and prints as UNDEFINED.
    /// </summary>
    public class AsnClientPersistenceReadWildcardTypeEnum : Asn1Enumerated
    {
        public const int noWildcard = 0;
        public const int prefixKey = 1;
        public const int postfixKey = 2;

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Decoding is left wholly to the base class, and this override checks nothing against
            // the constants above.
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The value is written untagged first, because the tag and length have to follow it in
            // call order.
            int totalLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                // The returned length covers value and header, so a one-byte value under a
                // one-byte tag and length header returns 3.
                totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
            }

            return totalLength;
        }

        public override String ToString()
        {
            // The switch matches exact values only; anything else falls through to UNDEFINED.
            switch (mValue)
            {
                case noWildcard:
                    return "noWildcard" ;

                case prefixKey:
                    return "prefixKey" ;

                case postfixKey:
                    return "postfixKey" ;

            };
            return "UNDEFINED";
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Prints name = label on one indented line. An unknown value shows as UNDEFINED rather
            // than its number.
            _out.WriteLine(_varName + " = " + ToString());
        }

        public AsnClientPersistenceReadWildcardTypeEnum()
        {
            // Same key as every other type here.
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public AsnClientPersistenceReadWildcardTypeEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }
    }
}

namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// The codes run 0 to 9 and then jump to 99. For example, 10 or 50 print as UNDEFINED, while 99
    /// prints clientpersistencedisabled.
    /// </summary>
    public class AsnClientPersistenceResultDetailsEnum : Asn1Enumerated
    {
        public const int noerror = 0;
        public const int itemstoreaccessdenied = 1;
        public const int dataaccessdenied = 2;
        public const int invalidsubscription = 3;
        public const int invalidcrossrefid = 4;
        public const int invalidkey = 5;
        public const int invaliddata = 6;
        public const int clientpersistenceoverload = 7;
        public const int databasefail = 8;
        public const int revisionoutdated = 9;
        public const int clientpersistencedisabled = 99;

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // As with the other enumerated types, no value check is made here.
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Same layout as the other enumerated types: the value first, then the _TAG header
            // only under explicit tagging.
            int totalLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
            }

            return totalLength;
        }

        public override String ToString()
        {
            // Matches the eleven constants exactly. Any other code returns UNDEFINED rather than
            // raising an error.
            switch (mValue)
            {
                case noerror:
                    return "noerror" ;

                case itemstoreaccessdenied:
                    return "itemstoreaccessdenied" ;

                case dataaccessdenied:
                    return "dataaccessdenied" ;

                case invalidsubscription:
                    return "invalidsubscription" ;

                case invalidcrossrefid:
                    return "invalidcrossrefid" ;

                case invalidkey:
                    return "invalidkey" ;

                case invaliddata:
                    return "invaliddata" ;

                case clientpersistenceoverload:
                    return "clientpersistenceoverload" ;

                case databasefail:
                    return "databasefail" ;

                case revisionoutdated:
                    return "revisionoutdated" ;

                case clientpersistencedisabled:
                    return "clientpersistencedisabled" ;

            };
            return "UNDEFINED";
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Relies on ToString, so the printed label and ToString always agree.
            _out.WriteLine(_varName + " = " + ToString());
        }

        public AsnClientPersistenceResultDetailsEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public AsnClientPersistenceResultDetailsEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }
    }
}

namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Encode calls all three defined fields without null checks, so each must be set first; only
    /// extElem1 may be null.
    /// </summary>
    public class AsnClientPersistenceSubscribeArgument : Asn1Type
    {
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            Asn1BerDecodeContext container;
            // Reads the SEQUENCE tag under explicit tagging; otherwise uses the implicit length
            // the caller found.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears earlier values, so a failed decode leaves at most the fields read before the
            // failure.
            Init();
            container = new Asn1BerDecodeContext(buffer, len);

            {
                IntHolder lenHolder = new IntHolder();
                // Matching is positional: a UTF8String, then an INTEGER, then a second UTF8String.
                // A sequence that starts with an INTEGER fails at this first check with
                // Asn1MissingRequiredException.
                if (container.MatchElemTag((short)Asn1Tag.UNIVERSAL, (int)0, Asn1Type.UTF8STRING_TYPE, lenHolder, false))
                {
                    u8sCrossRefID = new Asn1UTF8String();
                    u8sCrossRefID.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                if (container.MatchElemTag((short)Asn1Tag.UNIVERSAL, (int)0, Asn1Type.INTEGER_TYPE, lenHolder, false))
                {
                    iSubscribeType = new Asn1Integer();
                    // The INTEGER keeps its universal tag, so it is decoded with explicitTagging
                    // true, and any integer value is taken.
                    iSubscribeType.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                // Carries the same universal tag as u8sCrossRefID, so only its place after the
                // INTEGER identifies it.
                if (container.MatchElemTag((short)Asn1Tag.UNIVERSAL, (int)0, Asn1Type.UTF8STRING_TYPE, lenHolder, false))
                {
                    u8sItemStore = new Asn1UTF8String();
                    u8sItemStore.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                // Check for seqence order errors or extension components (only valid inside
                // explicitly tagged constructed types).
                if (!container.Expired())
                {
                    // The next tag decides between a misplaced component and an extension.
                    Asn1Tag tag = buffer.PeekTag();

                    // If the next tag matches any of the defined components then there was a sequence order error
                    // in the encoded data.
                    if (tag.Equals(Asn1Tag.UNIVERSAL, (int)0, Asn1Type.UTF8STRING_TYPE)
                        || tag.Equals(Asn1Tag.UNIVERSAL, (int)0, Asn1Type.INTEGER_TYPE))
                    {
                        // A further UTF8String or INTEGER would be a repeated or misplaced
                        // required component, so it fails here instead of being kept as an
                        // extension.
                        throw new Asn1SeqOrderException();
                    }

                    // We don't recognize any of the tags - this might be an extension component.
                    extElem1 = new Asn1OpenExt();

                    // Decode extension components...
                    while (!container.Expired())
                        extElem1.DecodeComponent(buffer);
                }
                else
                    extElem1 = null;
            }
            // Consumes the end-of-contents marker that closes an indefinite-length encoding. A
            // definite length has none.
            if (explicitTagging && len == Asn1Tag.INDEFINITE)
            {
                    MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes the extensions, then u8sItemStore, iSubscribeType and u8sCrossRefID, which is the
        /// reverse of decode order, and then adds the SEQUENCE header over their summed length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int curLength;

            // Encode extension components (if any)
            if (extElem1 != null)
            {
                curLength = extElem1.Encode(buffer, false);
                totalLength += curLength;
            }

            curLength = u8sItemStore.Encode(buffer, true);
            totalLength += curLength;

            curLength = iSubscribeType.Encode(buffer, true);
            totalLength += curLength;

            curLength = u8sCrossRefID.Encode(buffer, true);
            totalLength += curLength;

            if (explicitTagging)
            {
                // With explicitTagging false no header is written, and the caller tags the
                // returned length itself.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Prints the non-null fields in decode order inside braces.
            _out.WriteLine(_varName + " {");

            if (u8sCrossRefID != null)
                u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);

            if (iSubscribeType != null)
                iSubscribeType.Print(_out, "iSubscribeType", _level + 1);

            if (u8sItemStore != null)
                u8sItemStore.Print(_out, "u8sItemStore", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

        public AsnClientPersistenceSubscribeArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// Arguments are stored as given, and all three must be non-null before Encode.
        /// </summary>
        public AsnClientPersistenceSubscribeArgument(Asn1UTF8String u8sCrossRefID_, Asn1Integer iSubscribeType_,
            Asn1UTF8String u8sItemStore_)
        {
            u8sCrossRefID = u8sCrossRefID_;
            iSubscribeType = iSubscribeType_;
            u8sItemStore = u8sItemStore_;
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain values. iSubscribeType accepts any long, not only the constants of an
        /// enumerated type.
        /// </summary>
        public AsnClientPersistenceSubscribeArgument(String u8sCrossRefID_, long iSubscribeType_,
            String u8sItemStore_)
        {
            u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
            iSubscribeType = new Asn1Integer(iSubscribeType_);
            u8sItemStore = new Asn1UTF8String(u8sItemStore_);
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// Called at the start of Decode.
        /// </summary>
        public void Init()
        {
            u8sCrossRefID = null;
            iSubscribeType = null;
            u8sItemStore = null;
            extElem1 = null;
        }

        public Asn1UTF8String u8sCrossRefID;
        public Asn1Integer iSubscribeType;
        public Asn1UTF8String u8sItemStore;
        public Asn1OpenExt extElem1;
    }
}

namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Defines no components of its own: every element inside the sequence is treated as an
    /// extension and kept in extElem1.
    /// </summary>
    public class AsnClientPersistenceReadResult : Asn1Type
    {
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            Asn1BerDecodeContext container;
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            // Bounds the loop below to this sequence's own bytes.
            container = new Asn1BerDecodeContext(buffer, len);

            {
                // Check for extension components.
                if (!container.Expired())
                {
                    // Created only when the sequence has content, so an empty result leaves
                    // extElem1 null.
                    extElem1 = new Asn1OpenExt();

                    // Decode extension components...
                    while (!container.Expired())
                        extElem1.DecodeComponent(buffer);
                }
                else
                    extElem1 = null;
            }
            if (explicitTagging && len == Asn1Tag.INDEFINITE)
            {
                    // Needed only for an indefinite length, whose contents end with an
                    // end-of-contents marker.
                    MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// With no extensions and explicit tagging, the output is just the header 30 00:
        /// totalLength 0 plus 2, returning 2.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int curLength;

            // Encode extension components (if any)
            if (extElem1 != null)
            {
                // Extensions carry their own tags, so they are written without adding one.
                curLength = extElem1.Encode(buffer, false);
                totalLength += curLength;
            }

            if (explicitTagging)
            {
                // The header length equals the summed extension bytes, or 0 when there are none.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // An empty result prints only the name line and the closing brace.
            _out.WriteLine(_varName + " {");

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

        public AsnClientPersistenceReadResult()
        {
            // There is no constructor that takes values; extElem1 is filled by Decode or set
            // directly.
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public Asn1OpenExt extElem1;
    }
}

namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Same shape as AsnClientPersistenceReadResult: no defined components, only extensions kept
    /// for re-encoding.
    /// </summary>
    public class AsnClientPersistenceSubscribeResult : Asn1Type
    {
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            Asn1BerDecodeContext container;
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            // Bounds the extension loop to this sequence's own bytes.
            container = new Asn1BerDecodeContext(buffer, len);

            {
                // Check for extension components.
                if (!container.Expired())
                {
                    // Left null for an empty sequence, so Encode then writes nothing but the
                    // optional header.
                    extElem1 = new Asn1OpenExt();

                    // Decode extension components...
                    while (!container.Expired())
                        extElem1.DecodeComponent(buffer);
                }
                else
                    extElem1 = null;
            }
            if (explicitTagging && len == Asn1Tag.INDEFINITE)
            {
                    // Reads the end-of-contents marker of an indefinite-length encoding so the
                    // caller resumes after it.
                    MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns 0 when there are no extensions and explicitTagging is false, since nothing is
        /// written at all.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int curLength;

            // Encode extension components (if any)
            if (extElem1 != null)
            {
                curLength = extElem1.Encode(buffer, false);
                totalLength += curLength;
            }

            if (explicitTagging)
            {
                // The header is added only under explicit tagging, over whatever the extensions
                // produced.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Prints the name and braces, and the extensions only when present.
            _out.WriteLine(_varName + " {");

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

        public AsnClientPersistenceSubscribeResult()
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public Asn1OpenExt extElem1;
    }
}

namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Only 1 and 2 are named, so 0 or any other value prints as UNDEFINED.
    /// </summary>
    public class AsnClientPersistenceSubscribeTypeEnum : Asn1Enumerated
    {
        public const int subscribe = 1;
        public const int unsubscribe = 2;

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Delegates entirely to the base class and checks no value against the constants.
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Writes the value untagged first, then the _TAG header only under explicit tagging.
            int totalLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
            }

            return totalLength;
        }

        public override String ToString()
        {
            // Exact matches only; anything other than 1 or 2 falls through to UNDEFINED.
            switch (mValue)
            {
                case subscribe:
                    return "subscribe" ;

                case unsubscribe:
                    return "unsubscribe" ;

            };
            return "UNDEFINED";
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Prints name = label on one indented line using ToString.
            _out.WriteLine(_varName + " = " + ToString());
        }

        public AsnClientPersistenceSubscribeTypeEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// value_ goes to the base constructor, and the key is then set as in the default
        /// constructor.
        /// </summary>
        public AsnClientPersistenceSubscribeTypeEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }
    }
}
