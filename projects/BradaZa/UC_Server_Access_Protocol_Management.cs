/*
 * Holds BER message bodies for creating and deleting client persistence entries, their integer
 * results, a computer-found event, and a server list with its change notification. Each sequence
 * class follows the same cycle. Decode reads the outer SEQUENCE tag, clears fields through Init,
 * reads the root components in declared order, and gathers any trailing elements into an open
 * extension. Encode writes extensions first and components in reverse, so the buffer fills back to
 * front, and adds the SEQUENCE header last. Print writes a nested, brace-delimited dump.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/// <summary>
/// SEQUENCE with two required UTF8String components, u8sItemStore and data, and an optional
/// u8sItemStoreID carried under context tag [0]. Elements found after these are kept in extElem1.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtClientPersistenceCreateArgument : Asn1Type {
    /// <summary>
    /// Required: Encode dereferences it without a null check, so it must be set before encoding.
    /// </summary>
    public Asn1UTF8String u8sItemStore;
    /// <summary>
    /// Optional: left null by the two-value constructors, and a null value makes Encode omit the
    /// [CONTEXT 0] element entirely.
    /// </summary>
    public Asn1UTF8String u8sItemStoreID;
    public Asn1UTF8String data;
    /// <summary>
    /// Collects every element that follows the root components on decode; when non-null, Encode
    /// writes it before the root components, which places it after them in the output.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every component null, so u8sItemStore and data must be assigned before Encode is
    /// called.
    /// </summary>
    public AsnMgmtClientPersistenceCreateArgument () {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}
    
    public AsnMgmtClientPersistenceCreateArgument (Asn1UTF8String u8sItemStore_, Asn1UTF8String u8sItemStoreID_, Asn1UTF8String data_) {
        u8sItemStore = u8sItemStore_;
        u8sItemStoreID = u8sItemStoreID_;
        data = data_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Omits u8sItemStoreID, so the encoded form carries only the two required strings.
    /// </summary>
    public AsnMgmtClientPersistenceCreateArgument (Asn1UTF8String u8sItemStore_, Asn1UTF8String data_) {
        u8sItemStore = u8sItemStore_;
        data = data_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Convenience overload that wraps each .NET string in its own new Asn1UTF8String.
    /// </summary>
    public AsnMgmtClientPersistenceCreateArgument (System.String u8sItemStore_, System.String u8sItemStoreID_, System.String data_) {
        u8sItemStore = new Asn1UTF8String (u8sItemStore_);
        u8sItemStoreID = new Asn1UTF8String (u8sItemStoreID_);
        data = new Asn1UTF8String (data_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtClientPersistenceCreateArgument (System.String u8sItemStore_, System.String data_) {
        u8sItemStore = new Asn1UTF8String (u8sItemStore_);
        data = new Asn1UTF8String (data_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Clears every component, including extElem1, so a reused instance keeps nothing from an
    /// earlier decode; Decode calls it right after the outer tag is read.
    /// </summary>
    public void Init()
    {
        u8sItemStore = null;
        u8sItemStoreID = null;
        data = null;
        extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
    {
        // With explicit tagging, the SEQUENCE tag is read here and its content length returned;
        // otherwise the caller has already consumed a tag and supplies the length. For example, a
        // caller passing 42 limits the context below to 42 content bytes.
        int bytesDecoded = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength; 
        Init ();
        
        // Bounds component reading to bytesDecoded, so Expired reports when the sequence contents
        // are used up.
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, bytesDecoded);
        // Reused across components: each successful MatchElemTag stores the matched element's
        // length here for the following Decode call.
        IntHolder seqOrSetLen = new IntHolder ();
        
        /* Decode component 'u8sItemStore' of type [UNIVERSAL 12]. */
        if (_context.MatchElemTag (0x0, 0x0, 0x0c, seqOrSetLen, false)) {
            // A missing or differently tagged first element ends decoding with
            // Asn1MissingRequiredException, so the stream order must match the declaration order.
            u8sItemStore = new Asn1UTF8String ();
            u8sItemStore.Decode (buffer, true, seqOrSetLen.mValue);
        } else {
            throw new Asn1MissingRequiredException (buffer);
        }
        
        /* Decode component 'u8sItemStoreID' of type [CONTEXT 0] optional. */
        if (_context.MatchElemTag (0x80, 0x0, 0x0, seqOrSetLen, true)) {
            // The [CONTEXT 0] tag stands in place of the UTF8String tag, so the string is decoded
            // with explicitTagging false and the length held in seqOrSetLen. If the next tag is
            // not context 0, the field stays null and decoding moves on to data.
            u8sItemStoreID = new Asn1UTF8String ();
            u8sItemStoreID.Decode (buffer, false, seqOrSetLen.mValue);
        }
        
        /* Decode component 'data' of type [UNIVERSAL 12]. */
        if (_context.MatchElemTag (0x0, 0x0, 0x0c, seqOrSetLen, false)) {
            // Example: for contents holding a store string and then a data string with no [0]
            // element, the optional check fails, this check matches the second UTF8String, and
            // u8sItemStoreID stays null.
            data = new Asn1UTF8String ();
            data.Decode (buffer, true, seqOrSetLen.mValue);
        } else {
            throw new Asn1MissingRequiredException (buffer);
        }
        
        /* Decode extensions component(s) */
        if (!_context.Expired ()) {
            // Anything still left in the sequence after the root components is treated as
            // extension data.
            Asn1Tag _tag;
            
            /* Make sure next tag doesn't belong to a component in original spec */
            _tag = buffer.PeekTag ();
            // A further UTF8String or [CONTEXT 0] element here means a root component was repeated
            // or out of order. It is rejected with Asn1SeqOrderException instead of being accepted
            // as an extension.
            if (_tag.Equals (0x0, 0x0, 0x0c) || _tag.Equals (0x80, 0x0, 0x0))
                throw new Asn1SeqOrderException ();
            
            extElem1 = new Asn1OpenExt ();
            // DecodeComponent is called until the context is used up, so every remaining element
            // goes into the same Asn1OpenExt.
            while (!_context.Expired ())
                extElem1.DecodeComponent (buffer);
        } else extElem1 = null;
        
        // When MatchTag returned -9999, the contents are closed by an end-of-contents tag, which
        // is consumed here so the buffer is left after this value.
        if (explicitTagging && bytesDecoded == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
        
    }

    /// <summary>
    /// Returns the total number of bytes written. Each tag and length is written after its content,
    /// so the buffer is filled from the end toward the start. Components therefore go in reverse:
    /// extensions, data, the optional [0] element, then u8sItemStore.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int size = 0;

        /* Encode list of extension components */
        if (extElem1 != null) {
            size += extElem1.Encode (buffer, false);
        }
        
        /* Encode component 'data' of type [UNIVERSAL 12]. */
        int dataSize;
        // data must be non-null; with explicitTagging true the string writes its own universal tag
        // and length.
        dataSize = data.Encode (buffer, true);
        size += dataSize;

        if (u8sItemStoreID != null) {
            /* Encode component 'u8sItemStoreID' of type [CONTEXT 0]. */
            int u8sItemStoreIDSize;
            // Encoded without its own tag, so the [CONTEXT 0] tag and length added next wrap the
            // bare string bytes, using the content size just returned.
            u8sItemStoreIDSize = u8sItemStoreID.Encode (buffer, false);
            size += u8sItemStoreIDSize;
            // Example: a 5-byte ID gives 5 content bytes plus one tag byte and one length byte,
            // adding 7 to size.
            size += buffer.EncodeTagAndLength (0x80, 0x0, 0, u8sItemStoreIDSize);
        }
        
        /* Encode component 'u8sItemStore' of type [UNIVERSAL 12]. */
        int u8sItemStoreSize;
        u8sItemStoreSize = u8sItemStore.Encode (buffer, true);
        size += u8sItemStoreSize;

        // The SEQUENCE header covers everything accumulated so far; without explicit tagging, only
        // the contents are written and their size is returned.
        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
        }
        
        return size;
    }
    
    /** 
     * Prints this type to the given output.
     * This method is intended for testing/debugging purposes only.
     */
    public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)
    {
        // Opens a block at the current level; components print one level deeper, and null ones are
        // skipped, so an absent optional ID produces no line.
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        
        /* Print component 'u8sItemStore' */
        if (u8sItemStore != null) {
            u8sItemStore.Print (_out, "u8sItemStore", _level + 1);
        }

        /* Print component 'u8sItemStoreID' */
        if (u8sItemStoreID != null) {
            u8sItemStoreID.Print (_out, "u8sItemStoreID", _level + 1);
        }

        /* Print component 'data' */
        if (data != null) {
            data.Print (_out, "data", _level + 1);
        }

        /* Print component 'extElem1' */
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

/// <summary>
/// SEQUENCE carrying a single required INTEGER result, plus any extension elements that follow it.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtClientPersistenceCreateResult : Asn1Type {
    public Asn1Integer iResult;
    public Asn1OpenExt extElem1;

    public AsnMgmtClientPersistenceCreateResult () {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}
    
    public AsnMgmtClientPersistenceCreateResult (Asn1Integer iResult_) {
        iResult = iResult_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Convenience overload that wraps a plain long in a new Asn1Integer.
    /// </summary>
    public AsnMgmtClientPersistenceCreateResult (long iResult_) {
        iResult = new Asn1Integer (iResult_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
        iResult = null;
        extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
    {
        int bytesDecoded = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength; 
        Init ();
        
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, bytesDecoded);
        IntHolder seqOrSetLen = new IntHolder ();
        
        /* Decode component 'iResult' of type [UNIVERSAL 2]. */
        if (_context.MatchElemTag (0x0, 0x0, 0x02, seqOrSetLen, false)) {
            // A first element that is not a universal INTEGER throws Asn1MissingRequiredException,
            // so a result can never decode without iResult.
            iResult = new Asn1Integer ();
            iResult.Decode (buffer, true, seqOrSetLen.mValue);
        } else {
            throw new Asn1MissingRequiredException (buffer);
        }
        
        /* Decode extensions component(s) */
        if (!_context.Expired ()) {
            Asn1Tag _tag;
            
            /* Make sure next tag doesn't belong to a component in original spec */
            _tag = buffer.PeekTag ();
            // A second INTEGER after iResult is refused as out of order; any other tag starts
            // extension collection.
            if (_tag.Equals (0x0, 0x0, 0x02))
                throw new Asn1SeqOrderException ();
            
            extElem1 = new Asn1OpenExt ();
            while (!_context.Expired ())
                extElem1.DecodeComponent (buffer);
        } else extElem1 = null;
        
        if (explicitTagging && bytesDecoded == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
        
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int size = 0;

        /* Encode list of extension components */
        if (extElem1 != null) {
            size += extElem1.Encode (buffer, false);
        }
        
        /* Encode component 'iResult' of type [UNIVERSAL 2]. */
        int iResultSize;
        // iResult must be set. As the only root component, it sits between the optional extensions
        // and the optional SEQUENCE header, in back-to-front order.
        iResultSize = iResult.Encode (buffer, true);
        size += iResultSize;

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
        }
        
        return size;
    }
    
    /** 
     * Prints this type to the given output.
     * This method is intended for testing/debugging purposes only.
     */
    public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        
        /* Print component 'iResult' */
        if (iResult != null) {
            iResult.Print (_out, "iResult", _level + 1);
        }

        /* Print component 'extElem1' */
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

/// <summary>
/// SEQUENCE of two required UTF8Strings, u8sItemStore then u8sItemStoreID, both under their
/// universal tag, plus extensions. Unlike the create argument, the ID here is mandatory and carries
/// no context tag.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtClientPersistenceDeleteArgument : Asn1Type {
    public Asn1UTF8String u8sItemStore;
    public Asn1UTF8String u8sItemStoreID;
    public Asn1OpenExt extElem1;

    public AsnMgmtClientPersistenceDeleteArgument () {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}
    
    public AsnMgmtClientPersistenceDeleteArgument (Asn1UTF8String u8sItemStore_, Asn1UTF8String u8sItemStoreID_) {
        u8sItemStore = u8sItemStore_;
        u8sItemStoreID = u8sItemStoreID_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtClientPersistenceDeleteArgument (System.String u8sItemStore_, System.String u8sItemStoreID_) {
        u8sItemStore = new Asn1UTF8String (u8sItemStore_);
        u8sItemStoreID = new Asn1UTF8String (u8sItemStoreID_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
        u8sItemStore = null;
        u8sItemStoreID = null;
        extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
    {
        int bytesDecoded = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength; 
        Init ();
        
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, bytesDecoded);
        IntHolder seqOrSetLen = new IntHolder ();
        
        /* Decode component 'u8sItemStore' of type [UNIVERSAL 12]. */
        if (_context.MatchElemTag (0x0, 0x0, 0x0c, seqOrSetLen, false)) {
            // The first UTF8String in the contents always becomes the store name.
            u8sItemStore = new Asn1UTF8String ();
            u8sItemStore.Decode (buffer, true, seqOrSetLen.mValue);
        } else {
            throw new Asn1MissingRequiredException (buffer);
        }
        
        /* Decode component 'u8sItemStoreID' of type [UNIVERSAL 12]. */
        if (_context.MatchElemTag (0x0, 0x0, 0x0c, seqOrSetLen, false)) {
            // Both components share universal tag 12, so only position tells them apart: the
            // second UTF8String is the ID, and a sequence holding only one string fails here.
            u8sItemStoreID = new Asn1UTF8String ();
            u8sItemStoreID.Decode (buffer, true, seqOrSetLen.mValue);
        } else {
            throw new Asn1MissingRequiredException (buffer);
        }
        
        /* Decode extensions component(s) */
        if (!_context.Expired ()) {
            Asn1Tag _tag;
            
            /* Make sure next tag doesn't belong to a component in original spec */
            _tag = buffer.PeekTag ();
            // A third UTF8String is rejected as out of order rather than kept as an extension.
            if (_tag.Equals (0x0, 0x0, 0x0c))
                throw new Asn1SeqOrderException ();
            
            extElem1 = new Asn1OpenExt ();
            while (!_context.Expired ())
                extElem1.DecodeComponent (buffer);
        } else extElem1 = null;
        
        if (explicitTagging && bytesDecoded == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
        
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int size = 0;

        /* Encode list of extension components */
        if (extElem1 != null) {
            size += extElem1.Encode (buffer, false);
        }
        
        /* Encode component 'u8sItemStoreID' of type [UNIVERSAL 12]. */
        int u8sItemStoreIDSize;
        // Written before u8sItemStore because the buffer fills from the end; both fields must be
        // non-null or Encode throws.
        u8sItemStoreIDSize = u8sItemStoreID.Encode (buffer, true);
        size += u8sItemStoreIDSize;

        /* Encode component 'u8sItemStore' of type [UNIVERSAL 12]. */
        int u8sItemStoreSize;
        u8sItemStoreSize = u8sItemStore.Encode (buffer, true);
        size += u8sItemStoreSize;

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
        }
        
        return size;
    }
    
    /** 
     * Prints this type to the given output.
     * This method is intended for testing/debugging purposes only.
     */
    public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        
        /* Print component 'u8sItemStore' */
        if (u8sItemStore != null) {
            u8sItemStore.Print (_out, "u8sItemStore", _level + 1);
        }

        /* Print component 'u8sItemStoreID' */
        if (u8sItemStoreID != null) {
            u8sItemStoreID.Print (_out, "u8sItemStoreID", _level + 1);
        }

        /* Print component 'extElem1' */
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

/// <summary>
/// Same layout as the create result: one required INTEGER followed by optional extension elements.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtClientPersistenceDeleteResult : Asn1Type {
    public Asn1Integer iResult;
    public Asn1OpenExt extElem1;

    public AsnMgmtClientPersistenceDeleteResult () {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}
    
    public AsnMgmtClientPersistenceDeleteResult (Asn1Integer iResult_) {
        iResult = iResult_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtClientPersistenceDeleteResult (long iResult_) {
        iResult = new Asn1Integer (iResult_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
        iResult = null;
        extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
    {
        int bytesDecoded = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength; 
        Init ();
        
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, bytesDecoded);
        IntHolder seqOrSetLen = new IntHolder ();
        
        /* Decode component 'iResult' of type [UNIVERSAL 2]. */
        if (_context.MatchElemTag (0x0, 0x0, 0x02, seqOrSetLen, false)) {
            iResult = new Asn1Integer ();
            // The integer reads its own universal tag and length because explicitTagging is true.
            iResult.Decode (buffer, true, seqOrSetLen.mValue);
        } else {
            throw new Asn1MissingRequiredException (buffer);
        }
        
        /* Decode extensions component(s) */
        if (!_context.Expired ()) {
            Asn1Tag _tag;
            
            /* Make sure next tag doesn't belong to a component in original spec */
            _tag = buffer.PeekTag ();
            // Only a repeated INTEGER is refused here; other tags after iResult are collected as
            // extensions.
            if (_tag.Equals (0x0, 0x0, 0x02))
                throw new Asn1SeqOrderException ();
            
            extElem1 = new Asn1OpenExt ();
            while (!_context.Expired ())
                extElem1.DecodeComponent (buffer);
        } else extElem1 = null;
        
        if (explicitTagging && bytesDecoded == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
        
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int size = 0;

        /* Encode list of extension components */
        if (extElem1 != null) {
            size += extElem1.Encode (buffer, false);
        }
        
        /* Encode component 'iResult' of type [UNIVERSAL 2]. */
        int iResultSize;
        // Must be non-null; written after any extensions so that it precedes them in the finished
        // output.
        iResultSize = iResult.Encode (buffer, true);
        size += iResultSize;

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
        }
        
        return size;
    }
    
    /** 
     * Prints this type to the given output.
     * This method is intended for testing/debugging purposes only.
     */
    public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        
        /* Print component 'iResult' */
        if (iResult != null) {
            iResult.Print (_out, "iResult", _level + 1);
        }

        /* Print component 'extElem1' */
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

/// <summary>
/// SEQUENCE of three required nested sequences (a computer profile, a software status and client
/// install profile data), followed by any extensions.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtComputerFoundEventArgument : Asn1Type {
    public AsnComputerProfile computerProfile;
    public AsnMgmtSoftwareStatusComputer softwareStatusComputer;
    public AsnMgmtClientInstallProfileData clientInstallProfileData;
    public Asn1OpenExt extElem1;

    public AsnMgmtComputerFoundEventArgument () {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}
    
    public AsnMgmtComputerFoundEventArgument (AsnComputerProfile computerProfile_, AsnMgmtSoftwareStatusComputer softwareStatusComputer_, AsnMgmtClientInstallProfileData clientInstallProfileData_) {
        computerProfile = computerProfile_;
        softwareStatusComputer = softwareStatusComputer_;
        clientInstallProfileData = clientInstallProfileData_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
        computerProfile = null;
        softwareStatusComputer = null;
        clientInstallProfileData = null;
        extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
    {
        int bytesDecoded = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength; 
        Init ();
        
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, bytesDecoded);
        IntHolder seqOrSetLen = new IntHolder ();
        
        /* Decode component 'computerProfile' of type [UNIVERSAL 16]. */
        if (_context.MatchElemTag (0x0, 0x20, 0x10, seqOrSetLen, false)) {
            // All three root components carry the constructed SEQUENCE tag (class 0, constructed
            // bit 0x20, number 16). The tag check only confirms that a sequence is present, and
            // position alone decides which type decodes it.
            computerProfile = new AsnComputerProfile ();
            computerProfile.Decode (buffer, true, seqOrSetLen.mValue);
        } else {
            throw new Asn1MissingRequiredException (buffer);
        }
        
        /* Decode component 'softwareStatusComputer' of type [UNIVERSAL 16]. */
        if (_context.MatchElemTag (0x0, 0x20, 0x10, seqOrSetLen, false)) {
            softwareStatusComputer = new AsnMgmtSoftwareStatusComputer ();
            // The second nested sequence is always decoded as the software status.
            softwareStatusComputer.Decode (buffer, true, seqOrSetLen.mValue);
        } else {
            throw new Asn1MissingRequiredException (buffer);
        }
        
        /* Decode component 'clientInstallProfileData' of type [UNIVERSAL 16]. */
        if (_context.MatchElemTag (0x0, 0x20, 0x10, seqOrSetLen, false)) {
            clientInstallProfileData = new AsnMgmtClientInstallProfileData ();
            clientInstallProfileData.Decode (buffer, true, seqOrSetLen.mValue);
        } else {
            // Contents with fewer than three nested sequences end here with
            // Asn1MissingRequiredException.
            throw new Asn1MissingRequiredException (buffer);
        }
        
        /* Decode extensions component(s) */
        if (!_context.Expired ()) {
            Asn1Tag _tag;
            
            /* Make sure next tag doesn't belong to a component in original spec */
            _tag = buffer.PeekTag ();
            // A fourth SEQUENCE is rejected as out of order, so extension elements of this type
            // are kept only if they carry some other tag.
            if (_tag.Equals (0x0, 0x20, 0x10))
                throw new Asn1SeqOrderException ();
            
            extElem1 = new Asn1OpenExt ();
            while (!_context.Expired ())
                extElem1.DecodeComponent (buffer);
        } else extElem1 = null;
        
        if (explicitTagging && bytesDecoded == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
        
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int size = 0;

        /* Encode list of extension components */
        if (extElem1 != null) {
            size += extElem1.Encode (buffer, false);
        }
        
        /* Encode component 'clientInstallProfileData' of type [UNIVERSAL 16]. */
        int clientInstallProfileDataSize;
        // All three nested values must be non-null. They are encoded last to first so that they
        // appear first to last in the output.
        clientInstallProfileDataSize = clientInstallProfileData.Encode (buffer, true);
        size += clientInstallProfileDataSize;

        /* Encode component 'softwareStatusComputer' of type [UNIVERSAL 16]. */
        int softwareStatusComputerSize;
        softwareStatusComputerSize = softwareStatusComputer.Encode (buffer, true);
        size += softwareStatusComputerSize;

        /* Encode component 'computerProfile' of type [UNIVERSAL 16]. */
        int computerProfileSize;
        computerProfileSize = computerProfile.Encode (buffer, true);
        size += computerProfileSize;

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
        }
        
        return size;
    }
    
    /** 
     * Prints this type to the given output.
     * This method is intended for testing/debugging purposes only.
     */
    public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        
        /* Print component 'computerProfile' */
        if (computerProfile != null) {
            computerProfile.Print (_out, "computerProfile", _level + 1);
        }

        /* Print component 'softwareStatusComputer' */
        if (softwareStatusComputer != null) {
            softwareStatusComputer.Print (_out, "softwareStatusComputer", _level + 1);
        }

        /* Print component 'clientInstallProfileData' */
        if (clientInstallProfileData != null) {
            clientInstallProfileData.Print (_out, "clientInstallProfileData", _level + 1);
        }

        /* Print component 'extElem1' */
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

/// <summary>
/// SEQUENCE OF server list items held in a plain array. It has no extension field and no Init,
/// since Decode replaces the array outright.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtConfigurationManagerServerList : Asn1Type {
    /// <summary>
    /// Null after the default constructor. Encode reads its Length and so needs an array, while
    /// Print tolerates null.
    /// </summary>
    public AsnMgmtConfigurationManagerServerListItem[] elements; // of type [UNIVERSAL 16]

    public AsnMgmtConfigurationManagerServerList ()
    {
        elements = null; SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtConfigurationManagerServerList (int numRecords)
    {
        // Allocates numRecords empty slots, each of which must be filled with an item before
        // Encode, which calls Encode on every slot.
        elements = new AsnMgmtConfigurationManagerServerListItem[numRecords]; SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtConfigurationManagerServerList (AsnMgmtConfigurationManagerServerListItem[] elements_) {
        elements = elements_; SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
   

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
    {
        int bytesDecoded = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength; 
        // Items are gathered in an ArrayList because their count is known only once the contents
        // run out; they are then copied into an array of exact size.
        ArrayList v_elements = new ArrayList ();
        
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext
            (buffer, bytesDecoded);
        
        while (!_context.Expired ()) {
            AsnMgmtConfigurationManagerServerListItem _v_elements = new AsnMgmtConfigurationManagerServerListItem ();
            // Each item is decoded with explicitTagging true, the way the sequences above decode
            // their nested components, and appended in stream order.
            _v_elements.Decode (buffer, true, 0);
            v_elements.Add (_v_elements);
        }
        // An empty list produces a zero-length array rather than null, so Encode and Print work on
        // a freshly decoded empty list.
        elements = new AsnMgmtConfigurationManagerServerListItem[v_elements.Count];
        Asn1Util.ToArray (v_elements, elements);
        
        if (explicitTagging && bytesDecoded == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int size = 0;

        // Walks from the last item to the first because the buffer fills backward, so item 0 ends
        // up first in the output. For example, with three items the write order is 2, 1, 0.
        for (int _i = elements.Length - 1; _i >= 0; _i--) {
            int elementsSize;
            elementsSize = elements[_i].Encode (buffer, true);
            size += elementsSize;
        }
        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
        }
        
        return size;
    }

    /** 
     * Prints this type to the given output.
     * This method is intended for testing/debugging purposes only.
     */

    public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)
    {
        // Unlike the other types, no braces or indent are written. Each item prints at the same
        // level under an indexed name such as list[0], list[1].
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                String indexVarName = _varName + "[" + i.ToString () + "]"; 
                elements[i].Print (_out, indexVarName, _level);
            }
        }
    }

}

/// <summary>
/// SEQUENCE wrapping a single required server list, plus any extension elements.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtConfigurationManagerServerListChangedArgument : Asn1Type {
    public AsnMgmtConfigurationManagerServerList serverList;
    public Asn1OpenExt extElem1;

    public AsnMgmtConfigurationManagerServerListChangedArgument () {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}
    
    public AsnMgmtConfigurationManagerServerListChangedArgument (AsnMgmtConfigurationManagerServerList serverList_) {
        serverList = serverList_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
        serverList = null;
        extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
        int implicitLength)
    {
        int bytesDecoded = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength; 
        Init ();
        
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, bytesDecoded);
        IntHolder seqOrSetLen = new IntHolder ();
        
        /* Decode component 'serverList' of type [UNIVERSAL 16]. */
        if (_context.MatchElemTag (0x0, 0x20, 0x10, seqOrSetLen, false)) {
            // The nested list decodes its own SEQUENCE header and then reads items until its own
            // length is used up.
            serverList = new AsnMgmtConfigurationManagerServerList ();
            serverList.Decode (buffer, true, seqOrSetLen.mValue);
        } else {
            throw new Asn1MissingRequiredException (buffer);
        }
        
        /* Decode extensions component(s) */
        if (!_context.Expired ()) {
            Asn1Tag _tag;
            
            /* Make sure next tag doesn't belong to a component in original spec */
            _tag = buffer.PeekTag ();
            // A second SEQUENCE after the server list is refused as out of order; other tags are
            // collected into extElem1.
            if (_tag.Equals (0x0, 0x20, 0x10))
                throw new Asn1SeqOrderException ();
            
            extElem1 = new Asn1OpenExt ();
            while (!_context.Expired ())
                extElem1.DecodeComponent (buffer);
        } else extElem1 = null;
        
        if (explicitTagging && bytesDecoded == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
        
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int size = 0;

        /* Encode list of extension components */
        if (extElem1 != null) {
            size += extElem1.Encode (buffer, false);
        }
        
        /* Encode component 'serverList' of type [UNIVERSAL 16]. */
        int serverListSize;
        // serverList and its elements array must both be non-null, since the list's Encode walks
        // every element.
        serverListSize = serverList.Encode (buffer, true);
        size += serverListSize;

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
        }
        
        return size;
    }
    
    /** 
     * Prints this type to the given output.
     * This method is intended for testing/debugging purposes only.
     */
    public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)
    {
        // The server list prints its items directly, without braces of its own, inside this block
        // one level deeper.
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        
        /* Print component 'serverList' */
        if (serverList != null) {
            serverList.Print (_out, "serverList", _level + 1);
        }

        /* Print component 'extElem1' */
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}
} // End of namespace BradaZa
