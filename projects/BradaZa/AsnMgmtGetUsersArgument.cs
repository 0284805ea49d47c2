/*
 * Encodes a get-users request whose single boolean is optional and context-tagged, plus open
 * extension data. Unlike the sibling types, Decode accepts the boolean being absent and leaves it
 * null, and Encode omits it when null, so an empty SEQUENCE is a valid request.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnMgmtGetUsersArgument : Asn1Type {

    public Asn1Boolean bResultAsList;

    public Asn1OpenExt extElem1;

    public AsnMgmtGetUsersArgument() 
    {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetUsersArgument(Asn1Boolean bResultAsList_) 
    {
      bResultAsList = bResultAsList_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    public AsnMgmtGetUsersArgument(bool bResultAsList_) 
    {
      bResultAsList = new Asn1Boolean(bResultAsList_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Can be used to reinitialize a previously used instance of this class.
    /// </summary>
    public void Init() 
    {
      bResultAsList = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      
      int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
      IntHolder lenHolder = new IntHolder();

      // The field is matched by context-specific tag [0] in implicit form, so its Decode is told
      // no tag remains to be read (false) and receives only the content length.
      if (context.MatchElemTag(128,0,0,lenHolder,true)) {
      bResultAsList = new Asn1Boolean();
      bResultAsList.Decode(buffer, false, lenHolder.mValue);
      }
      
      if (!context.Expired()) {
        // A further [0] after the field means the field was repeated and raises a sequence-order
        // error; any other tag starts the extension data.
        Asn1Tag tag = buffer.PeekTag();

        // check to see if extension brackets are needed
        if (tag.Equals (128,0,0)) 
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
      
      if (extElem1 != null) {
        stagSize = extElem1.Encode(buffer, false);
        size += stagSize;
      }
      
      // The boolean's content is written untagged, then the [0] tag and length are prepended
      // around it, and size counts both: one content byte plus a two-byte header gives 3.
      if (bResultAsList != null) {
        stagSize = bResultAsList.Encode(buffer, false);
        size += stagSize;
        size += buffer.EncodeTagAndLength(128, 0,0, stagSize);
      }
            if (explicitTagging) 	size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
      return size;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

      Indent(_out, _level);
      _out.WriteLine (_varName+" {");

      if (bResultAsList != null)
        bResultAsList.Print (_out, "bResultAsList",  _level+1);

      if (extElem1 != null)
        extElem1.Print (_out, "extElem1",  _level+1);

      Indent(_out, _level);
      _out.WriteLine ("}");
    }
  }
}
