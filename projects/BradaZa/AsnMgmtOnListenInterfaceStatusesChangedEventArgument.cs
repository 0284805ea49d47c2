/*
 * Reports listening-interface status changes as three required lists, added, updated and removed,
 * plus extension components, and converts them with BER. Decode expects the three lists in that
 * order, each tagged as a constructed SEQUENCE, then gathers any remainder into extElem1. Encode
 * writes them in the reverse order after the extensions, and Print outputs each set field.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtOnListenInterfaceStatusesChangedEventArgument : Asn1Type {
    /// <summary>
    /// All three lists are required by Decode and dereferenced by Encode, so none may be null.
    /// </summary>
    public AsnListeningInterfaceStatusList statusesAdded;
    public AsnListeningInterfaceStatusList statusesUpdated;
    public AsnListeningInterfaceStatusList statusesRemoved;
    public Asn1OpenExt extElem1;


    public AsnMgmtOnListenInterfaceStatusesChangedEventArgument () {
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    
    public AsnMgmtOnListenInterfaceStatusesChangedEventArgument (AsnListeningInterfaceStatusList statusesAdded_, AsnListeningInterfaceStatusList statusesUpdated_, AsnListeningInterfaceStatusList statusesRemoved_)    {
      statusesAdded = statusesAdded_;
      statusesUpdated = statusesUpdated_;
      statusesRemoved = statusesRemoved_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }                                        
    
    public void Init () {
      statusesAdded = null;
      statusesUpdated = null;
      statusesRemoved = null;
      extElem1 = null;
    }
    
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {   
      int explicitDefiniteLength =
explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, explicitDefiniteLength);
 IntHolder elemLen = new IntHolder ();

      // The three lists share the same tag, so they are told apart only by position; any missing
      // one throws Asn1MissingRequiredException.
      if (context.MatchElemTag ((short) 0, (short) 32, 16, elemLen, false)) {
    statusesAdded = new AsnListeningInterfaceStatusList ();
    statusesAdded.Decode (buffer, true, elemLen.mValue);
      } else {
    throw new Asn1MissingRequiredException (buffer);
      }

      if (context.MatchElemTag ((short) 0, (short) 32, 16, elemLen, false)) {
    statusesUpdated = new AsnListeningInterfaceStatusList ();
    statusesUpdated.Decode (buffer, true, elemLen.mValue);
      } else {
    throw new Asn1MissingRequiredException (buffer);
      }

      if (context.MatchElemTag ((short) 0, (short) 32, 16, elemLen, false)) {
    statusesRemoved = new AsnListeningInterfaceStatusList ();
    statusesRemoved.Decode (buffer, true, elemLen.mValue);
      } else {
    throw new Asn1MissingRequiredException (buffer);
      }

      // A fourth SEQUENCE-tagged component is rejected with Asn1SeqOrderException instead of being
      // taken as an extension.
      if (!context.Expired ()) {
        Asn1Tag peekTag = buffer.PeekTag ();
        if (peekTag.Equals ((short) 0,(short) 32, 16))
          throw new Asn1SeqOrderException ();
  extElem1 = new Asn1OpenExt ();
        while (!context.Expired ()) {
 extElem1.DecodeComponent (buffer);
        }
      }
      else extElem1 = null;

      // After a -9999 result from MatchTag, the EOC tag closing the element is read.
      if (explicitTagging && (explicitDefiniteLength == -9999)) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }
 

    
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging){                   
      int encodeLength = 0;

      if (extElem1 != null) {
        encodeLength += extElem1.Encode (buffer, false);
      }

      // Writing statusesRemoved first and statusesAdded last mirrors the Decode order; keep that
      // mirror when editing. Example: 10, 8 and 12 bytes for removed, updated and added give 30,
      // plus 2 for the SEQUENCE header, returning 32.
      encodeLength += statusesRemoved.Encode (buffer, true);

      encodeLength += statusesUpdated.Encode (buffer, true);

      encodeLength += statusesAdded.Encode (buffer, true);

 
      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }
    
    
    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      // Each list prints one level deeper under its field name; null lists, as in a
      // default-constructed object, are left out.
      if (statusesAdded != null) {
        statusesAdded.Print (_out, "statusesAdded", _level + 1); 
      }
      if (statusesUpdated != null) {
        statusesUpdated.Print (_out, "statusesUpdated", _level + 1); 
      }
      if (statusesRemoved != null) {
        statusesRemoved.Print (_out, "statusesRemoved", _level + 1); 
      }
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1); 
      }
      Indent (_out, _level);
      _out.WriteLine ("}");
    }

  }

} //end of namespace BradaZa
