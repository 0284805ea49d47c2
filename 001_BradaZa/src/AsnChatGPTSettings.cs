/*
 * Holds one settings record and converts it to and from BER as an ASN.1 SEQUENCE. The SEQUENCE has
 * eleven required fields, one optional [0]-tagged list and any trailing extension elements. Decode
 * clears the object, then reads the fields strictly in declaration order, throwing when a required
 * one is absent. Encode writes them in reverse order into a buffer that fills back to front, so
 * the output keeps the order Decode expects. Unknown trailing elements are kept in extElem1 and
 * written again on Encode, and Print dumps each non-null field as an indented tree.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// AsnChatGPTSettings
/// </summary>
namespace BradaZa {
public class AsnChatGPTSettings : Asn1Type {

    /// <summary>
    /// Travels as an INTEGER on the wire (universal tag 2), not a BOOLEAN, so the enabled flag is a
    /// number.
    /// </summary>
    public Asn1Integer bEnabled = null;
    public Asn1UTF8String u8sServer = null;
    public Asn1Integer iServerPort = null;
    public Asn1UTF8String u8sUserName = null;
    public Asn1UTF8String u8sPassword = null;
    public Asn1UTF8String u8sAPIKey = null;
    public Asn1UTF8String u8sResourceURI = null;
    public Asn1UTF8String u8sDeploymentOrModel = null;
    public Asn1UTF8String u8sDeploymentOrModelDalle = null;
    /// <summary>
    /// Both keyword lists are required and appear as universal constructed SEQUENCE elements (tag
    /// 16).
    /// </summary>
    public UTF8StringList u8sKeywords = null;
    public UTF8StringList u8sKeywordsDalle = null;
    /// <summary>
    /// The only optional member: encoded under context tag [0] in place of the list's own tag, and
    /// left out entirely when null.
    /// </summary>
    public AsnStringPairList u8sAdvancedSettings = null;
    /// <summary>
    /// Collects any elements after the known fields; no constructor sets it, only Decode does.
    /// </summary>
    public Asn1OpenExt extElem1 = null;

    /// <summary>
    /// Leaves every field null; the eleven required fields must all be assigned before Encode,
    /// which uses them without a null check.
    /// </summary>
    public AsnChatGPTSettings() {
        SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    public AsnChatGPTSettings(Asn1Integer bEnabled_, Asn1UTF8String u8sServer_, Asn1Integer iServerPort_, Asn1UTF8String u8sUserName_, Asn1UTF8String u8sPassword_, Asn1UTF8String u8sAPIKey_, Asn1UTF8String u8sResourceURI_, Asn1UTF8String u8sDeploymentOrModel_, Asn1UTF8String u8sDeploymentOrModelDalle_, UTF8StringList u8sKeywords_, UTF8StringList u8sKeywordsDalle_, AsnStringPairList u8sAdvancedSettings_) {
        bEnabled = bEnabled_;
        u8sServer = u8sServer_;
        iServerPort = iServerPort_;
        u8sUserName = u8sUserName_;
        u8sPassword = u8sPassword_;
        u8sAPIKey = u8sAPIKey_;
        u8sResourceURI = u8sResourceURI_;
        u8sDeploymentOrModel = u8sDeploymentOrModel_;
        u8sDeploymentOrModelDalle = u8sDeploymentOrModelDalle_;
        u8sKeywords = u8sKeywords_;
        u8sKeywordsDalle = u8sKeywordsDalle_;
        u8sAdvancedSettings = u8sAdvancedSettings_;
        SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    /// <summary>
    /// Same as the 12-argument form but leaves u8sAdvancedSettings null, so Encode writes no [0]
    /// element.
    /// </summary>
    public AsnChatGPTSettings(Asn1Integer bEnabled_, Asn1UTF8String u8sServer_, Asn1Integer iServerPort_, Asn1UTF8String u8sUserName_, Asn1UTF8String u8sPassword_, Asn1UTF8String u8sAPIKey_, Asn1UTF8String u8sResourceURI_, Asn1UTF8String u8sDeploymentOrModel_, Asn1UTF8String u8sDeploymentOrModelDalle_, UTF8StringList u8sKeywords_, UTF8StringList u8sKeywordsDalle_) {
        bEnabled = bEnabled_;
        u8sServer = u8sServer_;
        iServerPort = iServerPort_;
        u8sUserName = u8sUserName_;
        u8sPassword = u8sPassword_;
        u8sAPIKey = u8sAPIKey_;
        u8sResourceURI = u8sResourceURI_;
        u8sDeploymentOrModel = u8sDeploymentOrModel_;
        u8sDeploymentOrModelDalle = u8sDeploymentOrModelDalle_;
        u8sKeywords = u8sKeywords_;
        u8sKeywordsDalle = u8sKeywordsDalle_;
        SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain long and string values in new ASN.1 objects; the keyword and settings lists
    /// are stored as the same references that were passed in.
    /// </summary>
    public AsnChatGPTSettings(long bEnabled_, string u8sServer_, long iServerPort_, string u8sUserName_, string u8sPassword_, string u8sAPIKey_, string u8sResourceURI_, string u8sDeploymentOrModel_, string u8sDeploymentOrModelDalle_, UTF8StringList u8sKeywords_, UTF8StringList u8sKeywordsDalle_, AsnStringPairList u8sAdvancedSettings_) {
        bEnabled = new Asn1Integer(bEnabled_);
        u8sServer = new Asn1UTF8String(u8sServer_);
        iServerPort = new Asn1Integer(iServerPort_);
        u8sUserName = new Asn1UTF8String(u8sUserName_);
        u8sPassword = new Asn1UTF8String(u8sPassword_);
        u8sAPIKey = new Asn1UTF8String(u8sAPIKey_);
        u8sResourceURI = new Asn1UTF8String(u8sResourceURI_);
        u8sDeploymentOrModel = new Asn1UTF8String(u8sDeploymentOrModel_);
        u8sDeploymentOrModelDalle = new Asn1UTF8String(u8sDeploymentOrModelDalle_);
        u8sKeywords = u8sKeywords_;
        u8sKeywordsDalle = u8sKeywordsDalle_;
        u8sAdvancedSettings = u8sAdvancedSettings_;
        SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    /// <summary>
    /// Plain-value form without advanced settings, leaving u8sAdvancedSettings null.
    /// </summary>
    public AsnChatGPTSettings(long bEnabled_, string u8sServer_, long iServerPort_, string u8sUserName_, string u8sPassword_, string u8sAPIKey_, string u8sResourceURI_, string u8sDeploymentOrModel_, string u8sDeploymentOrModelDalle_, UTF8StringList u8sKeywords_, UTF8StringList u8sKeywordsDalle_) {
        bEnabled = new Asn1Integer(bEnabled_);
        u8sServer = new Asn1UTF8String(u8sServer_);
        iServerPort = new Asn1Integer(iServerPort_);
        u8sUserName = new Asn1UTF8String(u8sUserName_);
        u8sPassword = new Asn1UTF8String(u8sPassword_);
        u8sAPIKey = new Asn1UTF8String(u8sAPIKey_);
        u8sResourceURI = new Asn1UTF8String(u8sResourceURI_);
        u8sDeploymentOrModel = new Asn1UTF8String(u8sDeploymentOrModel_);
        u8sDeploymentOrModelDalle = new Asn1UTF8String(u8sDeploymentOrModelDalle_);
        u8sKeywords = u8sKeywords_;
        u8sKeywordsDalle = u8sKeywordsDalle_;
        SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    /// <summary>
    /// Resets all thirteen fields to null; Decode calls it first so a reused instance keeps nothing
    /// from an earlier decode, stale extension elements included.
    /// </summary>
    public void Init() {
        bEnabled = null;
        u8sServer = null;
        iServerPort = null;
        u8sUserName = null;
        u8sPassword = null;
        u8sAPIKey = null;
        u8sResourceURI = null;
        u8sDeploymentOrModel = null;
        u8sDeploymentOrModelDalle = null;
        u8sKeywords = null;
        u8sKeywordsDalle = null;
        u8sAdvancedSettings = null;
        extElem1 = null;
    }

    /// <summary>
    /// With explicitTagging the outer SEQUENCE tag is matched here and its length used; otherwise
    /// the caller has already handled the tag and passes the content length.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        // The context bounds reading to this sequence's length, so Expired() reports when its
        // contents are used up.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder elemLen = new IntHolder();

		// MatchElemTag checks class, form and number of the next element: (0, 0, 2) is universal
		// primitive INTEGER and (0, 0, 12) universal primitive UTF8String. Fields must appear in
		// exactly this order, and the first missing one aborts with Asn1MissingRequiredException.
		if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
          bEnabled = new Asn1Integer();
          bEnabled.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
          u8sServer = new Asn1UTF8String();
          u8sServer.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
          iServerPort = new Asn1Integer();
          iServerPort.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
          u8sUserName = new Asn1UTF8String();
          u8sUserName.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
          u8sPassword = new Asn1UTF8String();
          u8sPassword.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
          u8sAPIKey = new Asn1UTF8String();
          u8sAPIKey.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
          u8sResourceURI = new Asn1UTF8String();
          u8sResourceURI.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
          u8sDeploymentOrModel = new Asn1UTF8String();
          u8sDeploymentOrModel.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
          u8sDeploymentOrModelDalle = new Asn1UTF8String();
          u8sDeploymentOrModelDalle.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		// (0, 32, 16) is a universal constructed SEQUENCE.
		if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
          u8sKeywords = new UTF8StringList();
          u8sKeywords.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
          u8sKeywordsDalle = new UTF8StringList();
          u8sKeywordsDalle.Decode(buffer, true, elemLen.mValue);
        } else throw new Asn1MissingRequiredException(buffer);
		// Optional element under context-specific constructed tag [0] (128, 32, 0); when it is
		// absent nothing is thrown and the field stays null. The list is decoded with
		// explicitTagging false because the [0] tag stands in for its own tag.
		if (context.MatchElemTag(128, 32, 0, elemLen, true)) {
          u8sAdvancedSettings = new AsnStringPairList();
          u8sAdvancedSettings.Decode(buffer, false, elemLen.mValue);
          // When the [0] element reports length -9999, its content is followed by an
          // end-of-contents tag, which is consumed here before moving on.
          if (elemLen.mValue == -9999) {
              MatchTag(buffer, Asn1Tag.EOC);
          }
        }

        // Leftover content is taken as extensions, but an element carrying a known field tag here
        // is a repeated or misplaced field and raises Asn1SeqOrderException instead.
        if (!context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, 0, 2) ||
                tag.Equals(0, 0, 12) ||
                tag.Equals(0, 32, 16) ||
                tag.Equals(128, 32, 0))
                throw new Asn1SeqOrderException();

            // Each remaining component, whatever its tag, goes into extElem1 until the sequence
            // length is used up.
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        }
        else extElem1 = null;
        // Only an explicitly tagged sequence of length -9999 has its closing end-of-contents tag
        // read here; with implicit tagging that is left to the caller.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	}

    /// <summary>
    /// Returns the total bytes written. Fields are emitted last to first, with each tag and length
    /// written after its content, so the buffer fills back to front and reads in Decode's order.
    /// For example, bEnabled is encoded last but ends up first.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int _aal3len = 0, _aal2len;

        if (extElem1 != null) {
            _aal2len = extElem1.Encode(buffer, false);
            _aal3len += _aal2len;
        }
        // The list is written without its own tag and then wrapped in [0]; the [0] tag-and-length
        // bytes count toward the sequence length but not toward _aal2len.
        if (u8sAdvancedSettings != null) {
            _aal2len = u8sAdvancedSettings.Encode(buffer, false);
            _aal3len += _aal2len;
            _aal3len += buffer.EncodeTagAndLength(128, 32, 0, _aal2len);
        }
        // Required fields are encoded with no null check, so any of them left null makes Encode
        // throw.
        _aal2len = u8sKeywordsDalle.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = u8sKeywords.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = u8sDeploymentOrModelDalle.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = u8sDeploymentOrModel.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = u8sResourceURI.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = u8sAPIKey.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = u8sPassword.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = u8sUserName.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = iServerPort.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = u8sServer.Encode(buffer, true);
        _aal3len += _aal2len;
        _aal2len = bEnabled.Encode(buffer, true);
        _aal3len += _aal2len;

        // The SEQUENCE header is added only for explicit tagging; with implicit tagging the caller
        // puts its own tag around the returned content length.
        if (explicitTagging) {
            _aal3len +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal3len);
        }

        return _aal3len;
    }

    /// <summary>
    /// Writes the name and an opening brace at _level, each non-null field one level deeper, and
    /// the closing brace back at _level; null fields are skipped without output.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (bEnabled != null) bEnabled.Print(_out, "bEnabled", _level + 1);
        if (u8sServer != null) u8sServer.Print(_out, "u8sServer", _level + 1);
        if (iServerPort != null) iServerPort.Print(_out, "iServerPort", _level + 1);
        if (u8sUserName != null) u8sUserName.Print(_out, "u8sUserName", _level + 1);
        if (u8sPassword != null) u8sPassword.Print(_out, "u8sPassword", _level + 1);
        if (u8sAPIKey != null) u8sAPIKey.Print(_out, "u8sAPIKey", _level + 1);
        if (u8sResourceURI != null) u8sResourceURI.Print(_out, "u8sResourceURI", _level + 1);
        if (u8sDeploymentOrModel != null) u8sDeploymentOrModel.Print(_out, "u8sDeploymentOrModel", _level + 1);
        if (u8sDeploymentOrModelDalle != null) u8sDeploymentOrModelDalle.Print(_out, "u8sDeploymentOrModelDalle", _level + 1);
        if (u8sKeywords != null) u8sKeywords.Print(_out, "u8sKeywords", _level + 1);
        if (u8sKeywordsDalle != null) u8sKeywordsDalle.Print(_out, "u8sKeywordsDalle", _level + 1);
        if (u8sAdvancedSettings != null) u8sAdvancedSettings.Print(_out, "u8sAdvancedSettings", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} //namespace
