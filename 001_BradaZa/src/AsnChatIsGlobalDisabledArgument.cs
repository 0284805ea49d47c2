/*
 * Represents an argument SEQUENCE with no defined fields, which may still carry extension
 * elements. Decode gathers whatever it contains into extElem1, and Encode writes those back, or an
 * empty SEQUENCE when there are none.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// AsnChatIsGlobalDisabledArgument
/// </summary>
namespace BradaZa {
public class AsnChatIsGlobalDisabledArgument : Asn1Type {

    public Asn1OpenExt extElem1 = null;

    public AsnChatIsGlobalDisabledArgument() {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public void Init() {
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder elemLen = new IntHolder();

        // Any content at all counts as extensions, since no known field can appear; an empty
        // sequence leaves extElem1 null.
        if (!context.Expired()) {
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else extElem1 = null;
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	}

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int _aal3len = 0, _aal2len;

        if (extElem1 != null) {
            _aal2len = extElem1.Encode(buffer, false);
            _aal3len += _aal2len;
        }

        // With extElem1 null and explicit tagging, the output is just the SEQUENCE tag with a zero
        // length.
        if (explicitTagging) {
            _aal3len +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal3len);
        }

        return _aal3len;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} //namespace
