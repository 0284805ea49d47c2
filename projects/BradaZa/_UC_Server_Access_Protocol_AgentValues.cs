/*
 * Encodes and decodes, with BER, a few ASN.1 types for agent operations: a broadcast record and a
 * list of them, two enumerated types, and an argument and result pair for fetching groups for an
 * anonymous user. Each record type decodes its required components in a fixed order and throws
 * when one is absent. It then gathers any trailing components into an open extension. Encoding
 * writes components last to first and then adds the SEQUENCE tag and length, and it expects every
 * required field to be set. Decode resets fields through Init before reading, and Print writes an
 * indented tree of whatever fields are non-null.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using System.Numerics;
    using System.Runtime.InteropServices;

    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// A SEQUENCE of four required components in fixed order (a UTF8String ID, a SEQUENCE list of
    /// group URIs, an INTEGER type and a UTF8String payload), followed by an optional open
    /// extension that holds any further components received.
    /// </summary>
    [ComVisible(false)]
    public class AsnAgentBroadcastItem : Asn1Type
    {
        public Asn1UTF8String u8sBroadcastID;
        public UTF8StringList listu8sGroupURIs;
        public Asn1Integer iBroadcastType;
        public Asn1UTF8String data;
        /// <summary>
        /// Holds every component found after data when decoding; it is null when none were present,
        /// and Encode then writes nothing for it.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnAgentBroadcastItem()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastItem(Asn1UTF8String u8sBroadcastID_, UTF8StringList listu8sGroupURIs_, Asn1Integer iBroadcastType_, Asn1UTF8String data_)
        {
            u8sBroadcastID = u8sBroadcastID_;
            listu8sGroupURIs = listu8sGroupURIs_;
            iBroadcastType = iBroadcastType_;
            data = data_;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values into ASN.1 objects; the group list is taken as given, so if it is
        /// null, Encode will fail on it later.
        /// </summary>
        public AsnAgentBroadcastItem(string u8sBroadcastID_, UTF8StringList listu8sGroupURIs_, long iBroadcastType_, string data_)
        {
            u8sBroadcastID = new Asn1UTF8String(u8sBroadcastID_);
            listu8sGroupURIs = listu8sGroupURIs_;
            iBroadcastType = new Asn1Integer(iBroadcastType_);
            data = new Asn1UTF8String(data_);
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Clears every field so that a reused instance keeps nothing from an earlier decode;
        /// Decode calls it before reading anything.
        /// </summary>
        public void Init()
        {
            u8sBroadcastID = null;
            listu8sGroupURIs = null;
            iBroadcastType = null;
            data = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is matched here and its length is used;
            // otherwise the caller has already consumed the tag and passes the content length in.
            var llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            // The context bounds reading to this sequence's contents, so Expired reports when its
            // length has been used up.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // UTF8String is universal tag 12, primitive; the first element must be the broadcast
            // ID, or decoding stops with a missing-required error.
            if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                u8sBroadcastID = new Asn1UTF8String();
                u8sBroadcastID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Universal tag 16, constructed, is SEQUENCE, which is how the URI list arrives.
            if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16, lenHolder, false))
            {
                listu8sGroupURIs = new UTF8StringList();
                listu8sGroupURIs.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Universal tag 2 is INTEGER; the type is kept as a plain integer here, so any integer
            // value is accepted.
            if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2, lenHolder, false))
            {
                iBroadcastType = new Asn1Integer();
                iBroadcastType.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                data = new Asn1UTF8String();
                data.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Anything left in the sequence after the four root fields is treated as extension
            // content.
            if (!context.Expired())
            {
                var tag = buffer.PeekTag();
                // A tag of one of the root component types at this point means a root field
                // appeared again or out of order rather than an extension, so it is rejected
                // instead of being absorbed.
                if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12) || tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16) || tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Each remaining component is kept as an opaque element, whatever its tag, until
                // the sequence length is used up.
                while(!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // When llen is -9999, the contents end with an end-of-contents tag instead of a
            // counted length, so that tag is consumed here to leave the buffer just past this
            // value.
            if (explicitTagging && llen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Components are written last to first, each with its own tag, and the SEQUENCE tag and
        /// length go in once the content length is known; the return value is the number of bytes
        /// added. All four required fields must be non-null, since each is dereferenced. For
        /// example, 40 bytes of contents get a one-byte tag and a one-byte length, so 42 is
        /// returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int Totallen = 0;
            if (extElem1 != null)
            {
                // Extension elements were stored with their own tags, so no tag is added. They are
                // written first so that they end up after the root fields.
                int llen = extElem1.Encode(buffer, false);
                Totallen += llen;
            }

            var len = data.Encode(buffer, true);
            Totallen += len;

            len = iBroadcastType.Encode(buffer, true);
            Totallen += len;

            len = listu8sGroupURIs.Encode(buffer, true);
            Totallen += len;

            len = u8sBroadcastID.Encode(buffer, true);
            Totallen += len;

            if (explicitTagging)
            {
                Totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, Totallen);
            }

            return Totallen;
        }

        /// <summary>
        /// Writes the value as an indented block: a name line with an opening brace, each non-null
        /// field one level deeper, then a closing brace at the original level.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sBroadcastID != null)
            {
                u8sBroadcastID.Print(_out, "u8sBroadcastID", _level + 1);
            }

            if (listu8sGroupURIs != null)
            {
                listu8sGroupURIs.Print(_out, "listu8sGroupURIs", _level + 1);
            }

            if (iBroadcastType != null)
            {
                iBroadcastType.Print(_out, "iBroadcastType", _level + 1);
            }

            if (data != null)
            {
                data.Print(_out, "data", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }

    }

    /// <summary>
    /// A SEQUENCE OF broadcast records, held as an array whose order is the wire order.
    /// </summary>
    [ComVisible(false)]
    public class AsnAgentBroadcastItemList : Asn1Type
    {
        public AsnAgentBroadcastItem[] elements;

        public AsnAgentBroadcastItemList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Allocates numRecords empty slots; every slot must be filled before Encode, which calls
        /// each element without a null check.
        /// </summary>
        public AsnAgentBroadcastItemList(int numRecords)
        {
            elements = new AsnAgentBroadcastItem[numRecords];
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastItemList(AsnAgentBroadcastItem[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Decodes records one after another until the list's length is used up; an empty list
        /// yields a zero-length array, not null.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            var llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Records are first gathered in a growable list, because their count is only known
            // once the contents run out.
            System.Collections.ArrayList elementList = new System.Collections.ArrayList();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);

            while (!context.Expired())
            {
                var temp = new AsnAgentBroadcastItem();
                // Passing true makes each record match its own SEQUENCE tag and read its own
                // length, so the 0 given as the implicit length is never used.
                temp.Decode(buffer, true, 0);

                elementList.Add(temp);
            }

            elements = new AsnAgentBroadcastItem[elementList.Count];
            Asn1Util.ToArray(elementList, elements);

            if (explicitTagging && llen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int Totallen = 0;

            // Walking from the last index down matches the record encoder's last-to-first order;
            // elements must be non-null here.
            for (var i = elements.Length - 1; i >= 0; --i)
            {
                int len = elements[i].Encode(buffer, true);
                Totallen += len;
            }

            if (explicitTagging)
            {
                Totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, Totallen);
            }

            return Totallen;
        }

        /// <summary>
        /// Prints each record as name[i] at the same level, with no enclosing braces; a null array
        /// prints nothing.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                for (var i = 0; i < elements.Length; i++)
                {
                    var nestedVarName = _varName + "[" + i + "]";
                    elements[i].Print(_out, nestedVarName, _level);
                }
            }
        }
    }

    /// <summary>
    /// ENUMERATED type with the named values general (1) and requestoverdue (2); any other integer
    /// is still held, but it prints as UNDEFINED.
    /// </summary>
    [ComVisible(false)]
    public class AsnAgentBroadcastTypeEnum : Asn1Enumerated
    {
        public const int general = 1;
        public const int requestoverdue = 2;

        public AsnAgentBroadcastTypeEnum()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastTypeEnum(int value_)
        : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The base call writes only the value's contents; the ENUMERATED tag and length are added
        /// here only when explicit tagging is requested.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            var Totallen = base.Encode(buffer, false);

            if (explicitTagging)
            {
                Totallen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, Totallen);
            }

            return Totallen;
        }

        /// <summary>
        /// Maps the stored value to the name of its constant; a value with no constant, such as 0
        /// or 3, gives UNDEFINED.
        /// </summary>
        public override string ToString()
        {
            var index = mValue;
            string name;
            switch (index)
            {
            case general:
                name = "general";
                break;            
            case requestoverdue:
                name = "requestoverdue";
                break;
            
            default:
                name = "UNDEFINED";
                break;
            }

            return name;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// SEQUENCE holding one required UTF8String followed by an optional open extension, decoded and
    /// encoded in the same pattern as the broadcast record.
    /// </summary>
    [ComVisible(false)]
    public class AsnAgentGetAgentGroupsForAnonymousArgument : Asn1Type
    {
        public Asn1UTF8String u8sAnonymousUserURI;
        public Asn1OpenExt extElem1;

        public AsnAgentGetAgentGroupsForAnonymousArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentGetAgentGroupsForAnonymousArgument(Asn1UTF8String u8sAnonymousUserURI_)
        {
            u8sAnonymousUserURI = u8sAnonymousUserURI_;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentGetAgentGroupsForAnonymousArgument(string u8sAnonymousUserURI_)
        {
            u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public void Init()
        {
            u8sAnonymousUserURI = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            var llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // A missing or differently tagged first element throws at once, before any extension
            // is examined.
            if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                u8sAnonymousUserURI = new Asn1UTF8String();
                u8sAnonymousUserURI.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A second UTF8String here counts as out of order; anything else is collected into
            // extElem1 until the contents end.
            if (!context.Expired())
            {
                var tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while(!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && llen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The URI field must be set. Any extension is written first and so follows the URI in the
        /// output.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int Totallen = 0;
            if (extElem1 != null)
            {
                int llen = extElem1.Encode(buffer, false);
                Totallen += llen;
            }

            var len = u8sAnonymousUserURI.Encode(buffer, true);
            Totallen += len;

            if (explicitTagging)
            {
                Totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, Totallen);
            }

            return Totallen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sAnonymousUserURI != null)
            {
                u8sAnonymousUserURI.Print(_out, "u8sAnonymousUserURI", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }

    }

    /// <summary>
    /// SEQUENCE holding one required group list, which is tagged as a universal SEQUENCE, plus an
    /// optional open extension.
    /// </summary>
    [ComVisible(false)]
    public class AsnAgentGetAgentGroupsForAnonymousResult : Asn1Type
    {
        public AsnAgentGroupInfoList listGroups;
        public Asn1OpenExt extElem1;

        public AsnAgentGetAgentGroupsForAnonymousResult()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentGetAgentGroupsForAnonymousResult(AsnAgentGroupInfoList listGroups_)
        {
            listGroups = listGroups_;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public void Init()
        {
            listGroups = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            var llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // The group list's own type decodes it, using the length read with its tag.
            if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16, lenHolder, false))
            {
                listGroups = new AsnAgentGroupInfoList();
                listGroups.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                var tag = buffer.PeekTag();
                // A second SEQUENCE at this point would look like a repeated group list, so it is
                // refused rather than treated as extension data.
                if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while(!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && llen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int Totallen = 0;
            if (extElem1 != null)
            {
                int llen = extElem1.Encode(buffer, false);
                Totallen += llen;
            }

            // listGroups must be non-null at Encode time, because it is dereferenced without a
            // check.
            var len = listGroups.Encode(buffer, true);
            Totallen += len;

            if (explicitTagging)
            {
                Totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, Totallen);
            }

            return Totallen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (listGroups != null)
            {
                listGroups.Print(_out, "listGroups", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }

    }

    /// <summary>
    /// ENUMERATED values that are single bits: 1 through 32 for request kinds, 255 spanning the low
    /// byte that holds them, and two high bits at 0x20000000 and 0x40000000 that lie outside that
    /// byte.
    /// </summary>
    [ComVisible(false)]
    public class AsnAgentGroupCapabilitiesEnum : Asn1Enumerated
    {
        public const int eAGENTCAPSUPPORTEDAGENTREQUESTSLOGIN = 1;
        public const int eAGENTCAPSUPPORTEDAGENTREQUESTSLOGOUT = 2;
        public const int eAGENTCAPSUPPORTEDAGENTREQUESTSNOTREADY = 4;
        public const int eAGENTCAPSUPPORTEDAGENTREQUESTSREADY = 8;
        public const int eAGENTCAPSUPPORTEDAGENTREQUESTSBUSY = 16;
        public const int eAGENTCAPSUPPORTEDAGENTREQUESTSWORKINGAFTERCALL = 32;
        public const int eAGENTCAPSUPPORTEDAGENTREQUESTSMASK = 255;
        public const int eAGENTCAPISPORTALGROUP = 0x20000000;
        public const int eAGENTCAPISPUBLICCHATGROUP = 0x40000000;

        public AsnAgentGroupCapabilitiesEnum()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentGroupCapabilitiesEnum(int value_)
        : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            // Only the contents are written by the base call; the ENUMERATED tag is added below
            // when explicit tagging is requested.
            var Totallen = base.Encode(buffer, false);

            if (explicitTagging)
            {
                Totallen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, Totallen);
            }

            return Totallen;
        }

        /// <summary>
        /// Only exact matches are named, so a combination of bits is not split into its parts: 3 (1
        /// plus 2) and 0x20000001 both print UNDEFINED, while 255 prints the mask's name.
        /// </summary>
        public override string ToString()
        {
            var index = mValue;
            string name;
            switch (index)
            {
            case eAGENTCAPSUPPORTEDAGENTREQUESTSLOGIN:
                name = "eAGENTCAPSUPPORTEDAGENTREQUESTSLOGIN";
                break;            
            case eAGENTCAPSUPPORTEDAGENTREQUESTSLOGOUT:
                name = "eAGENTCAPSUPPORTEDAGENTREQUESTSLOGOUT";
                break;            
            case eAGENTCAPSUPPORTEDAGENTREQUESTSNOTREADY:
                name = "eAGENTCAPSUPPORTEDAGENTREQUESTSNOTREADY";
                break;            
            case eAGENTCAPSUPPORTEDAGENTREQUESTSREADY:
                name = "eAGENTCAPSUPPORTEDAGENTREQUESTSREADY";
                break;            
            case eAGENTCAPSUPPORTEDAGENTREQUESTSBUSY:
                name = "eAGENTCAPSUPPORTEDAGENTREQUESTSBUSY";
                break;            
            case eAGENTCAPSUPPORTEDAGENTREQUESTSWORKINGAFTERCALL:
                name = "eAGENTCAPSUPPORTEDAGENTREQUESTSWORKINGAFTERCALL";
                break;            
            case eAGENTCAPSUPPORTEDAGENTREQUESTSMASK:
                name = "eAGENTCAPSUPPORTEDAGENTREQUESTSMASK";
                break;            
            case eAGENTCAPISPORTALGROUP:
                name = "eAGENTCAPISPORTALGROUP";
                break;            
            case eAGENTCAPISPUBLICCHATGROUP:
                name = "eAGENTCAPISPUBLICCHATGROUP";
                break;
            
            default:
                name = "UNDEFINED";
                break;
            }

            return name;
        }

        /// <summary>
        /// Prints a single line of the form name = label at the given indent, with the label taken
        /// from ToString.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
