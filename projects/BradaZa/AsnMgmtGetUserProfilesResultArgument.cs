/*
 * Carries a profile list, a UTF8 cross-reference string and the bLastSegment boolean, all
 * required, and converts them to and from a BER SEQUENCE. Decode requires the list, the UTF8String
 * and the BOOLEAN in that order, then moves any remaining elements into extElem1. Encode emits
 * them in reverse and then adds the optional outer header. Print writes a brace-delimited block
 * with one nested entry per non-null field.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnMgmtGetUserProfilesResultArgument : Asn1Type {
    
    public AsnUserProfileList listUserProfiles;

    public Asn1UTF8String u8sCrossRefID;

    public Asn1Boolean bLastSegment;

    public Asn1OpenExt extElem1;

    public AsnMgmtGetUserProfilesResultArgument() 
    {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetUserProfilesResultArgument(AsnUserProfileList listUserProfiles_, Asn1UTF8String u8sCrossRefID_, Asn1Boolean bLastSegment_) 
    {
      listUserProfiles = listUserProfiles_;
      u8sCrossRefID = u8sCrossRefID_;
      bLastSegment = bLastSegment_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    /// <summary>
    /// Wraps the string and bool in their ASN.1 types but stores the list reference as given, so
    /// the caller's list object is shared with this instance.
    /// </summary>
    public AsnMgmtGetUserProfilesResultArgument(AsnUserProfileList listUserProfiles_, string u8sCrossRefID_, bool bLastSegment_) 
    {
      listUserProfiles = listUserProfiles_;
      u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
      bLastSegment = new Asn1Boolean(bLastSegment_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Can be used to reinitialize a previously used instance of this class.
    /// </summary>
    public void Init() 
    {
      listUserProfiles = null;
      u8sCrossRefID = null;
      bLastSegment = null;
      extElem1 = null;
    }
    
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      
      int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      
      Init();
      
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
      IntHolder lenHolder = new IntHolder();
      
      // Each required element is matched by its universal tag: constructed SEQUENCE for the list,
      // 12 for UTF8String and 1 for BOOLEAN. A mismatch at any step throws instead of leaving the
      // field null.
      if (context.MatchElemTag(0,32,16,lenHolder,false)) {
      listUserProfiles = new AsnUserProfileList();
      listUserProfiles.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0,0,12,lenHolder,false)) {
      u8sCrossRefID = new Asn1UTF8String();
      u8sCrossRefID.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0,0,1,lenHolder,false)) {
      bLastSegment = new Asn1Boolean();
      bLastSegment.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (!context.Expired()) {
        // Any bytes still inside the bound belong to extensions, and the tag peek rejects a repeat
        // of a known field type because that means misordered input rather than an unknown
        // addition.
        Asn1Tag tag = buffer.PeekTag();

        // check to see if extension brackets are needed
        if (tag.Equals (0,32,16) || tag.Equals (0,0,12) || tag.Equals (0,0,1)) 
        throw new Asn1SeqOrderException();

        extElem1 = new Asn1OpenExt();
              while (!context.Expired()) 
                extElem1.DecodeComponent (buffer);
      } else {
        extElem1 = null;
      }

      if (explicitTagging && total_len == -9999) 
        MatchTag (buffer, Asn1Tag.EOC);
    }
    
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int size = 0, stagSize = 0;

      // The writing order of extension, flag, string, then list makes the list come first when the
      // buffer is read front to back, which matches what Decode expects.
      if (extElem1 != null) {
        stagSize = extElem1.Encode(buffer, false);
        size += stagSize;
      }

      stagSize = bLastSegment.Encode(buffer, true);
      size += stagSize;
      
      stagSize = u8sCrossRefID.Encode(buffer, true);
      size += stagSize;
      
      stagSize = listUserProfiles.Encode(buffer, true);
      size += stagSize;
      
      // The header is added only for explicit tagging, and its length covers everything summed
      // above, extension included.
      if (explicitTagging) 
        size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
      
      return size;
    }
    
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      
      Indent(_out, _level);
      _out.WriteLine (_varName+" {");

      if (listUserProfiles != null)
        listUserProfiles.Print (_out, "listUserProfiles",  _level+1);

      if (u8sCrossRefID != null)
        u8sCrossRefID.Print (_out, "u8sCrossRefID",  _level+1);

      if (bLastSegment != null)
        bLastSegment.Print (_out, "bLastSegment",  _level+1);

      if (extElem1 != null)
        extElem1.Print (_out, "extElem1",  _level+1);

      Indent(_out, _level);
      _out.WriteLine ("}");
    }
    
  }
  
}
