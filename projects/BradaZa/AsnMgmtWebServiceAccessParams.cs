/*
 * Models a BER SEQUENCE of five required values (a host string, three integers and an ID string),
 * followed by optional unknown extension components. Decode resets all fields through Init. It
 * then matches each element in fixed order by universal tag, 12 for UTF8String and 2 for INTEGER,
 * and throws on the first one missing. Encode walks the same fields last to first, because the
 * SEQUENCE tag and length are added after the contents and must precede them. Print lists the
 * non-null fields as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	
public class AsnMgmtWebServiceAccessParams : Asn1Type {
    // Value {coding_uc_server_details.MgmtWebServiceAccessParams iv} ::= {u8sHost NULL , iPort NULL ,iSSL NULL , iController NULL , u8sUCSID NULL }
    // SEQUENCE determinant
    // u8sHost
    public Asn1UTF8String u8sHost; // required
    // iPort
    public Asn1Integer iPort; // required
    // iSSL
    public Asn1Integer iSSL; // required
    // iController
    public Asn1Integer iController; // required
    // u8sUCSID
    public Asn1UTF8String u8sUCSID; // required
    public Asn1OpenExt extElem1; // OpenExt

    public AsnMgmtWebServiceAccessParams() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    public AsnMgmtWebServiceAccessParams(Asn1UTF8String u8sHost_, Asn1Integer iPort_, Asn1Integer iSSL_, Asn1Integer iController_, Asn1UTF8String u8sUCSID_) {
        u8sHost = u8sHost_;
        iPort = iPort_;
        iSSL = iSSL_;
        iController = iController_;
        u8sUCSID = u8sUCSID_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    /// <summary>
    /// Wraps each plain value in a new ASN.1 object, so callers need not build them; the result is
    /// the same as passing those objects to the other constructor.
    /// </summary>
    public AsnMgmtWebServiceAccessParams(string u8sHost_, long iPort_, long iSSL_, long iController_, string u8sUCSID_) {
        u8sHost = new Asn1UTF8String(u8sHost_);
        iPort = new Asn1Integer(iPort_);
        iSSL = new Asn1Integer(iSSL_);
        iController = new Asn1Integer(iController_);
        u8sUCSID = new Asn1UTF8String(u8sUCSID_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    public void Init() {
        u8sHost = null;
        iPort = null;
        iSSL = null;
        iController = null;
        u8sUCSID = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
        // Receives the content length of each matched element, and the following Decode call
        // consumes that length.
        IntHolder l = new IntHolder();

        // decoder for u8sHost
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false)) {
            u8sHost = new Asn1UTF8String ();
            u8sHost.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for iPort
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, l, false)) {
            iPort = new Asn1Integer ();
            iPort.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for iSSL
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, l, false)) {
            // iPort, iSSL and iController all carry INTEGER tag 2, so only their position tells
            // them apart. If iSSL were absent, this slot would take iController's value. The
            // iController check would then meet the UTF8 ID and throw.
            iSSL = new Asn1Integer ();
            iSSL.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for iController
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, l, false)) {
            iController = new Asn1Integer ();
            iController.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for u8sUCSID
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false)) {
            u8sUCSID = new Asn1UTF8String ();
            u8sUCSID.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (!context.Expired()) {
            Asn1Tag tmpTag = buffer.PeekTag();
            // After the five fields, any further UTF8String or INTEGER is treated as a misplaced
            // known element rather than an extension.
            if (tmpTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)
                || tmpTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            // Every remaining component up to the end of the SEQUENCE goes into the single open
            // extension holder.
            while(!context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;
        // An outer length of -9999 under explicit tagging means a separate end-of-contents tag
        // follows the contents, and it must be read here.
        if (explicitTagging && len == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int encodeLen;

        // All five required fields must be non-null before Encode. Extensions are written first so
        // that they land last in the output, after u8sUCSID.
        if (extElem1 != null) {
            encodeLen = extElem1.Encode(buffer, false);
            totalLength += encodeLen;
        }
        // encoder for u8sUCSID
        encodeLen = (u8sUCSID).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for iController
        encodeLen = (iController).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for iSSL
        encodeLen = (iSSL).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for iPort
        encodeLen = (iPort).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for u8sHost
        encodeLen = (u8sHost).Encode(buffer, true);
        totalLength += encodeLen;

        if (explicitTagging) {
            // totalLength is the content size so far, and the header bytes are added to it. For
            // example, 40 content bytes take a two-byte tag and length, so the method returns 42.
            totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    public override void Print(TextWriter _out, String _varName, int _level) {
        Indent(_out,_level);
        _out.WriteLine(_varName + " {");
        // Null fields are skipped rather than printed as empty, so a partly decoded value shows
        // only what was read.
        if (u8sHost!=null)      u8sHost.Print(_out, "u8sHost", _level + 1);
        	  if (iPort!=null)        iPort.Print(_out, "iPort", _level + 1);
        	  if (iSSL!=null)         iSSL.Print(_out, "iSSL", _level + 1);
        	  if (iController!=null)  iController.Print(_out, "iController", _level + 1);
        	  if (u8sUCSID!=null)     u8sUCSID.Print(_out, "u8sUCSID", _level + 1);
        	 if (extElem1!=null) {  //SEQUENCE extensions present
            extElem1.Print(_out, "extElem1", _level+1);
        }
        Indent(_out,_level);
        _out.WriteLine("}");
        return;
    }

}
}
