/*
 * Holds one status report as a BER SEQUENCE: an INTEGER status followed by three UTF8String
 * elements for the client computer name, the packet identifier and the status text, plus any
 * trailing extension components. Decode fills the public fields in that order and collects
 * leftovers into extElem1. Encode emits the extensions, then the four elements from last to first,
 * then an optional SEQUENCE header whose length is the summed contents. The three string elements
 * share one tag, so only their position tells them apart.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
public class AsnACUOnNewStatusArgument : Asn1Type {
    public AsnACUOnNewStatusArgument () 
    {
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    public AsnACUOnNewStatusArgument
    (Asn1Integer iNewStatus_, Asn1UTF8String u8sClientComputerName_, 
     Asn1UTF8String u8sPacketIdentifier_, 
     Asn1UTF8String u8sNewStatusInformation_
    ) {
      iNewStatus = iNewStatus_;
      u8sClientComputerName = u8sClientComputerName_;
      u8sPacketIdentifier = u8sPacketIdentifier_;
      u8sNewStatusInformation = u8sNewStatusInformation_;
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    /// <summary>
    /// Convenience overload that wraps a long and three strings in new runtime objects.
    /// </summary>
    public AsnACUOnNewStatusArgument 
    (long iNewStatus_, string u8sClientComputerName_, string u8sPacketIdentifier_, string u8sNewStatusInformation_)
    {
      iNewStatus = new Asn1Integer(iNewStatus_);
      u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);
      u8sPacketIdentifier = new Asn1UTF8String(u8sPacketIdentifier_);
      u8sNewStatusInformation = new Asn1UTF8String(u8sNewStatusInformation_);
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    /// <summary>
    /// Resets every field so that a failed or partial Decode leaves no values from a previous
    /// message.
    /// </summary>
    public void Init () 
    {
      iNewStatus = null;
      u8sClientComputerName = null;
      u8sPacketIdentifier = null;
      u8sNewStatusInformation = null;
      extElem1 = null;
    }
    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // Under explicit tagging the SEQUENCE tag is consumed here and its length is returned.
      // Otherwise the caller's implicitLength is used.
      int implicitLength_ = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      // Bounds all element matching and the extension loop to this SEQUENCE's contents.
      Asn1BerDecodeContext _context_ = new Asn1BerDecodeContext (buffer, implicitLength_);
      IntHolder l = new IntHolder ();
      /* decode mandatory element 'iNewStatus' */
      if (_context_.MatchElemTag((short)0 , (short)0 , 2 , l , false)) {
        iNewStatus = new Asn1Integer ();
        iNewStatus.Decode (buffer, true, l.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      /* decode mandatory element 'u8sClientComputerName' */
      if (_context_.MatchElemTag((short)0 , (short)0 , 12 , l , false)) {
        u8sClientComputerName = new Asn1UTF8String ();
        u8sClientComputerName.Decode (buffer, true, l.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      /* decode mandatory element 'u8sPacketIdentifier' */
      if (_context_.MatchElemTag((short)0 , (short)0 , 12 , l , false)) {
        u8sPacketIdentifier = new Asn1UTF8String ();
        u8sPacketIdentifier.Decode (buffer, true, l.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      /* decode mandatory element 'u8sNewStatusInformation' */
      if (_context_.MatchElemTag((short)0 , (short)0 , 12 , l , false)) {
        u8sNewStatusInformation = new Asn1UTF8String ();
        u8sNewStatusInformation.Decode (buffer, true, l.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      /* decode extension elements. */
      if (! _context_.Expired()) {
        Asn1Tag t = buffer.PeekTag ();
        if (t.Equals((short)0 , (short)0 , 2) ||
            t.Equals((short)0 , (short)0 , 12)) {
          throw new Asn1SeqOrderException ();
        }

        extElem1 = new Asn1OpenExt ();
        // Collects every remaining component, unparsed, until the SEQUENCE length runs out.
        while (! _context_.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
      }
      else {
        extElem1 = null;
      }

      // Consumes the end-of-contents marker that closes an indefinite-length encoding.
      if (explicitTagging && (implicitLength_ == Asn1Tag.INDEFINITE_LENGTH)) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// Returns the contents length, plus the SEQUENCE header length when explicitTagging is true.
    /// </summary>
    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength_ = 0, encodeLength_;

      /* encode extension elements. */
      if (extElem1 != null) {
        // Extensions are written before the root elements, mirroring the decode order in reverse.
        // Each keeps its own tag, hence false.
        encodeLength_ = extElem1.Encode (buffer, false);
        totalLength_ += encodeLength_;
      }

      // The string fields are encoded unchecked, so any null mandatory field throws here.
      encodeLength_ = u8sNewStatusInformation.Encode (buffer, true);
      totalLength_ += encodeLength_;

      /* encode element 'u8sPacketIdentifier' */
      encodeLength_ = u8sPacketIdentifier.Encode (buffer, true);
      totalLength_ += encodeLength_;

      /* encode element 'u8sClientComputerName' */
      encodeLength_ = u8sClientComputerName.Encode (buffer, true);
      totalLength_ += encodeLength_;

      /* encode element 'iNewStatus' */
      encodeLength_ = iNewStatus.Encode (buffer, true);
      totalLength_ += encodeLength_;

      if (explicitTagging) {
        // Written last because its length value is the total of everything encoded above.
        totalLength_ += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength_);
      }
      return totalLength_;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      /* print comp: iNewStatus */
      if (iNewStatus != null) {
        iNewStatus.Print (_out, "iNewStatus", _level + 1);
      }

      /* print comp: u8sClientComputerName */
      if (u8sClientComputerName != null) {
        u8sClientComputerName.Print (_out, "u8sClientComputerName", _level + 1);
      }

      /* print comp: u8sPacketIdentifier */
      if (u8sPacketIdentifier != null) {
        u8sPacketIdentifier.Print (_out, "u8sPacketIdentifier", _level + 1);
      }

      /* print comp: u8sNewStatusInformation */
      if (u8sNewStatusInformation != null) {
        u8sNewStatusInformation.Print (_out, "u8sNewStatusInformation", _level + 1);
      }

      /* print comp: extElem1 */
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }
      Indent(_out, _level); _out.WriteLine("}");
    }

    // Attributes
    public Asn1Integer iNewStatus;
    public Asn1UTF8String u8sClientComputerName;
    public Asn1UTF8String u8sPacketIdentifier;
    public Asn1UTF8String u8sNewStatusInformation;
    public Asn1OpenExt extElem1;
  }
}
