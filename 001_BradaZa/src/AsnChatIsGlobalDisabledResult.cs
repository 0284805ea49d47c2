/*
 * Holds a result record made of a required INTEGER iResult and a required BOOLEAN bDisabled,
 * followed by optional extension elements, and converts it to and from BER. Decode clears the
 * object, reads the two fields in that order and rejects a repeated or misplaced one. Encode
 * writes them back to front so the output keeps that order, and Print shows the non-null fields
 * indented.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// AsnChatIsGlobalDisabledResult
/// </summary>
namespace BradaZa {
public class AsnChatIsGlobalDisabledResult : Asn1Type {

    public Asn1Integer iResult = null;
    public Asn1Boolean bDisabled = null;
    public Asn1OpenExt extElem1 = null;

    public AsnChatIsGlobalDisabledResult() {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Neither value constructor sets extElem1, so only a decoded instance can carry extensions.
    /// </summary>
    public AsnChatIsGlobalDisabledResult(Asn1Integer iResult_, Asn1Boolean bDisabled_) {
        iResult = iResult_;
        bDisabled = bDisabled_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Wraps plain values; for example, (0, true) becomes INTEGER 0 and BOOLEAN true.
    /// </summary>
    public AsnChatIsGlobalDisabledResult(long iResult_, bool bDisabled_) {
        iResult = new Asn1Integer(iResult_);
        bDisabled = new Asn1Boolean(bDisabled_);
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public void Init() {
        iResult = null;
        bDisabled = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder elemLen = new IntHolder();

		// Universal tag 2 is INTEGER and tag 1 is BOOLEAN; both are required and must come in this
		// order, or Asn1MissingRequiredException is thrown.
		if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
          iResult = new Asn1Integer();
          iResult.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
          bDisabled = new Asn1Boolean();
          bDisabled.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        // A leftover INTEGER or BOOLEAN would be a duplicate or misordered field, so it raises
        // Asn1SeqOrderException rather than being taken as an extension.
        if (!context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, 0, 2) ||
                tag.Equals(0, 0, 1))
                throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else extElem1 = null;
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	}

    /// <summary>
    /// Both fields must be non-null here. bDisabled is written before iResult because the buffer
    /// fills back to front, which places iResult first in the output.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int _aal3len = 0, _aal2len;

        if (extElem1 != null) {
            _aal2len = extElem1.Encode(buffer, false);
            _aal3len += _aal2len;
        }
        _aal2len = bDisabled.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = iResult.Encode(buffer, true);
        _aal3len += _aal2len;

        if (explicitTagging) {
            _aal3len +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal3len);
        }

        return _aal3len;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
        if (bDisabled != null) bDisabled.Print(_out, "bDisabled", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} //namespace
