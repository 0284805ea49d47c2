/*
 * Carries one required AsnChatGPTSettings value as a BER SEQUENCE with room for unknown trailing
 * components, and converts it to and from bytes. Decode resets the fields through Init, requires
 * settings first, then collects the rest into extElem1. Encode writes the parts in reverse order,
 * and Print lists the fields that are set.
 */
namespace BradaZa {
  using System;

  using Com.Garlabex.Asn1.Runtime;

  public class AsnSetChatGPTSettingsArgument : Asn1Type {
    public AsnChatGPTSettings settings;
    public Asn1OpenExt extElem1;

    public AsnSetChatGPTSettingsArgument () : base()
    {
        this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    public AsnSetChatGPTSettingsArgument (
      AsnChatGPTSettings settings_) : base()
    {
        settings = settings_;
        this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    public void Init ()
    {
      settings = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int bufInitPos = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext context = 
        new Asn1BerDecodeContext(buffer, bufInitPos);
      IntHolder lenHolder = new IntHolder();
    
      // settings is matched by the universal constructed SEQUENCE tag (class 0, form 32, number
      // 16) and then decoded with explicit tagging, so it reads that tag itself; a missing tag
      // throws Asn1MissingRequiredException.
      if (context.MatchElemTag(
        (short)(0), (short)(32), 16, lenHolder, false)) {
        settings = new AsnChatGPTSettings ();
        ((Asn1Type)settings).Decode(buffer, true, lenHolder.mValue); 
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }


      // A further SEQUENCE tag would repeat settings and is rejected with Asn1SeqOrderException;
      // other trailing tags are kept as extensions.
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals((short)(0), (short)(32), 16)) {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;



      // After a -9999 result from the outer tag match, the closing end-of-contents marker is
      // consumed so that the buffer ends up past this value.
      if (explicitTagging && (bufInitPos == -9999)) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
  
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totLen = 0;
      int encLen;

      if (extElem1 != null) {
        encLen = ((Asn1Type)extElem1).Encode (buffer, false);
        totLen += encLen;
      }

      // settings is encoded unconditionally and must be non-null; it is written after the
      // extension because the parts go back to front.
      encLen = ((Asn1Type)settings).Encode (buffer, true);
      totLen += encLen;

      if (explicitTagging) {
        totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
      }
      return totLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine (_varName + " {");
      if (settings != null)
        ((Asn1Type)settings).Print (_out, "settings", _level+1);
      if (extElem1 != null)
        ((Asn1Type)extElem1).Print (_out, "extElem1", _level+1);
      Indent(_out, _level);
      _out.WriteLine ("}");

    }

  }
}
