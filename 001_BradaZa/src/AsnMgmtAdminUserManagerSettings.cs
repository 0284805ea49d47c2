/*
 * Holds admin user manager settings as a BER SEQUENCE with room for unknown extensions. There are
 * eight required components: a manager type, an LDAP-settings flag, host, port, username,
 * password, an LDAPS setting and a base DN. Decode resets every field with Init, reads the eight
 * components strictly in order by universal tag, and throws on the first one missing; leftovers go
 * into extElem1. Encode writes the components in reverse because the buffer is filled from the
 * back, so the output order matches what Decode expects. Encode dereferences every root field, so
 * all eight must be set first.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtAdminUserManagerSettings : Asn1Type {
  public Asn1Integer iAdminUserManagerType;
  public Asn1Boolean bUseUserManagerLDAPSettings;
  public Asn1UTF8String u8sHost;
  public Asn1Integer iPort;
  public Asn1UTF8String u8sUsername;
  public Asn1UTF8String u8sPassword;
  public Asn1Integer iForceLDAPS;
  public Asn1UTF8String u8sBaseDNUsers;
  public Asn1OpenExt extElem1;

  public AsnMgmtAdminUserManagerSettings() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Stores the given ASN.1 objects by reference. extElem1 stays null, so an object built here
  /// encodes no extensions.
  /// </summary>
  public AsnMgmtAdminUserManagerSettings(Asn1Integer iAdminUserManagerType_, Asn1Boolean bUseUserManagerLDAPSettings_, Asn1UTF8String u8sHost_, Asn1Integer iPort_, Asn1UTF8String u8sUsername_, Asn1UTF8String u8sPassword_, Asn1Integer iForceLDAPS_, Asn1UTF8String u8sBaseDNUsers_) {
    iAdminUserManagerType = iAdminUserManagerType_;
    bUseUserManagerLDAPSettings = bUseUserManagerLDAPSettings_;
    u8sHost = u8sHost_;
    iPort = iPort_;
    u8sUsername = u8sUsername_;
    u8sPassword = u8sPassword_;
    iForceLDAPS = iForceLDAPS_;
    u8sBaseDNUsers = u8sBaseDNUsers_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Wraps plain .NET values in new ASN.1 objects. As with the other constructor, extElem1 is left
  /// null.
  /// </summary>
  public AsnMgmtAdminUserManagerSettings(long iAdminUserManagerType_, bool bUseUserManagerLDAPSettings_, string u8sHost_, long iPort_, string u8sUsername_, string u8sPassword_, long iForceLDAPS_, string u8sBaseDNUsers_) {
    iAdminUserManagerType = new Asn1Integer(iAdminUserManagerType_);
    bUseUserManagerLDAPSettings = new Asn1Boolean(bUseUserManagerLDAPSettings_);
    u8sHost = new Asn1UTF8String(u8sHost_);
    iPort = new Asn1Integer(iPort_);
    u8sUsername = new Asn1UTF8String(u8sUsername_);
    u8sPassword = new Asn1UTF8String(u8sPassword_);
    iForceLDAPS = new Asn1Integer(iForceLDAPS_);
    u8sBaseDNUsers = new Asn1UTF8String(u8sBaseDNUsers_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Nulls every field, including extElem1. Decode calls it first so that no value from a previous
  /// decode survives into this one.
  /// </summary>
  public void Init() {
    iAdminUserManagerType = null;
    bUseUserManagerLDAPSettings = null;
    u8sHost = null;
    iPort = null;
    u8sUsername = null;
    u8sPassword = null;
    iForceLDAPS = null;
    u8sBaseDNUsers = null;
    extElem1 = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = explicitTagging ?
    MatchTag(buffer, Asn1Tag.SEQUENCE)
    :
    implicitLength;

    Init();
    Asn1BerDecodeContext dec = new Asn1BerDecodeContext(buffer, len);
    IntHolder cdr = new IntHolder();

    // Components are matched purely by universal tag, in this order: INTEGER (2), BOOLEAN (1),
    // UTF8String (12), INTEGER, two UTF8Strings, INTEGER, UTF8String. Because several share a tag,
    // position alone decides which field a value lands in; for example, the second INTEGER seen
    // always becomes iPort.
    if (dec.MatchElemTag(0, 0, 2, cdr, false)) {
      iAdminUserManagerType = new Asn1Integer();
      iAdminUserManagerType.Decode(buffer, true, cdr.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (dec.MatchElemTag(0, 0, 1, cdr, false)) {
      bUseUserManagerLDAPSettings = new Asn1Boolean();
      bUseUserManagerLDAPSettings.Decode(buffer, true, cdr.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (dec.MatchElemTag(0, 0, 12, cdr, false)) {
      u8sHost = new Asn1UTF8String();
      u8sHost.Decode(buffer, true, cdr.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (dec.MatchElemTag(0, 0, 2, cdr, false)) {
      iPort = new Asn1Integer();
      iPort.Decode(buffer, true, cdr.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (dec.MatchElemTag(0, 0, 12, cdr, false)) {
      u8sUsername = new Asn1UTF8String();
      u8sUsername.Decode(buffer, true, cdr.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (dec.MatchElemTag(0, 0, 12, cdr, false)) {
      u8sPassword = new Asn1UTF8String();
      u8sPassword.Decode(buffer, true, cdr.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (dec.MatchElemTag(0, 0, 2, cdr, false)) {
      iForceLDAPS = new Asn1Integer();
      iForceLDAPS.Decode(buffer, true, cdr.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (dec.MatchElemTag(0, 0, 12, cdr, false)) {
      u8sBaseDNUsers = new Asn1UTF8String();
      u8sBaseDNUsers.Decode(buffer, true, cdr.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    // Once the eight are read, any further component is an extension. The exception is a component
    // carrying a root tag (INTEGER, BOOLEAN or UTF8String): that signals an extra or misplaced
    // root value and raises a sequence-order error.
    if (!dec.Expired()) {
      Asn1Tag _opentag = buffer.PeekTag();
      if (_opentag.Equals(0, 0, 2) || _opentag.Equals(0, 0, 1) || _opentag.Equals(0, 0, 12)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (!dec.Expired())
      {
	extElem1.DecodeComponent(buffer);
      }
    } else {
      extElem1 = null;
    }

    // When tagging was explicit and len equals -9999, an end-of-contents tag must follow the
    // components and is matched here.
    if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0;
    int encodedLength;

    // Extensions, if any, are written first so that they end up last in the output.
    if (extElem1 != null) {
      encodedLength = extElem1.Encode(buffer, false);
      totalLength += encodedLength;
    }
    encodedLength = u8sBaseDNUsers.Encode(buffer, true);
    totalLength += encodedLength;

    encodedLength = iForceLDAPS.Encode(buffer, true);
    totalLength += encodedLength;

    encodedLength = u8sPassword.Encode(buffer, true);
    totalLength += encodedLength;

    encodedLength = u8sUsername.Encode(buffer, true);
    totalLength += encodedLength;

    encodedLength = iPort.Encode(buffer, true);
    totalLength += encodedLength;

    encodedLength = u8sHost.Encode(buffer, true);
    totalLength += encodedLength;

    encodedLength = bUseUserManagerLDAPSettings.Encode(buffer, true);
    totalLength += encodedLength;

    encodedLength = iAdminUserManagerType.Encode(buffer, true);
    totalLength += encodedLength;

    // The header is added last because its length field needs totalLength, which by now counts
    // every component. For example, components totalling 60 bytes get a two-byte header, for 62 in
    // all.
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  /// <summary>
  /// Fields are printed in declaration order, one level deeper than the enclosing braces. Null
  /// fields are left out.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (iAdminUserManagerType != null) iAdminUserManagerType.Print(_out, "iAdminUserManagerType", _level+1);
    if (bUseUserManagerLDAPSettings != null) bUseUserManagerLDAPSettings.Print(_out, "bUseUserManagerLDAPSettings", _level+1);
    if (u8sHost != null) u8sHost.Print(_out, "u8sHost", _level+1);
    if (iPort != null) iPort.Print(_out, "iPort", _level+1);
    if (u8sUsername != null) u8sUsername.Print(_out, "u8sUsername", _level+1);
    if (u8sPassword != null) u8sPassword.Print(_out, "u8sPassword", _level+1);
    if (iForceLDAPS != null) iForceLDAPS.Print(_out, "iForceLDAPS", _level+1);
    if (u8sBaseDNUsers != null) u8sBaseDNUsers.Print(_out, "u8sBaseDNUsers", _level+1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
