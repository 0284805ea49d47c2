/*
 * Pairs an agent identifier with a numeric failure reason as a BER SEQUENCE and converts it to and
 * from bytes. Both fields are required and carry their universal tags, UTF8String (12) and INTEGER
 * (2). Decode reads them in that order and puts any further unknown components into extElem1,
 * Encode writes the parts back in reverse order, and Print lists the fields that are set. Decode
 * calls Init first, so a reused instance starts empty.
 */
namespace BradaZa {
  using System;

  using Com.Garlabex.Asn1.Runtime;

  public class AsnServiceAgentStateFailedReason : Asn1Type {
    public Asn1UTF8String u8sServiceAgentID;
    public Asn1Integer iFailedReason;
    /// <summary>
    /// Trailing components unknown to this type, written back by Encode; null when none were
    /// present.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnServiceAgentStateFailedReason () : base()
    {
        this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public AsnServiceAgentStateFailedReason (
      Asn1UTF8String u8sServiceAgentID_, 
      Asn1Integer iFailedReason_) : base()
    {
        u8sServiceAgentID = u8sServiceAgentID_;
        iFailedReason = iFailedReason_;
        this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    /// <summary>
    /// Wraps the string as an Asn1UTF8String and the Int64 as an Asn1Integer.
    /// </summary>
    public AsnServiceAgentStateFailedReason (
      string u8sServiceAgentID_, 
      Int64 iFailedReason_) : base()
    {
        u8sServiceAgentID = new Asn1UTF8String(u8sServiceAgentID_);
        iFailedReason = new Asn1Integer(iFailedReason_);
        this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public void Init ()
    {
      u8sServiceAgentID = null;
      iFailedReason = null;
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
    
      // Each required field must appear in order with its universal tag, or
      // Asn1MissingRequiredException is thrown; for example, content that starts with the INTEGER
      // is rejected at this first check.
      if (context.MatchElemTag(
        (short)(0), (short)(0), 12, lenHolder, false)) {
        u8sServiceAgentID = new Asn1UTF8String ();
        ((Asn1Type)u8sServiceAgentID).Decode(buffer, true, lenHolder.mValue); 
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }

      if (context.MatchElemTag(
        (short)(0), (short)(0), 2, lenHolder, false)) {
        iFailedReason = new Asn1Integer ();
        ((Asn1Type)iFailedReason).Decode(buffer, true, lenHolder.mValue); 
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }


      // A leftover UTF8String or INTEGER tag is treated as a repeated known field and raises
      // Asn1SeqOrderException, not taken as an extension.
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals((short)(0), (short)(0), 12) ||
            tag.Equals((short)(0), (short)(0), 2)) {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;



      // After a -9999 result from the outer tag match, the closing end-of-contents marker is read
      // here so that the buffer ends up past this value.
      if (explicitTagging && (bufInitPos == -9999)) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
  
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totLen = 0;
      int encLen;

      // Writes back to front: the extension first, then iFailedReason, then u8sServiceAgentID;
      // both required fields must be non-null or the call throws NullReferenceException.
      if (extElem1 != null) {
        encLen = ((Asn1Type)extElem1).Encode (buffer, false);
        totLen += encLen;
      }

      encLen = ((Asn1Type)iFailedReason).Encode (buffer, true);
      totLen += encLen;

      encLen = ((Asn1Type)u8sServiceAgentID).Encode (buffer, true);
      totLen += encLen;

      // The SEQUENCE tag and length wrap the summed content only with explicit tagging; otherwise
      // the caller supplies the tag.
      if (explicitTagging) {
        totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
      }
      return totLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine (_varName + " {");
      if (u8sServiceAgentID != null)
        ((Asn1Type)u8sServiceAgentID).Print (_out, "u8sServiceAgentID", _level+1);
      if (iFailedReason != null)
        ((Asn1Type)iFailedReason).Print (_out, "iFailedReason", _level+1);
      if (extElem1 != null)
        ((Asn1Type)extElem1).Print (_out, "extElem1", _level+1);
      Indent(_out, _level);
      _out.WriteLine ("}");

    }

  }
}
