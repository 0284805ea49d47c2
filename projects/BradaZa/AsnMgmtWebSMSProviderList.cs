/*
 * Holds a BER SEQUENCE with one required UTF8 string, the provider list as XML, plus any unknown
 * trailing extension components. Decode clears the object, reads the string, then gathers leftover
 * components into the open extension. Encode writes the same parts in reverse so the SEQUENCE
 * header can go in front once the content length is known. Print renders the non-null fields as an
 * indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	
public class AsnMgmtWebSMSProviderList : Asn1Type {
    // Value {coding_uc_server_details.MgmtWebSMSProviderList iv} ::= {u8sProviderListAsXML NULL }
    // SEQUENCE determinant
    // u8sProviderListAsXML
    public Asn1UTF8String u8sProviderListAsXML; // required
    /// <summary>
    /// Filled by Decode only when components follow the string inside the SEQUENCE. It stays null
    /// otherwise, and Encode skips it when null.
    /// </summary>
    public Asn1OpenExt extElem1; // OpenExt

    public AsnMgmtWebSMSProviderList() {
        // Each constructor registers the same runtime key; Init leaves it alone.
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    public AsnMgmtWebSMSProviderList(Asn1UTF8String u8sProviderListAsXML_) {
        u8sProviderListAsXML = u8sProviderListAsXML_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    public AsnMgmtWebSMSProviderList(string u8sProviderListAsXML_) {
        u8sProviderListAsXML = new Asn1UTF8String(u8sProviderListAsXML_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    public void Init() {
        u8sProviderListAsXML = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Resets the fields so a reused instance keeps nothing from an earlier decode.
        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
        IntHolder l = new IntHolder();

        // decoder for u8sProviderListAsXML
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false)) {
            u8sProviderListAsXML = new Asn1UTF8String ();
            u8sProviderListAsXML.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        if (!context.Expired()) {
            Asn1Tag tmpTag = buffer.PeekTag();
            // Another UTF8String here would be a repeated known field, not an extension, so it is
            // rejected as out of order.
            if (tmpTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while(!context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;
        // If explicit tagging produced the length -9999, the contents are closed by an
        // end-of-contents tag, and it is consumed here.
        if (explicitTagging && len == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// u8sProviderListAsXML must be non-null before calling. Parts are written last to first
    /// (extension, then string, then SEQUENCE header), so the header ends up in front of the
    /// contents it measures.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int encodeLen;

        if (extElem1 != null) {
            encodeLen = extElem1.Encode(buffer, false);
            totalLength += encodeLen;
        }
        // encoder for u8sProviderListAsXML
        encodeLen = (u8sProviderListAsXML).Encode(buffer, true);
        totalLength += encodeLen;

        if (explicitTagging) {
            // Adds the header size to the content size, so the return value is the full encoded
            // length.
            totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    public override void Print(TextWriter _out, String _varName, int _level) {
        Indent(_out,_level);
        _out.WriteLine(_varName + " {");
        if (u8sProviderListAsXML!=null) u8sProviderListAsXML.Print(_out, "u8sProviderListAsXML", _level + 1);
        if (extElem1!=null) {  //SEQUENCE extensions present
            extElem1.Print(_out, "extElem1", _level+1);
        }
        Indent(_out,_level);
        _out.WriteLine("}");
        return;
    }

}
}
