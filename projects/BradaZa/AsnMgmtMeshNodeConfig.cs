/*
 * Holds one mesh node's six required values (a UTF-8 name, an integer port, a boolean, a UTF-8
 * node ID and two more booleans) plus any extension components, and converts them to and from a
 * BER SEQUENCE. Decode resets the fields, reads each required element in fixed order, throws if
 * one is missing, and collects trailing components into extElem1. Encode reverses that order and
 * then prefixes the SEQUENCE header, which requires all six fields to be non-null. Print shows the
 * set fields as an indented block.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
    using Map=System.Collections.Generic.Dictionary<int,Com.Garlabex.Asn1.Runtime.Asn1Type>;

[ComVisible(false)]

public class AsnMgmtMeshNodeConfig : Com.Garlabex.Asn1.Runtime.Asn1Type {

    public Asn1UTF8String u8sComputerNameFQDN;
    public Asn1Integer iPort;
    public Asn1Boolean bForceTLS;
    public Asn1UTF8String u8sMeshNodeID;
    public Asn1Boolean bIsDynamicMode;
    public Asn1Boolean bNodeEnabled;
    /// <summary>
    /// Stays null unless Decode found data after the six required elements.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnMgmtMeshNodeConfig() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtMeshNodeConfig(Asn1UTF8String u8sComputerNameFQDN_, Asn1Integer iPort_, Asn1Boolean bForceTLS_, Asn1UTF8String u8sMeshNodeID_, Asn1Boolean bIsDynamicMode_, Asn1Boolean bNodeEnabled_) {
        u8sComputerNameFQDN = u8sComputerNameFQDN_;
        iPort = iPort_;
        bForceTLS = bForceTLS_;
        u8sMeshNodeID = u8sMeshNodeID_;
        bIsDynamicMode = bIsDynamicMode_;
        bNodeEnabled = bNodeEnabled_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain values, the long port included, in new ASN.1 objects. extElem1 is left null,
    /// so no extension data will be encoded.
    /// </summary>
    public AsnMgmtMeshNodeConfig(string u8sComputerNameFQDN_, long iPort_, bool bForceTLS_, string u8sMeshNodeID_, bool bIsDynamicMode_, bool bNodeEnabled_) {
        u8sComputerNameFQDN = new Asn1UTF8String(u8sComputerNameFQDN_);
        iPort = new Asn1Integer(iPort_);
        bForceTLS = new Asn1Boolean(bForceTLS_);
        u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_);
        bIsDynamicMode = new Asn1Boolean(bIsDynamicMode_);
        bNodeEnabled = new Asn1Boolean(bNodeEnabled_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    /// <summary>
    /// Decode calls this before reading, so a reused instance never mixes old and new values.
    /// </summary>
    public void Init() {
        u8sComputerNameFQDN = null;
        iPort = null;
        bForceTLS = null;
        u8sMeshNodeID = null;
        bIsDynamicMode = null;
        bNodeEnabled = null;
        extElem1 = null;
        }


    public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // Either reads the SEQUENCE tag and its length, or takes the content length the caller
        // gives when the type is implicitly tagged.
        int     bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


        Init();

        Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, bytesDecoded);
        IntHolder            totalLength = new IntHolder();

        // Elements are matched by universal tag in a fixed order: UTF8String (12), INTEGER (2),
        // BOOLEAN (1), UTF8String, BOOLEAN, BOOLEAN. The first one that fails to match raises
        // Asn1MissingRequiredException.
        if (lcxt.MatchElemTag(0, 0,  12, totalLength, false)) {
            u8sComputerNameFQDN = new Asn1UTF8String();
            u8sComputerNameFQDN.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (lcxt.MatchElemTag(0, 0,  2, totalLength, false)) {
            iPort = new Asn1Integer();
            iPort.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (lcxt.MatchElemTag(0, 0,  1, totalLength, false)) {
            bForceTLS = new Asn1Boolean();
            bForceTLS.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (lcxt.MatchElemTag(0, 0,  12, totalLength, false)) {
            u8sMeshNodeID = new Asn1UTF8String();
            u8sMeshNodeID.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // bIsDynamicMode and bNodeEnabled are adjacent BOOLEANs, told apart only by position. If
        // the encoding holds just one of them, it goes to bIsDynamicMode and the match for
        // bNodeEnabled fails.
        if (lcxt.MatchElemTag(0, 0,  1, totalLength, false)) {
            bIsDynamicMode = new Asn1Boolean();
            bIsDynamicMode.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (lcxt.MatchElemTag(0, 0,  1, totalLength, false)) {
            bNodeEnabled = new Asn1Boolean();
            bNodeEnabled.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // If bytes remain, their first tag must not be one the root uses (UTF8String, INTEGER or
        // BOOLEAN). Such a tag is taken as an ordering error. Any other tag begins extension data,
        // and every component that follows is stored without checking.
        if (!lcxt.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, 0,  12) || tag.Equals(0, 0,  2) || tag.Equals(0, 0,  1))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            for (;;) {
                extElem1.DecodeComponent(buffer);

                if (lcxt.Expired()) break;
            }
        }
        else extElem1 = null;
        

        // An end-of-contents tag is expected only when MatchTag read the outer tag and returned
        // -9999.
        if (explicitTagging && bytesDecoded == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Writes the extension data first and then the required fields from last to first, and adds
    /// the SEQUENCE tag and length only after the content size is known. The returned count covers
    /// everything written.
    /// </summary>
    public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int bytesEncoded = 0;

        if (extElem1 != null) {
            int componentLen = extElem1.Encode(buffer, false);
            bytesEncoded += componentLen;
        }

        int totalLen = bNodeEnabled.Encode(buffer, true);
        bytesEncoded += totalLen;

        totalLen = bIsDynamicMode.Encode(buffer, true);
        bytesEncoded += totalLen;

        totalLen = u8sMeshNodeID.Encode(buffer, true);
        bytesEncoded += totalLen;

        totalLen = bForceTLS.Encode(buffer, true);
        bytesEncoded += totalLen;

        totalLen = iPort.Encode(buffer, true);
        bytesEncoded += totalLen;

        totalLen = u8sComputerNameFQDN.Encode(buffer, true);
        bytesEncoded += totalLen;

        if (explicitTagging) {
            bytesEncoded += buffer.EncodeTagAndLength( Asn1Tag.SEQUENCE, bytesEncoded);
        }

        return bytesEncoded;
    }

	/// <summary>
	/// Nests the fields one level under an opening line of "name {". Fields that are null, as after
	/// Init, are simply omitted.
	/// </summary>
	public override void Print( System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        
        if (u8sComputerNameFQDN != null)
            u8sComputerNameFQDN.Print(_out, "u8sComputerNameFQDN", _level+1);
        
        if (iPort != null)
            iPort.Print(_out, "iPort", _level+1);
        
        if (bForceTLS != null)
            bForceTLS.Print(_out, "bForceTLS", _level+1);
        
        if (u8sMeshNodeID != null)
            u8sMeshNodeID.Print(_out, "u8sMeshNodeID", _level+1);
        
        if (bIsDynamicMode != null)
            bIsDynamicMode.Print(_out, "bIsDynamicMode", _level+1);
        
        if (bNodeEnabled != null)
            bNodeEnabled.Print(_out, "bNodeEnabled", _level+1);
        
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level+1);
        
        Indent(_out, _level);
        _out.WriteLine("}");
	}

}

}
