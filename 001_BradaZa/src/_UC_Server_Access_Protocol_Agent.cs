/*
 * Defines BER encoders and decoders for the bodies of an agent broadcast exchange: creating a
 * broadcast, returning its identifier, delivering broadcast items as an event, and fetching items
 * for a set of groups. Each record type derives from Asn1Type and follows one pattern. Decode
 * matches the outer SEQUENCE tag, clears fields through Init, and reads the required fields in a
 * fixed order. It then either rejects a repeated root tag or gathers every leftover component into
 * an open extension. Encode writes the fields last to first, so the finished bytes read in
 * declaration order. AsnAgentBroadcastItemList holds the repeated AsnAgentBroadcastItem records
 * and is embedded by the event argument and the get-items result.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;

    /// <summary>
    /// A SEQUENCE with three required components (a group ID list, an integer type and UTF-8 data),
    /// an optional TTL integer carried under context tag [0], and a holder for unknown trailing
    /// components.
    /// </summary>
    public class AsnAgentBroadcastCreateArgument : Asn1Type
    {
        public UTF8StringList listu8sGroupIDs;
        public Asn1Integer iBroadcastType;
        public Asn1UTF8String data;
        public Asn1Integer iTTL;
        /// <summary>
        /// Holds every component found after the known ones during Decode, or null when there were
        /// none. Encode writes it first, so it ends up last in the output.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null, which suits Decode because Decode fills them. Calling Encode on
        /// such an instance fails at the first required field it touches (data) with a
        /// NullReferenceException.
        /// </summary>
        public AsnAgentBroadcastCreateArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastCreateArgument(
            UTF8StringList listu8sGroupIDs_,
            Asn1Integer iBroadcastType_,
            Asn1UTF8String data_,
            Asn1Integer iTTL_)
            
            : base ()
        {
            // Sets all four root fields. extElem1 stays null, so Encode writes no extension.
            this.listu8sGroupIDs = listu8sGroupIDs_;
            this.iBroadcastType = iBroadcastType_;
            this.data = data_;
            this.iTTL = iTTL_;
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Omits the TTL. iTTL stays null, and Encode then skips the [0] element entirely, so the
        /// encoding carries no TTL.
        /// </summary>
        public AsnAgentBroadcastCreateArgument(
            UTF8StringList listu8sGroupIDs_,
            Asn1Integer iBroadcastType_,
            Asn1UTF8String data_)
            
            : base ()
        {
            this.listu8sGroupIDs = listu8sGroupIDs_;
            this.iBroadcastType = iBroadcastType_;
            this.data = data_;
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values in ASN.1 types. For example, iBroadcastType_ = 2 becomes an
        /// Asn1Integer that encodes as a universal INTEGER, while the group list is taken as given.
        /// </summary>
        public AsnAgentBroadcastCreateArgument(
            UTF8StringList listu8sGroupIDs_,
            long iBroadcastType_,
            string data_,
            long iTTL_)
            
            : base ()
        {
            this.listu8sGroupIDs = listu8sGroupIDs_;
            this.iBroadcastType = new Asn1Integer(iBroadcastType_);
            this.data = new Asn1UTF8String(data_);
            this.iTTL = new Asn1Integer(iTTL_);
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Same conversion as the four-value form but without a TTL, so iTTL stays null and is left
        /// out of the encoding.
        /// </summary>
        public AsnAgentBroadcastCreateArgument(
            UTF8StringList listu8sGroupIDs_,
            long iBroadcastType_,
            string data_)
            
            : base ()
        {
            this.listu8sGroupIDs = listu8sGroupIDs_;
            this.iBroadcastType = new Asn1Integer(iBroadcastType_);
            this.data = new Asn1UTF8String(data_);
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        
        /// <summary>
        /// Clears every field so an instance reused for a second Decode keeps nothing from the
        /// first. Decode calls it after the outer tag has been matched, so a failed tag match
        /// leaves the old values in place.
        /// </summary>
        public void Init()
        {
            this.listu8sGroupIDs = null;
            this.iBroadcastType = null;
            this.data = null;
            this.iTTL = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Reads the fields in their fixed order. Each required field must be the next element, or
        /// Asn1MissingRequiredException is raised, so a message with root fields out of order fails
        /// instead of being reordered.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the universal SEQUENCE tag is consumed here and its length is
            // used. Otherwise the caller has already read the tag and passes the content length in
            // implicitLength.
            int decLen = explicitTagging ?
                base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            // The context limits reading to decLen bytes, so Expired reports when the sequence's
            // content has been used up.
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decLen);

            IntHolder elemLen = new IntHolder();

            // The tag triple is class, form and number: 0,32,16 is a universal constructed
            // SEQUENCE, which is how the group ID list is encoded.
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                this.listu8sGroupIDs = new UTF8StringList();

                // The list decodes with explicitTagging true, so it reads its own SEQUENCE tag and
                // length rather than relying on elemLen.
                this.listu8sGroupIDs.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            // 0,0,2 is a universal primitive INTEGER. The broadcast type is required, so any other
            // tag at this position throws.
            if (context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                this.iBroadcastType = new Asn1Integer();

               ((Asn1Type) (this.iBroadcastType)).Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            // 0,0,12 is a universal primitive UTF8String. The data is required, so if it is absent
            // Asn1MissingRequiredException is raised.
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                this.data = new Asn1UTF8String();

               ((Asn1Type) (this.data)).Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // iTTL

            if (context.MatchElemTag(128, 0, 0, elemLen, true))
            {
                // The TTL is optional and implicitly tagged as context-specific [0] (class 128,
                // primitive, number 0). The context tag replaces the INTEGER tag, so the value is
                // decoded with explicitTagging false, using the length read with the tag. If the
                // next tag is anything else, iTTL stays null from Init and no error is raised.
                iTTL = new Asn1Integer();

                ((Asn1Type) (iTTL)).Decode(buffer, false, elemLen.mValue);
            }

            // Content left after the root fields is treated as extension data. A leftover tag
            // equal to any root tag means a root element appeared twice or out of place, and it is
            // rejected rather than absorbed.
            if (context.Expired() == false) {
                Asn1Tag elemTag = buffer.PeekTag();

                // For example, a second UTF8String (0,0,12) after data lands here and throws,
                // while a context [1] tag passes on to the extension holder.
                if ((elemTag.Equals(0, 32, 16))
                    || (elemTag.Equals(0, 0, 2)) || (elemTag.Equals(0, 0, 12))
                    || (elemTag.Equals(128, 0, 0)))
                {
                    throw new Asn1SeqOrderException();
                }

                // Collects every remaining component up to the end of the sequence, one
                // DecodeComponent call per element, so they can be written back by Encode.
                this.extElem1 = new Asn1OpenExt();

                while(context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }

            // A decLen of -9999 is the case in which the sequence is closed by an end-of-contents
            // tag. That tag is consumed here so the caller continues after this sequence.
            if (explicitTagging && decLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Builds the encoding last field first. Each tag and length is written after its content,
        /// so every write lands in front of what is already in the buffer. Returns the number of
        /// bytes written, including the SEQUENCE header when explicitTagging is true.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalLength = 0;
            int seqOrSetLen;

            if (this.extElem1 != null)
            {
                seqOrSetLen = this.extElem1.Encode(buffer, false);
                totalLength += seqOrSetLen;
            }
            
            // iTTL

            if (this.iTTL != null)
            {
                // The TTL is encoded without its own INTEGER tag, then the context [0] tag and
                // length are put in front of it. Example: a TTL of 5 gives one content byte, and
                // the tag and length add one byte each, so 3 is added to totalLength.
                seqOrSetLen = this.iTTL.Encode(buffer, false);
                totalLength += seqOrSetLen;
                totalLength += buffer.EncodeTagAndLength(128, 0, 0, seqOrSetLen);
            }

            // data, iBroadcastType and listu8sGroupIDs are written without null checks. Each must
            // be set before Encode, or Encode ends with a NullReferenceException.
            seqOrSetLen = this.data.Encode(buffer, true);
            totalLength += seqOrSetLen;

            seqOrSetLen = this.iBroadcastType.Encode(buffer, true);
            totalLength += seqOrSetLen;

            seqOrSetLen = this.listu8sGroupIDs.Encode(buffer, true);
            totalLength += seqOrSetLen;

            // Example: if the fields total 10 bytes, one SEQUENCE tag byte and one length byte go
            // in front, and 12 is returned. With explicitTagging false, only the 10 content bytes
            // are returned, for a caller that adds its own tag.
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Writes a brace-delimited block at _level, with each set field one level deeper under its
        /// field name. Null fields are skipped, so partly filled objects print without error.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.listu8sGroupIDs != null)
                this.listu8sGroupIDs.Print(_out, "listu8sGroupIDs", _level + 1);
            if (this.iBroadcastType != null)
                this.iBroadcastType.Print(_out, "iBroadcastType", _level + 1);
            if (this.data != null)
                this.data.Print(_out, "data", _level + 1);
            if (this.iTTL != null)
                this.iTTL.Print(_out, "iTTL", _level + 1);
            if (this.extElem1 != null)
                this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine ("}");
        }
    }


    /// <summary>
    /// A SEQUENCE with one required UTF8String broadcast identifier, followed by optional unknown
    /// extension components.
    /// </summary>
    public class AsnAgentBroadcastCreateResult : Asn1Type
    {
        public Asn1UTF8String u8sBroadcastID;
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves u8sBroadcastID null for Decode to fill. Encode on such an instance throws when it
        /// reaches the identifier.
        /// </summary>
        public AsnAgentBroadcastCreateResult()
        {
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastCreateResult(
            Asn1UTF8String u8sBroadcastID_)
            
            : base ()
        {
            this.u8sBroadcastID = u8sBroadcastID_;
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastCreateResult(
            string u8sBroadcastID_)
            
            : base ()
        {
            // Wraps a plain string as an Asn1UTF8String. extElem1 stays null, so no extension is
            // encoded.
            this.u8sBroadcastID = new Asn1UTF8String(u8sBroadcastID_);
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        
        /// <summary>
        /// Clears both fields before a Decode so no earlier values survive.
        /// </summary>
        public void Init()
        {
            this.u8sBroadcastID = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Same shape as the create argument but with a single required UTF8String and no optional
        /// root field. Anything after the identifier is either a misplaced second identifier or
        /// extension data.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            int decLen = explicitTagging ?
                base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decLen);

            IntHolder elemLen = new IntHolder();

            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                this.u8sBroadcastID = new Asn1UTF8String();

               ((Asn1Type) (this.u8sBroadcastID)).Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false) {
                Asn1Tag elemTag = buffer.PeekTag();

                // A second UTF8String directly after the identifier is rejected instead of being
                // collected as an extension.
                if (elemTag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                this.extElem1 = new Asn1OpenExt();

                while(context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }

            // Consumes the closing end-of-contents tag in the -9999 case, as in the other records.
            if (explicitTagging && decLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalLength = 0;
            int seqOrSetLen;

            if (this.extElem1 != null)
            {
                seqOrSetLen = this.extElem1.Encode(buffer, false);
                totalLength += seqOrSetLen;
            }
            // The identifier is written after the extension, so it comes before the extension in
            // the output. It is not null-checked.
            seqOrSetLen = this.u8sBroadcastID.Encode(buffer, true);
            totalLength += seqOrSetLen;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Prints the identifier and any extension one level below a brace-delimited header,
        /// skipping null fields.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.u8sBroadcastID != null)
                this.u8sBroadcastID.Print(_out, "u8sBroadcastID", _level + 1);
            if (this.extElem1 != null)
                this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine ("}");
        }
    }


    /// <summary>
    /// Carries one required AsnAgentBroadcastItemList plus any unknown trailing components.
    /// </summary>
    public class AsnAgentBroadcastEventArgument : Asn1Type
    {
        public AsnAgentBroadcastItemList items;
        public Asn1OpenExt extElem1;

        public AsnAgentBroadcastEventArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastEventArgument(
            AsnAgentBroadcastItemList items_)
            
            : base ()
        {
            // Stores the list as given. extElem1 stays null, so Encode writes only the list.
            this.items = items_;
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        
        public void Init()
        {
            this.items = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            int decLen = explicitTagging ?
                base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decLen);

            IntHolder elemLen = new IntHolder();

            // The item list is recognised by the universal SEQUENCE tag. AsnAgentBroadcastItemList
            // then reads items until its own length runs out.
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                this.items = new AsnAgentBroadcastItemList();

                this.items.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false) {
                Asn1Tag elemTag = buffer.PeekTag();

                // Any further universal SEQUENCE after the list is rejected. As a result, an
                // extension component encoded as a plain SEQUENCE cannot be carried in this
                // record.
                if (elemTag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                this.extElem1 = new Asn1OpenExt();

                while(context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }

            if (explicitTagging && decLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalLength = 0;
            int seqOrSetLen;

            if (this.extElem1 != null)
            {
                seqOrSetLen = this.extElem1.Encode(buffer, false);
                totalLength += seqOrSetLen;
            }

            // items must be non-null here. A list with zero elements still encodes, as an empty
            // inner SEQUENCE of two header bytes.
            seqOrSetLen = this.items.Encode(buffer, true);
            totalLength += seqOrSetLen;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Prints the item list and extension under a brace-delimited header. The list prints its
        /// elements without braces of its own.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.items != null)
                this.items.Print(_out, "items", _level + 1);
            if (this.extElem1 != null)
                this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine ("}");
        }
    }


    /// <summary>
    /// A request holding the required list of group URIs as a universal SEQUENCE, plus extensions.
    /// It has the same layout as the event argument apart from the list type.
    /// </summary>
    public class AsnAgentBroadcastGetItemsForGroupsArgument : Asn1Type
    {
        public UTF8StringList listu8sGroupURIs;
        public Asn1OpenExt extElem1;

        public AsnAgentBroadcastGetItemsForGroupsArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastGetItemsForGroupsArgument(
            UTF8StringList listu8sGroupURIs_)
            
            : base ()
        {
            // Stores the URI list as given, leaving extElem1 null.
            this.listu8sGroupURIs = listu8sGroupURIs_;
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        
        public void Init()
        {
            this.listu8sGroupURIs = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            int decLen = explicitTagging ?
                base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decLen);

            IntHolder elemLen = new IntHolder();

            // The URI list must be the first element. Any other tag throws
            // Asn1MissingRequiredException before any extension handling.
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                this.listu8sGroupURIs = new UTF8StringList();

                this.listu8sGroupURIs.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false) {
                Asn1Tag elemTag = buffer.PeekTag();

                // A second SEQUENCE after the URI list counts as a repeated root element and
                // throws.
                if (elemTag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                this.extElem1 = new Asn1OpenExt();

                while(context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }

            if (explicitTagging && decLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalLength = 0;
            int seqOrSetLen;

            if (this.extElem1 != null)
            {
                seqOrSetLen = this.extElem1.Encode(buffer, false);
                totalLength += seqOrSetLen;
            }

            // The URI list is required and written without a null check. Because the extension was
            // written first, the list ends up first in the output.
            seqOrSetLen = this.listu8sGroupURIs.Encode(buffer, true);
            totalLength += seqOrSetLen;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength);
            }
            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.listu8sGroupURIs != null)
                this.listu8sGroupURIs.Print(_out, "listu8sGroupURIs", _level + 1);
            if (this.extElem1 != null)
                this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine ("}");
        }
    }


    /// <summary>
    /// A response carrying the broadcast items for the requested groups, encoded like the event
    /// argument: a required item list and optional extensions.
    /// </summary>
    public class AsnAgentBroadcastGetItemsForGroupsResult : Asn1Type
    {
        public AsnAgentBroadcastItemList items;
        public Asn1OpenExt extElem1;

        public AsnAgentBroadcastGetItemsForGroupsResult()
        {
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastGetItemsForGroupsResult(
            AsnAgentBroadcastItemList items_)
            
            : base ()
        {
            // Stores the list as given. Encode needs it non-null, and its elements must all be
            // set.
            this.items = items_;
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        
        public void Init()
        {
            this.items = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            int decLen = explicitTagging ?
                base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decLen);

            IntHolder elemLen = new IntHolder();

            // The item list is required and must start the sequence.
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                this.items = new AsnAgentBroadcastItemList();

                this.items.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false) {
                Asn1Tag elemTag = buffer.PeekTag();

                // A repeated SEQUENCE tag is rejected rather than treated as an extension.
                if (elemTag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                this.extElem1 = new Asn1OpenExt();

                while(context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }

            if (explicitTagging && decLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalLength = 0;
            int seqOrSetLen;

            if (this.extElem1 != null)
            {
                seqOrSetLen = this.extElem1.Encode(buffer, false);
                totalLength += seqOrSetLen;
            }

            // Writes the item list in front of any extension bytes already placed.
            seqOrSetLen = this.items.Encode(buffer, true);
            totalLength += seqOrSetLen;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength);
            }
            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.items != null)
                this.items.Print(_out, "items", _level + 1);
            if (this.extElem1 != null)
                this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine ("}");
        }
    }


    /// <summary>
    /// One broadcast record with four required fields in a fixed order: identifier (UTF8String),
    /// group URI list (SEQUENCE), type (INTEGER) and data (UTF8String), followed by extensions.
    /// </summary>
    public class AsnAgentBroadcastItem : Asn1Type
    {
        public Asn1UTF8String u8sBroadcastID;
        public UTF8StringList listu8sGroupURIs;
        public Asn1Integer iBroadcastType;
        public Asn1UTF8String data;
        public Asn1OpenExt extElem1;

        public AsnAgentBroadcastItem()
        {
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastItem(
            Asn1UTF8String u8sBroadcastID_,
            UTF8StringList listu8sGroupURIs_,
            Asn1Integer iBroadcastType_,
            Asn1UTF8String data_)
            
            : base ()
        {
            this.u8sBroadcastID = u8sBroadcastID_;
            this.listu8sGroupURIs = listu8sGroupURIs_;
            this.iBroadcastType = iBroadcastType_;
            this.data = data_;
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastItem(
            string u8sBroadcastID_,
            UTF8StringList listu8sGroupURIs_,
            long iBroadcastType_,
            string data_)
            
            : base ()
        {
            // Wraps the identifier, type and data. The group URI list is taken as given.
            this.u8sBroadcastID = new Asn1UTF8String(u8sBroadcastID_);
            this.listu8sGroupURIs = listu8sGroupURIs_;
            this.iBroadcastType = new Asn1Integer(iBroadcastType_);
            this.data = new Asn1UTF8String(data_);
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        
        /// <summary>
        /// Clears all five fields so a reused item keeps no values from a previous Decode.
        /// </summary>
        public void Init()
        {
            this.u8sBroadcastID = null;
            this.listu8sGroupURIs = null;
            this.iBroadcastType = null;
            this.data = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            int decLen = explicitTagging ?
                base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decLen);

            IntHolder elemLen = new IntHolder();

            // The identifier and the data share the UTF8String tag, so only position tells them
            // apart. Reading in order is what assigns the first match to u8sBroadcastID and the
            // second to data.
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                this.u8sBroadcastID = new Asn1UTF8String();

               ((Asn1Type) (this.u8sBroadcastID)).Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                this.listu8sGroupURIs = new UTF8StringList();

                this.listu8sGroupURIs.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            // The type follows the URI list. If the list were missing, this INTEGER would not be
            // reached, because the SEQUENCE check above throws first.
            if (context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                this.iBroadcastType = new Asn1Integer();

               ((Asn1Type) (this.iBroadcastType)).Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                this.data = new Asn1UTF8String();

               ((Asn1Type) (this.data)).Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false) {
                Asn1Tag elemTag = buffer.PeekTag();

                // Any of the root tag kinds after data, for example a third UTF8String, throws
                // Asn1SeqOrderException.
                if ((elemTag.Equals(0, 0, 12))
                    || (elemTag.Equals(0, 32, 16)) || (elemTag.Equals(0, 0, 2)))
                {
                    throw new Asn1SeqOrderException();
                }

                this.extElem1 = new Asn1OpenExt();

                while(context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else {
                this.extElem1 = null;
            }

            if (explicitTagging && decLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalLength = 0;
            int seqOrSetLen;

            if (this.extElem1 != null)
            {
                seqOrSetLen = this.extElem1.Encode(buffer, false);
                totalLength += seqOrSetLen;
            }
            // Written as data, type, URI list and then identifier, so the output reads identifier
            // first. All four fields must be non-null.
            seqOrSetLen = this.data.Encode(buffer, true);
            totalLength += seqOrSetLen;

            seqOrSetLen = this.iBroadcastType.Encode(buffer, true);
            totalLength += seqOrSetLen;

            seqOrSetLen = this.listu8sGroupURIs.Encode(buffer, true);
            totalLength += seqOrSetLen;

            seqOrSetLen = this.u8sBroadcastID.Encode(buffer, true);
            totalLength += seqOrSetLen;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Prints the four fields and any extension under a brace-delimited header, skipping nulls.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.u8sBroadcastID != null)
                this.u8sBroadcastID.Print(_out, "u8sBroadcastID", _level + 1);
            if (this.listu8sGroupURIs != null)
                this.listu8sGroupURIs.Print(_out, "listu8sGroupURIs", _level + 1);
            if (this.iBroadcastType != null)
                this.iBroadcastType.Print(_out, "iBroadcastType", _level + 1);
            if (this.data != null)
                this.data.Print(_out, "data", _level + 1);
            if (this.extElem1 != null)
                this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine ("}");
        }
    }


    /// <summary>
    /// A SEQUENCE OF AsnAgentBroadcastItem stored as an array. It has no extension holder, so every
    /// element inside its length must decode as an item.
    /// </summary>
    public class AsnAgentBroadcastItemList : Asn1Type
    {
        public AsnAgentBroadcastItem[] elements;

        public AsnAgentBroadcastItemList()
        {
            // elements starts as null. Print tolerates this, but Encode does not, because it reads
            // elements.Length.
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentBroadcastItemList(int numRecords)
        {
            // Allocates numRecords empty slots. Each slot must be filled before Encode, since
            // every element is encoded without a null check.
            this.elements = new AsnAgentBroadcastItem[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        
        public AsnAgentBroadcastItemList(AsnAgentBroadcastItem[] elements_) 
        {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

            
        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            int decLen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Items are gathered in an ArrayList first, because the count is known only once the
            // sequence's content runs out.
            System.Collections.ArrayList  list = new System.Collections.ArrayList ();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decLen);
            AsnAgentBroadcastItem o;
            // length is passed as implicitLength, but each item decodes with explicit tagging and
            // reads its own SEQUENCE header. On that path the 0 is not used.
            int length = 0; 

            // Loops until the context's byte budget is used up. An empty SEQUENCE OF gives a
            // zero-length array, not null. Example: content holding two item sequences makes two
            // passes and yields an array of length 2.
            while (context.Expired () == false) {
                o = new AsnAgentBroadcastItem ();
                o.Decode (buffer, true, length);
                list.Add (o);
            }

            elements = new AsnAgentBroadcastItem[list.Count];
            // Copies the gathered items into the array in the order they were read.
            Asn1Util.ToArray (list, elements);

            // Consumes the closing end-of-contents tag when decLen is -9999.
            if (explicitTagging && decLen == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalLength = 0;
            int seqOrSetLen;

            // Elements are written from the last index to the first, because each write lands in
            // front of the previous one. That way element 0 comes first in the output.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                seqOrSetLen = this.elements[i].Encode(buffer, true);
                totalLength += seqOrSetLen;
            }
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Unlike the record types, this prints no braces or header of its own. Each element is
        /// printed at the same _level under the name _varName[i], such as items[0] and items[1].
        /// Nothing is written when elements is null or empty.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {

            if (this.elements != null)
            {
                for (int i = 0; i < this.elements.Length; i++)
                {
                    string _name = _varName + "[" + i + "]";
                    elements[i].Print(_out, _name, _level);
                }
            }
        }
    }
}
