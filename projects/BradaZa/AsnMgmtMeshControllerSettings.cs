/*
 * Holds six required settings (three booleans and three UTF-8 strings) plus any trailing extension
 * components, and converts them to and from a BER-encoded ASN.1 SEQUENCE. Decode clears every
 * field with Init, matches the components strictly in declaration order, throws when one is
 * missing, and gathers whatever follows into extElem1. Encode writes the components in reverse,
 * extension data first, and adds the SEQUENCE header last, so every required field must be set
 * beforehand.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
    using Map=System.Collections.Generic.Dictionary<int,Com.Garlabex.Asn1.Runtime.Asn1Type>;

[ComVisible(false)]

public class AsnMgmtMeshControllerSettings : Com.Garlabex.Asn1.Runtime.Asn1Type {

    public Asn1Boolean bMeshEnabled;
    public Asn1Boolean bAutoAddMeshNodes;
    public Asn1Boolean bAutoAddUseTLS;
    public Asn1UTF8String u8sMeshID;
    public Asn1UTF8String u8sMeshPassword;
    public Asn1UTF8String u8sMeshNodeID;
    /// <summary>
    /// Holds the components found after the six known ones. It is null when there were none, and
    /// when it is non-null Encode emits it after the known fields.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnMgmtMeshControllerSettings() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtMeshControllerSettings(Asn1Boolean bMeshEnabled_, Asn1Boolean bAutoAddMeshNodes_, Asn1Boolean bAutoAddUseTLS_, Asn1UTF8String u8sMeshID_, Asn1UTF8String u8sMeshPassword_, Asn1UTF8String u8sMeshNodeID_) {
        bMeshEnabled = bMeshEnabled_;
        bAutoAddMeshNodes = bAutoAddMeshNodes_;
        bAutoAddUseTLS = bAutoAddUseTLS_;
        u8sMeshID = u8sMeshID_;
        u8sMeshPassword = u8sMeshPassword_;
        u8sMeshNodeID = u8sMeshNodeID_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtMeshControllerSettings(bool bMeshEnabled_, bool bAutoAddMeshNodes_, bool bAutoAddUseTLS_, string u8sMeshID_, string u8sMeshPassword_, string u8sMeshNodeID_) {
        bMeshEnabled = new Asn1Boolean(bMeshEnabled_);
        bAutoAddMeshNodes = new Asn1Boolean(bAutoAddMeshNodes_);
        bAutoAddUseTLS = new Asn1Boolean(bAutoAddUseTLS_);
        u8sMeshID = new Asn1UTF8String(u8sMeshID_);
        u8sMeshPassword = new Asn1UTF8String(u8sMeshPassword_);
        u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    /// <summary>
    /// Resets every field to null, extElem1 included. Decode calls it first so that no value from
    /// an earlier decode on a reused object survives into the new result.
    /// </summary>
    public void Init() {
        bMeshEnabled = null;
        bAutoAddMeshNodes = null;
        bAutoAddUseTLS = null;
        u8sMeshID = null;
        u8sMeshPassword = null;
        u8sMeshNodeID = null;
        extElem1 = null;
        }


    public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging the outer SEQUENCE tag is consumed here and the length comes from
        // it. Otherwise the caller supplies the content length in implicitLength.
        int     bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


        Init();

        Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, bytesDecoded);
        IntHolder            totalLength = new IntHolder();

        // Universal tag 1 is BOOLEAN, and all three booleans share it, so only their position
        // tells them apart. If the first boolean were absent, the next two would fill bMeshEnabled
        // and bAutoAddMeshNodes, and the third match would meet the UTF8String tag and throw.
        if (lcxt.MatchElemTag(0, 0,  1, totalLength, false)) {
            bMeshEnabled = new Asn1Boolean();
            bMeshEnabled.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (lcxt.MatchElemTag(0, 0,  1, totalLength, false)) {
            bAutoAddMeshNodes = new Asn1Boolean();
            bAutoAddMeshNodes.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (lcxt.MatchElemTag(0, 0,  1, totalLength, false)) {
            bAutoAddUseTLS = new Asn1Boolean();
            bAutoAddUseTLS.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Universal tag 12 is UTF8String, and the three strings are likewise matched purely by
        // order.
        if (lcxt.MatchElemTag(0, 0,  12, totalLength, false)) {
            u8sMeshID = new Asn1UTF8String();
            u8sMeshID.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (lcxt.MatchElemTag(0, 0,  12, totalLength, false)) {
            u8sMeshPassword = new Asn1UTF8String();
            u8sMeshPassword.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (lcxt.MatchElemTag(0, 0,  12, totalLength, false)) {
            u8sMeshNodeID = new Asn1UTF8String();
            u8sMeshNodeID.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Leftover content is treated as extension data. Only its first tag is checked: a BOOLEAN
        // or UTF8String there counts as a misplaced root component and raises
        // Asn1SeqOrderException.
        if (!lcxt.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, 0,  1) || tag.Equals(0, 0, 12))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            // Appends every remaining component, whatever its tag, until the content length is
            // used up.
            for (;;) {
                extElem1.DecodeComponent(buffer);

                if (lcxt.Expired()) break;
            }
        }
        else extElem1 = null;
        

        // Only when the outer tag was read here and MatchTag returned -9999 is a closing
        // end-of-contents tag consumed.
        if (explicitTagging && bytesDecoded == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int bytesEncoded = 0;

        if (extElem1 != null) {
            int componentLen = extElem1.Encode(buffer, false);
            bytesEncoded += componentLen;
        }

        // Required fields are encoded without null checks, in the reverse of the Decode order,
        // with the header added last. This implies that each write lands in front of the previous
        // one, so the output reads in declaration order.
        int totalLen = u8sMeshNodeID.Encode(buffer, true);
        bytesEncoded += totalLen;

        totalLen = u8sMeshPassword.Encode(buffer, true);
        bytesEncoded += totalLen;

        totalLen = u8sMeshID.Encode(buffer, true);
        bytesEncoded += totalLen;

        totalLen = bAutoAddUseTLS.Encode(buffer, true);
        bytesEncoded += totalLen;

        totalLen = bAutoAddMeshNodes.Encode(buffer, true);
        bytesEncoded += totalLen;

        totalLen = bMeshEnabled.Encode(buffer, true);
        bytesEncoded += totalLen;

        if (explicitTagging) {
            bytesEncoded += buffer.EncodeTagAndLength( Asn1Tag.SEQUENCE, bytesEncoded);
        }

        return bytesEncoded;
    }

	/// <summary>
	/// Prints the name and a brace at _level and each non-null field one level deeper. After a
	/// successful Decode all six required fields are non-null.
	/// </summary>
	public override void Print( System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        
        if (bMeshEnabled != null)
            bMeshEnabled.Print(_out, "bMeshEnabled", _level+1);
        
        if (bAutoAddMeshNodes != null)
            bAutoAddMeshNodes.Print(_out, "bAutoAddMeshNodes", _level+1);
        
        if (bAutoAddUseTLS != null)
            bAutoAddUseTLS.Print(_out, "bAutoAddUseTLS", _level+1);
        
        if (u8sMeshID != null)
            u8sMeshID.Print(_out, "u8sMeshID", _level+1);
        
        if (u8sMeshPassword != null)
            u8sMeshPassword.Print(_out, "u8sMeshPassword", _level+1);
        
        if (u8sMeshNodeID != null)
            u8sMeshNodeID.Print(_out, "u8sMeshNodeID", _level+1);
        
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level+1);
        
        Indent(_out, _level);
        _out.WriteLine("}");
	}

}

}
