/*
 * Represents a get-users event holding a user profile, client connection details and an absent
 * state, all required, with BER encode, decode and print support. All three fields share the
 * universal constructed SEQUENCE tag, so Decode identifies them by position alone: the first goes
 * to userProfile, the second to clientConnectionInfo and the third to manualAbsentState. Encode
 * writes them in reverse after any extension data and then optionally adds the outer SEQUENCE
 * header.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnMgmtGetUsersEventArgument : Asn1Type {
    
    public AsnUserProfile userProfile;

    public AsnMgmtClientConnectionInformation clientConnectionInfo;

    public AsnAbsentState manualAbsentState;

    public Asn1OpenExt extElem1;

    public AsnMgmtGetUsersEventArgument() 
    {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Stores the three references as given, with no copy or validation, and each of them must be
    /// non-null before Encode.
    /// </summary>
    public AsnMgmtGetUsersEventArgument(AsnUserProfile userProfile_, AsnMgmtClientConnectionInformation clientConnectionInfo_, AsnAbsentState manualAbsentState_) 
    {
      userProfile = userProfile_;
      clientConnectionInfo = clientConnectionInfo_;
      manualAbsentState = manualAbsentState_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Can be used to reinitialize a previously used instance of this class.
    /// </summary>
    public void Init() 
    {
      userProfile = null;
      clientConnectionInfo = null;
      manualAbsentState = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      
      int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      
      Init();
      
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
      IntHolder lenHolder = new IntHolder();
      
      // Because the three components carry identical tags, two of them swapped on the wire would
      // decode without error into the wrong fields.
      if (context.MatchElemTag(0,32,16,lenHolder,false)) {
      userProfile = new AsnUserProfile();
      userProfile.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0,32,16,lenHolder,false)) {
      clientConnectionInfo = new AsnMgmtClientConnectionInformation();
      clientConnectionInfo.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0,32,16,lenHolder,false)) {
      manualAbsentState = new AsnAbsentState();
      manualAbsentState.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (!context.Expired()) {
        // A fourth SEQUENCE after the required three is rejected rather than taken as an
        // extension, so extension data must start with some other tag.
        Asn1Tag tag = buffer.PeekTag();

        // check to see if extension brackets are needed
        if (tag.Equals (0,32,16)) 
        throw new Asn1SeqOrderException();

        extElem1 = new Asn1OpenExt();
              while (!context.Expired()) 
                extElem1.DecodeComponent (buffer);
      } else {
        extElem1 = null;
      }

      // Consumes the end-of-contents marker only for an explicitly tagged, indefinite-length outer
      // SEQUENCE.
      if (explicitTagging && total_len == -9999) 
        MatchTag (buffer, Asn1Tag.EOC);

    }
    
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int size = 0, stagSize = 0;
      
      if (extElem1 != null) {
        stagSize = extElem1.Encode(buffer, false);
        size += stagSize;
      }
      
      // Writing the absent state, then connection info, then profile puts the profile first on the
      // wire, which is the order Decode relies on.
      stagSize = manualAbsentState.Encode(buffer, true);
      size += stagSize;

      stagSize = clientConnectionInfo.Encode(buffer, true);
      size += stagSize;

      stagSize = userProfile.Encode(buffer, true);
      size += stagSize;

      if (explicitTagging) 
        size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
      
      return size;
    }
    
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      
      Indent(_out, _level);
      _out.WriteLine (_varName+" {");

      if (userProfile != null)
        userProfile.Print (_out, "userProfile",  _level+1);

      if (clientConnectionInfo != null)
        clientConnectionInfo.Print (_out, "clientConnectionInfo",  _level+1);

      if (manualAbsentState != null)
        manualAbsentState.Print (_out, "manualAbsentState",  _level+1);

      if (extElem1 != null)
        extElem1.Print (_out, "extElem1",  _level+1);

      Indent(_out, _level);
      _out.WriteLine ("}");
    }
    
  }
  
}
