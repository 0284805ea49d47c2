/*
 * Represents a BER SEQUENCE of two required UTF8Strings followed by three optional components with
 * context-specific tags [0], [1] and [2]: an integer, a string and a parameters block. Decode
 * reads them in order, throwing when either required string is missing and leaving absent optional
 * fields null. Encode writes the present ones in reverse order, with each tag and length after its
 * content. The two-argument constructors leave all optional fields null, so those fields are left
 * out of the encoding.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
  public class AsnRemovePartyArgument : Asn1Type {
    public Asn1UTF8String u8sSecurityToken;
    public Asn1UTF8String u8sPartyID;
    /// <summary>
    /// Carried as a plain integer under tag [0]. No range is checked here, so any long value passed
    /// to the constructor is encoded.
    /// </summary>
    public Asn1Integer iReason;
    public Asn1UTF8String u8sReason;
    public AsnOptionalParameters optionalParams;
    public AsnRemovePartyArgument() {
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public AsnRemovePartyArgument(Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sPartyID_, Asn1Integer iReason_, Asn1UTF8String u8sReason_, AsnOptionalParameters optionalParams_) {
      u8sSecurityToken = u8sSecurityToken_;
      u8sPartyID = u8sPartyID_;
      iReason = iReason_;
      u8sReason = u8sReason_;
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public AsnRemovePartyArgument(Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sPartyID_) {
      u8sSecurityToken = u8sSecurityToken_;
      u8sPartyID = u8sPartyID_;
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public AsnRemovePartyArgument(string u8sSecurityToken_, string u8sPartyID_, long iReason_, string u8sReason_, AsnOptionalParameters optionalParams_) {
      u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
      u8sPartyID = new Asn1UTF8String(u8sPartyID_);
      iReason = new Asn1Integer(iReason_);
      u8sReason = new Asn1UTF8String(u8sReason_);
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public AsnRemovePartyArgument(string u8sSecurityToken_, string u8sPartyID_) {
      u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
      u8sPartyID = new Asn1UTF8String(u8sPartyID_);
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    /// <summary>
    /// Clears every field so that optional components missing from the next input stay null instead
    /// of keeping old values.
    /// </summary>
    public void Init() {
      u8sSecurityToken = null;
      u8sPartyID = null;
      iReason = null;
      u8sReason = null;
      optionalParams = null;
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
      IntHolder lenHolder = new IntHolder();
      // Both required strings use the universal UTF8String tag (class 0, primitive, number 12), so
      // they are told apart only by their order.
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sSecurityToken = new Asn1UTF8String();
        u8sSecurityToken.Decode(buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sPartyID = new Asn1UTF8String();
        u8sPartyID.Decode(buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      // Optional components are recognised by their context-specific tag numbers 0, 1 and 2. Since
      // the [n] tag replaces the type's own tag, each one is decoded with explicitTagging false.
      if (context.MatchElemTag(128, 0, 0, lenHolder, true)) {
        iReason = new Asn1Integer();
        iReason.Decode(buffer, false, lenHolder.mValue);
      }
      if (context.MatchElemTag(128, 0, 1, lenHolder, true)) {
        u8sReason = new Asn1UTF8String();
        u8sReason.Decode(buffer, false, lenHolder.mValue);
      }
      if (context.MatchElemTag(128, 32, 2, lenHolder, true)) {
        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode(buffer, false, lenHolder.mValue);
        // A length of -9999 means the [2] block ends with an EOC marker, which is consumed here
        // before the outer contents continue.
        if (lenHolder.mValue == -9999) {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }
      if (explicitTagging && totalLength == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;
      int contentBytes;
      // Optional components go first, in reverse tag order ([2], [1], [0]), so that after the
      // back-filling buffer is read front to back they appear as [0], [1], [2], the order Decode
      // checks.
      if (optionalParams != null) {
        contentBytes = optionalParams.Encode(buffer, false);
        totalLength = totalLength + contentBytes;
        totalLength = totalLength + buffer.EncodeTagAndLength(128, 32, 2, contentBytes);
      }
      if (u8sReason != null) {
        contentBytes = u8sReason.Encode(buffer, false);
        totalLength = totalLength + contentBytes;
        // Class 128 with form 0 gives a primitive context tag. For example, a 5-byte reason string
        // adds a 2-byte header, so totalLength grows by 7.
        totalLength = totalLength + buffer.EncodeTagAndLength(128, 0, 1, contentBytes);
      }
      if (iReason != null) {
        contentBytes = iReason.Encode(buffer, false);
        totalLength = totalLength + contentBytes;
        totalLength = totalLength + buffer.EncodeTagAndLength(128, 0, 0, contentBytes);
      }
      // The required strings keep their universal tags. A null one here would fail, so both must
      // be set before Encode.
      contentBytes = u8sPartyID.Encode(buffer, true);
      totalLength = totalLength + contentBytes;
      contentBytes = u8sSecurityToken.Encode(buffer, true);
      totalLength = totalLength + contentBytes;
      if (explicitTagging) {
        totalLength = totalLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (u8sSecurityToken != null)
        u8sSecurityToken.Print(_out, "u8sSecurityToken", _level + 1 );
      if (u8sPartyID != null)
        u8sPartyID.Print(_out, "u8sPartyID", _level + 1 );
      if (iReason != null)
        iReason.Print(_out, "iReason", _level + 1 );
      if (u8sReason != null)
        u8sReason.Print(_out, "u8sReason", _level + 1 );
      if (optionalParams != null)
        optionalParams.Print(_out, "optionalParams", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
