/*
 * Carries one required AsnAppointmentForwardEntries value as a BER SEQUENCE, plus any unknown
 * trailing components, and converts it to and from bytes. Decode clears the fields with Init,
 * requires the entries as the first component, then gathers the rest into extElem1. Encode writes
 * the parts in reverse order, and Print lists the fields that are set.
 */
namespace BradaZa {
  using System;

  using Com.Garlabex.Asn1.Runtime;

  public class AsnSetAppointmentForwardsArgument : Asn1Type {
    public AsnAppointmentForwardEntries seqAppointmentForwardEntries;
    public Asn1OpenExt extElem1;

    public AsnSetAppointmentForwardsArgument () : base()
    {
        this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnSetAppointmentForwardsArgument (
      AsnAppointmentForwardEntries seqAppointmentForwardEntries_) : base()
    {
        seqAppointmentForwardEntries = seqAppointmentForwardEntries_;
        this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init ()
    {
      seqAppointmentForwardEntries = null;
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
    
      // The entries field has no context tag, so it is matched by the universal constructed
      // SEQUENCE tag: class 0, form 32 (the constructed bit 0x20) and number 16; anything else
      // throws Asn1MissingRequiredException.
      if (context.MatchElemTag(
        (short)(0), (short)(32), 16, lenHolder, false)) {
        seqAppointmentForwardEntries = new AsnAppointmentForwardEntries ();
        ((Asn1Type)seqAppointmentForwardEntries).Decode(buffer, true, lenHolder.mValue); 
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }


      // A second SEQUENCE-tagged component would repeat the entries field and raises
      // Asn1SeqOrderException; other tags become extensions.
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

      // seqAppointmentForwardEntries is written unconditionally and after the extension, because
      // parts go back to front, so it must be set before Encode.
      encLen = ((Asn1Type)seqAppointmentForwardEntries).Encode (buffer, true);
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
      if (seqAppointmentForwardEntries != null)
        ((Asn1Type)seqAppointmentForwardEntries).Print (_out, "seqAppointmentForwardEntries", _level+1);
      if (extElem1 != null)
        ((Asn1Type)extElem1).Print (_out, "extElem1", _level+1);
      Indent(_out, _level);
      _out.WriteLine ("}");

    }

  }
}
