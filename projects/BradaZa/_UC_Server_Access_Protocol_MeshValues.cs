/*
 * Encodes, decodes and prints five ASN.1 SEQUENCE message types with BER: a mesh node description,
 * the first request and reply of a two-way authentication, and a connection-alive request and
 * reply. Each type keeps its components in public runtime fields. Decode clears them with Init,
 * reads the required fields strictly in order, then collects any trailing elements into an open
 * extension field. Encode writes the extension and then the fields in the reverse of Decode's
 * order, returning the byte count, optionally wrapped in a SEQUENCE tag and length. Print writes
 * an indented, nested text dump of whatever fields are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    //===============================================================
    //
    // AsnMeshNode
    //
    [ComVisible(false)]
    public class AsnMeshNode : Asn1Type
    {
        /// <summary>
        /// Required: Decode throws Asn1MissingRequiredException when it is absent, and Encode calls
        /// it without a null check, so it must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sMeshNodeID;
        public Asn1UTF8String u8sComputerNameFQDN;
        /// <summary>
        /// Receives every element that follows the root fields during Decode and stays null when
        /// the SEQUENCE ends after them; Encode writes it only when it is non-null.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves all fields null; they must be filled, directly or by Decode, before Encode is
        /// called.
        /// </summary>
        public AsnMeshNode()
        {
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Stores the given objects as they are, without null checks.
        /// </summary>
        public AsnMeshNode(Asn1UTF8String u8sMeshNodeID_, Asn1UTF8String u8sComputerNameFQDN_)
        {
            u8sMeshNodeID = u8sMeshNodeID_; u8sComputerNameFQDN = u8sComputerNameFQDN_;
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain string in a new Asn1UTF8String.
        /// </summary>
        public AsnMeshNode(string u8sMeshNodeID_, string u8sComputerNameFQDN_)
        {
            u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_); u8sComputerNameFQDN = new Asn1UTF8String(u8sComputerNameFQDN_);
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Clears every field so a reused instance keeps nothing from an earlier decode; Decode
        /// calls it right after reading the outer header.
        /// </summary>
        public void Init()
        {
            u8sMeshNodeID = null;
            u8sComputerNameFQDN = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is read here and its content length
            // returned; otherwise the caller passes the length taken from an enclosing tag. The
            // context limits the reads that follow to that length.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            // Matches universal class, primitive form, tag 12 (UTF8String). Any other tag here
            // means the first required field is missing.
            IntHolder elemLen = new IntHolder(); if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sMeshNodeID = new Asn1UTF8String(); u8sMeshNodeID.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Both fields carry tag 12, so only their position tells them apart; swapping these
            // blocks would swap the values.
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sComputerNameFQDN = new Asn1UTF8String(); u8sComputerNameFQDN.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Content left after the root fields is extension data. Another UTF8String at this
            // point is rejected as a root field out of place instead of being absorbed as an
            // extension.
            extElem1 = null; if (!context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                if (peekedTag.Equals(0, 0, 12)) throw new Asn1SeqOrderException(); extElem1 = new Asn1OpenExt();
                // Collects each remaining component until the context's length is used up.
                do
                {
                    extElem1.DecodeComponent(buffer);
                }
                while (!context.Expired());
            }
            // When len is -9999 the content is closed by an end-of-contents marker, which must be
            // read here so the buffer ends up after this value.
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Components are written in the reverse of Decode's order, extension first, and the
            // SEQUENCE header last, since its length is known only once the contents are summed.
            // Example: ID "ab" and name "h" encode as tag, length and content, 4 and 3 bytes, so
            // totLen is 7; a two-byte header makes the return 9.
            int totLen = 0; int enclen;
            if (extElem1 != null) { enclen = extElem1.Encode(buffer, false); totLen += enclen; }
            enclen = u8sComputerNameFQDN.Encode(buffer, true); totLen += enclen;
            enclen = u8sMeshNodeID.Encode(buffer, true); totLen += enclen;
            // Without explicit tagging only the contents are written and counted, for a caller
            // that adds its own tag.
            if (explicitTagging) totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            return totLen;
        }

        /// <summary>
        /// Writes the name and an opening brace at this level, each non-null field one level
        /// deeper, then the closing brace; null fields are skipped, so a partly filled object still
        /// prints.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sMeshNodeID != null)
            {
                u8sMeshNodeID.Print(_out, "u8sMeshNodeID", _level + 1);
            }
            if (u8sComputerNameFQDN != null)
            {
                u8sComputerNameFQDN.Print(_out, "u8sComputerNameFQDN", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
    //===============================================================
    //
    // AsnMeshTwoWayAuthenticatePart1Argument
    //
    [ComVisible(false)]
    public class AsnMeshTwoWayAuthenticatePart1Argument : Asn1Type
    {
        /// <summary>
        /// Four required UTF8String fields; on the wire they appear in the order node ID, mesh ID,
        /// client seed, client version.
        /// </summary>
        public Asn1UTF8String u8sMeshNodeID;
        public Asn1UTF8String u8sMeshID;
        public Asn1UTF8String u8sSeedClient;
        public Asn1UTF8String u8sClientVersion;
        public Asn1OpenExt extElem1;

        public AsnMeshTwoWayAuthenticatePart1Argument()
        {
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Stores the four objects as given; any left null makes Encode throw.
        /// </summary>
        public AsnMeshTwoWayAuthenticatePart1Argument(Asn1UTF8String u8sMeshNodeID_, Asn1UTF8String u8sMeshID_, Asn1UTF8String u8sSeedClient_, Asn1UTF8String u8sClientVersion_)
        {
            u8sMeshNodeID = u8sMeshNodeID_; u8sMeshID = u8sMeshID_; u8sSeedClient = u8sSeedClient_; u8sClientVersion = u8sClientVersion_;
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        public AsnMeshTwoWayAuthenticatePart1Argument(string u8sMeshNodeID_, string u8sMeshID_, string u8sSeedClient_, string u8sClientVersion_)
        {
            u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_); u8sMeshID = new Asn1UTF8String(u8sMeshID_); u8sSeedClient = new Asn1UTF8String(u8sSeedClient_); u8sClientVersion = new Asn1UTF8String(u8sClientVersion_);
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Resets all five fields before Decode fills them again.
        /// </summary>
        public void Init()
        {
            u8sMeshNodeID = null;
            u8sMeshID = null;
            u8sSeedClient = null;
            u8sClientVersion = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Reads the outer SEQUENCE header or takes the caller's length, exactly as in
            // AsnMeshNode.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            // All four fields share tag 12, so each block assigns by position alone; the blocks
            // must stay in the same order as the reverse sequence in Encode.
            IntHolder elemLen = new IntHolder(); if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sMeshNodeID = new Asn1UTF8String(); u8sMeshNodeID.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sMeshID = new Asn1UTF8String(); u8sMeshID.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sSeedClient = new Asn1UTF8String(); u8sSeedClient.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sClientVersion = new Asn1UTF8String(); u8sClientVersion.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Any further UTF8String here is an out-of-order root field and raises
            // Asn1SeqOrderException; other tags start the extension data.
            extElem1 = null; if (!context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                if (peekedTag.Equals(0, 0, 12)) throw new Asn1SeqOrderException(); extElem1 = new Asn1OpenExt();
                do
                {
                    extElem1.DecodeComponent(buffer);
                }
                while (!context.Expired());
            }
            // Consumes the end-of-contents marker for the -9999 length case.
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Writes client version, seed, mesh ID and node ID in that order, the reverse of
            // Decode, so the bytes read forward as node ID first.
            int totLen = 0; int enclen;
            if (extElem1 != null) { enclen = extElem1.Encode(buffer, false); totLen += enclen; }
            enclen = u8sClientVersion.Encode(buffer, true); totLen += enclen;
            enclen = u8sSeedClient.Encode(buffer, true); totLen += enclen;
            enclen = u8sMeshID.Encode(buffer, true); totLen += enclen;
            enclen = u8sMeshNodeID.Encode(buffer, true); totLen += enclen;
            if (explicitTagging) totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            return totLen;
        }

        /// <summary>
        /// Prints the set fields in declaration order, one indentation level below the name.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sMeshNodeID != null)
            {
                u8sMeshNodeID.Print(_out, "u8sMeshNodeID", _level + 1);
            }
            if (u8sMeshID != null)
            {
                u8sMeshID.Print(_out, "u8sMeshID", _level + 1);
            }
            if (u8sSeedClient != null)
            {
                u8sSeedClient.Print(_out, "u8sSeedClient", _level + 1);
            }
            if (u8sClientVersion != null)
            {
                u8sClientVersion.Print(_out, "u8sClientVersion", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
    //===============================================================
    //
    // AsnMeshTwoWayAuthenticatePart1Result
    //
    [ComVisible(false)]
    public class AsnMeshTwoWayAuthenticatePart1Result : Asn1Type
    {
        /// <summary>
        /// Four required UTF8String fields, read in the order server version, mesh ID, password
        /// hash, server seed.
        /// </summary>
        public Asn1UTF8String u8sServerVersion;
        public Asn1UTF8String u8sMeshID;
        public Asn1UTF8String u8sPasswordHash;
        public Asn1UTF8String u8sSeedServer;
        public Asn1OpenExt extElem1;

        public AsnMeshTwoWayAuthenticatePart1Result()
        {
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Stores the four objects as given; none may be null at Encode time.
        /// </summary>
        public AsnMeshTwoWayAuthenticatePart1Result(Asn1UTF8String u8sServerVersion_, Asn1UTF8String u8sMeshID_, Asn1UTF8String u8sPasswordHash_, Asn1UTF8String u8sSeedServer_)
        {
            u8sServerVersion = u8sServerVersion_; u8sMeshID = u8sMeshID_; u8sPasswordHash = u8sPasswordHash_; u8sSeedServer = u8sSeedServer_;
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        public AsnMeshTwoWayAuthenticatePart1Result(string u8sServerVersion_, string u8sMeshID_, string u8sPasswordHash_, string u8sSeedServer_)
        {
            u8sServerVersion = new Asn1UTF8String(u8sServerVersion_); u8sMeshID = new Asn1UTF8String(u8sMeshID_); u8sPasswordHash = new Asn1UTF8String(u8sPasswordHash_); u8sSeedServer = new Asn1UTF8String(u8sSeedServer_);
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Clears all fields, including the extension, before a decode.
        /// </summary>
        public void Init()
        {
            u8sServerVersion = null;
            u8sMeshID = null;
            u8sPasswordHash = null;
            u8sSeedServer = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Takes the content length from the SEQUENCE tag or from the caller, and bounds the
            // field reads to it.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            // Each of the four blocks requires a tag-12 element in turn; the first mismatch throws
            // Asn1MissingRequiredException, and fields already decoded stay set.
            IntHolder elemLen = new IntHolder(); if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sServerVersion = new Asn1UTF8String(); u8sServerVersion.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sMeshID = new Asn1UTF8String(); u8sMeshID.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sPasswordHash = new Asn1UTF8String(); u8sPasswordHash.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sSeedServer = new Asn1UTF8String(); u8sSeedServer.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Leftover content becomes extension data unless it starts with another UTF8String,
            // which raises Asn1SeqOrderException.
            extElem1 = null; if (!context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                if (peekedTag.Equals(0, 0, 12)) throw new Asn1SeqOrderException(); extElem1 = new Asn1OpenExt();
                do
                {
                    extElem1.DecodeComponent(buffer);
                }
                while (!context.Expired());
            }
            // Reads the closing end-of-contents marker when len is -9999.
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Writes server seed, password hash, mesh ID and server version, mirroring Decode in
            // reverse; totLen sums each element's full encoded size.
            int totLen = 0; int enclen;
            if (extElem1 != null) { enclen = extElem1.Encode(buffer, false); totLen += enclen; }
            enclen = u8sSeedServer.Encode(buffer, true); totLen += enclen;
            enclen = u8sPasswordHash.Encode(buffer, true); totLen += enclen;
            enclen = u8sMeshID.Encode(buffer, true); totLen += enclen;
            enclen = u8sServerVersion.Encode(buffer, true); totLen += enclen;
            if (explicitTagging) totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            return totLen;
        }

        /// <summary>
        /// Dumps each non-null field in declaration order, nested one level deeper.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sServerVersion != null)
            {
                u8sServerVersion.Print(_out, "u8sServerVersion", _level + 1);
            }
            if (u8sMeshID != null)
            {
                u8sMeshID.Print(_out, "u8sMeshID", _level + 1);
            }
            if (u8sPasswordHash != null)
            {
                u8sPasswordHash.Print(_out, "u8sPasswordHash", _level + 1);
            }
            if (u8sSeedServer != null)
            {
                u8sSeedServer.Print(_out, "u8sSeedServer", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
    //===============================================================
    //
    // AsnMeshIsConnectionAliveArgument
    //
    [ComVisible(false)]
    public class AsnMeshIsConnectionAliveArgument : Asn1Type
    {
        /// <summary>
        /// The only field: the type has no root components, so every element inside the SEQUENCE is
        /// taken as extension data.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Sets the shared runtime key; an instance with extElem1 null encodes as an empty
        /// SEQUENCE.
        /// </summary>
        public AsnMeshIsConnectionAliveArgument()
        {
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Clears the extension before a decode.
        /// </summary>
        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Reads the SEQUENCE header or uses the caller's length.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            // No out-of-order check is needed because no root tag can appear; an empty SEQUENCE
            // leaves extElem1 null.
            IntHolder elemLen = new IntHolder(); extElem1 = null; if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                do
                {
                    extElem1.DecodeComponent(buffer);
                }
                while (!context.Expired());
            }
            // Consumes the end-of-contents marker when len is -9999.
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // With no extension the contents are empty: totLen stays 0, and with explicit tagging
            // only the SEQUENCE tag and a zero length, two bytes, are written.
            int totLen = 0; int enclen;
            if (extElem1 != null) { enclen = extElem1.Encode(buffer, false); totLen += enclen; }
            if (explicitTagging) totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            return totLen;
        }

        /// <summary>
        /// Prints the name, the extension if present, and the braces.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
    //===============================================================
    //
    // AsnMeshIsConnectionAliveResult
    //
    [ComVisible(false)]
    public class AsnMeshIsConnectionAliveResult : Asn1Type
    {
        /// <summary>
        /// Required BOOLEAN, matched as universal tag 1; Encode calls it without a null check.
        /// </summary>
        public Asn1Boolean bLiving;
        public Asn1OpenExt extElem1;

        public AsnMeshIsConnectionAliveResult()
        {
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Stores the given object as is.
        /// </summary>
        public AsnMeshIsConnectionAliveResult(Asn1Boolean bLiving_)
        {
            bLiving = bLiving_;
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain bool in a new Asn1Boolean.
        /// </summary>
        public AsnMeshIsConnectionAliveResult(bool bLiving_)
        {
            bLiving = new Asn1Boolean(bLiving_);
            SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
        }

        /// <summary>
        /// Clears both fields before a decode.
        /// </summary>
        public void Init()
        {
            bLiving = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Reads the SEQUENCE header or takes the caller's length.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            // A missing or differently tagged first element throws Asn1MissingRequiredException.
            IntHolder elemLen = new IntHolder(); if (context.MatchElemTag(0, 0, 1, elemLen, false))
            {
                bLiving = new Asn1Boolean(); bLiving.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // A second BOOLEAN after bLiving is rejected as out of order; any other tag starts
            // extension data, collected to the end of the content.
            extElem1 = null; if (!context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                if (peekedTag.Equals(0, 0, 1)) throw new Asn1SeqOrderException(); extElem1 = new Asn1OpenExt();
                do
                {
                    extElem1.DecodeComponent(buffer);
                }
                while (!context.Expired());
            }
            // Reads the closing end-of-contents marker for the -9999 length case.
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Example: bLiving encodes as tag, length and one value byte, 3 bytes; with explicit
            // tagging the two-byte header makes the return 5, plus the size of any extension
            // written first.
            int totLen = 0; int enclen;
            if (extElem1 != null) { enclen = extElem1.Encode(buffer, false); totLen += enclen; }
            enclen = bLiving.Encode(buffer, true); totLen += enclen;
            if (explicitTagging) totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            return totLen;
        }

        /// <summary>
        /// Prints bLiving and then the extension, skipping either when null.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (bLiving != null)
            {
                bLiving.Print(_out, "bLiving", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
