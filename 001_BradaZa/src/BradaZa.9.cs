/*
 * Provides BER encoding, decoding and text dumping for five ASN.1 SEQUENCE types whose fields are
 * BOOLEAN or UTF8String values held as runtime wrapper objects. Each class clears its fields in
 * Init and fills them in Decode by matching universal tags in declared order. Encode writes them
 * back, and Print dumps them as indented text. Every sequence ends with an open extension holder
 * that keeps trailing unrecognised components as raw encodings, and Encode writes them out again.
 * The classes share no state beyond the key each constructor passes to SetKey.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  /// <summary>
  /// Sequence with no required fields; its whole content, if any, is collected as extension
  /// components.
  /// </summary>
  public class AsnMeshIsConnectionAliveArgument : Asn1Type {
    /// <summary>
    /// Holds every component found after the required fields as raw encodings; null when no such
    /// content exists, and then skipped by Encode and Print.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnMeshIsConnectionAliveArgument() {
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    /// <summary>
    /// Clears all fields so a reused instance carries nothing over from an earlier decode; Decode
    /// calls it before reading anything.
    /// </summary>
    public void Init () { 
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // With explicit tagging the SEQUENCE tag is read here and its length taken from the stream;
      // otherwise the caller has already consumed the tag and passes the content length in.
      int implicitLength_ = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();
      // The context bounds reading to this sequence's content, so Expired reports when that length
      // is used up.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implicitLength_);
      IntHolder lenHolder = new IntHolder ();
      // Because this type declares no root components, any content at all is treated as extension
      // data, and empty content leaves extElem1 null.
      if (!(context).Expired ()) {
        extElem1 = new Asn1OpenExt (); // Always allocate. It cannot get decoded otherwise.
        while (!context.Expired ())  
          extElem1.DecodeComponent (buffer);
      } 
      else extElem1 = null;

      // When the length returned by the tag read is -9999, the content is closed by an
      // end-of-contents tag, which is consumed here so the buffer position ends after this value.
      if (explicitTagging && implicitLength_ == -9999) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// Returns the byte count written. The extension goes in first and the SEQUENCE header last,
    /// sized from the running total; for an empty value with explicit tagging the result is 2, the
    /// header 30 00 with no content.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {

      int totalEncodedBytes = 0;
      int encodedBytes;

      if (extElem1 != null) {
        // Passed false because the stored encodings already carry their own tags.
        encodedBytes = extElem1.Encode (buffer, false);
        totalEncodedBytes += encodedBytes;
      } 

      if (explicitTagging)
        totalEncodedBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedBytes); 

      return totalEncodedBytes;
    }
 
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) { 
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  } // End of class AsnMeshIsConnectionAliveArgument

  /// <summary>
  /// Sequence with one required BOOLEAN followed by optional extension components.
  /// </summary>
  public class AsnMeshIsConnectionAliveResult : Asn1Type {
    public Asn1Boolean bLiving;
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves bLiving null; it must be set by Decode or assignment before Encode is called.
    /// </summary>
    public AsnMeshIsConnectionAliveResult() {
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    public AsnMeshIsConnectionAliveResult(Asn1Boolean bLiving_) {
      this.bLiving = bLiving_;
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    /// <summary>
    /// Convenience form that wraps a plain bool in the runtime BOOLEAN type.
    /// </summary>
    public AsnMeshIsConnectionAliveResult(bool bLiving_) {
      this.bLiving = new Asn1Boolean(bLiving_);
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    public void Init () { 
      bLiving = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int implicitLength_ = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implicitLength_);
      IntHolder lenHolder = new IntHolder ();
      // Tag class 0, form 0, number 1 is the universal primitive BOOLEAN; if the first element
      // carries any other tag the required field is missing and decoding stops with an exception.
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0x1, lenHolder, false)) {
        bLiving = new Asn1Boolean (); // For fixed length primitive types or enums simply allocate.
        bLiving.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (!(context).Expired ()) {
        Asn1Tag tmpTag = buffer.PeekTag();
        // A second BOOLEAN right after the required one is rejected as out of order instead of
        // being absorbed as an extension component.
        if (tmpTag.Equals ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0x1)) {
          throw new Asn1SeqOrderException ();
        }
        extElem1 = new Asn1OpenExt (); // Always allocate. It cannot get decoded otherwise.
        while (!context.Expired ())  
          extElem1.DecodeComponent (buffer);
      } 
      else extElem1 = null;

      if (explicitTagging && implicitLength_ == -9999) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// bLiving must be non-null. With bLiving set and no extension, the boolean takes 3 bytes (tag,
    /// length, one value byte) and explicit tagging adds the 2-byte header 30 03, so 5 is returned.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {

      int totalEncodedBytes = 0;
      int encodedBytes;

      if (extElem1 != null) {
        encodedBytes = extElem1.Encode (buffer, false);
        totalEncodedBytes += encodedBytes;
      } 

      // The BOOLEAN is written after the extension, so in the finished bytes it comes before it,
      // matching the order Decode expects; a null bLiving fails here with NullReferenceException.
      encodedBytes = bLiving.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      if (explicitTagging)
        totalEncodedBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedBytes); 

      return totalEncodedBytes;
    }
 
    /// <summary>
    /// Writes the name and an opening brace, each non-null field one level deeper, then a closing
    /// brace at the caller's level; null fields are omitted, not printed empty.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) { 
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (bLiving != null) bLiving.Print (_out, "bLiving", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  } // End of class AsnMeshIsConnectionAliveResult

  /// <summary>
  /// Sequence of two required UTF8String values followed by optional extension components.
  /// </summary>
  public class AsnMeshNode : Asn1Type {
    public Asn1UTF8String u8sMeshNodeID;
    public Asn1UTF8String u8sComputerNameFQDN;
    public Asn1OpenExt extElem1;

    public AsnMeshNode() {
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    public AsnMeshNode(Asn1UTF8String u8sMeshNodeID_, Asn1UTF8String u8sComputerNameFQDN_) {
      this.u8sMeshNodeID = u8sMeshNodeID_;
      this.u8sComputerNameFQDN = u8sComputerNameFQDN_;
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    /// <summary>
    /// Wraps both plain strings in the runtime UTF8String type.
    /// </summary>
    public AsnMeshNode(string u8sMeshNodeID_, string u8sComputerNameFQDN_) {
      this.u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_);
      this.u8sComputerNameFQDN = new Asn1UTF8String(u8sComputerNameFQDN_);
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    public void Init () { 
      u8sMeshNodeID = null;
      u8sComputerNameFQDN = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int implicitLength_ = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implicitLength_);
      IntHolder lenHolder = new IntHolder ();
      // Tag number 0xC is the universal UTF8String; both required fields share it, so they are
      // told apart only by position.
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC, lenHolder, false)) {
        u8sMeshNodeID = new Asn1UTF8String ();
        u8sMeshNodeID.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC, lenHolder, false)) {
        u8sComputerNameFQDN = new Asn1UTF8String ();
        u8sComputerNameFQDN.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (!(context).Expired ()) {
        Asn1Tag tmpTag = buffer.PeekTag();
        // A third UTF8String after the two required ones is rejected as out of order; any other
        // tag starts the extension data. Content of three UTF8Strings therefore fails here, while
        // two UTF8Strings followed by an INTEGER decode with the INTEGER kept in extElem1.
        if (tmpTag.Equals ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC)) {
          throw new Asn1SeqOrderException ();
        }
        extElem1 = new Asn1OpenExt (); // Always allocate. It cannot get decoded otherwise.
        while (!context.Expired ())  
          extElem1.DecodeComponent (buffer);
      } 
      else extElem1 = null;

      if (explicitTagging && implicitLength_ == -9999) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// Both strings must be non-null. They are written extension first, then FQDN, then node ID,
    /// the reverse of Decode, so the finished bytes read node ID first.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {

      int totalEncodedBytes = 0;
      int encodedBytes;

      if (extElem1 != null) {
        encodedBytes = extElem1.Encode (buffer, false);
        totalEncodedBytes += encodedBytes;
      } 

      encodedBytes = u8sComputerNameFQDN.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      encodedBytes = u8sMeshNodeID.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      if (explicitTagging)
        totalEncodedBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedBytes); 

      return totalEncodedBytes;
    }
 
    /// <summary>
    /// Same nested layout as the other Print methods, listing the node ID, FQDN and extension when
    /// present.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) { 
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (u8sMeshNodeID != null) u8sMeshNodeID.Print (_out, "u8sMeshNodeID", _level + 1);
      if (u8sComputerNameFQDN != null) u8sComputerNameFQDN.Print (_out, "u8sComputerNameFQDN", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  } // End of class AsnMeshNode

  /// <summary>
  /// Sequence of four required UTF8String values followed by optional extension components.
  /// </summary>
  public class AsnMeshTwoWayAuthenticatePart1Argument : Asn1Type {
    public Asn1UTF8String u8sMeshNodeID;
    public Asn1UTF8String u8sMeshID;
    public Asn1UTF8String u8sSeedClient;
    public Asn1UTF8String u8sClientVersion;
    public Asn1OpenExt extElem1;

    public AsnMeshTwoWayAuthenticatePart1Argument() {
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    /// <summary>
    /// Stores the given wrappers as they are; none is checked for null, so Encode relies on the
    /// caller supplying all four.
    /// </summary>
    public AsnMeshTwoWayAuthenticatePart1Argument(Asn1UTF8String u8sMeshNodeID_, Asn1UTF8String u8sMeshID_, Asn1UTF8String u8sSeedClient_, Asn1UTF8String u8sClientVersion_) {
      this.u8sMeshNodeID = u8sMeshNodeID_;
      this.u8sMeshID = u8sMeshID_;
      this.u8sSeedClient = u8sSeedClient_;
      this.u8sClientVersion = u8sClientVersion_;
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    public AsnMeshTwoWayAuthenticatePart1Argument(string u8sMeshNodeID_, string u8sMeshID_, string u8sSeedClient_, string u8sClientVersion_) {
      this.u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_);
      this.u8sMeshID = new Asn1UTF8String(u8sMeshID_);
      this.u8sSeedClient = new Asn1UTF8String(u8sSeedClient_);
      this.u8sClientVersion = new Asn1UTF8String(u8sClientVersion_);
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    /// <summary>
    /// Nulls all five fields; after a failed Decode the fields not yet reached stay null from here.
    /// </summary>
    public void Init () { 
      u8sMeshNodeID = null;
      u8sMeshID = null;
      u8sSeedClient = null;
      u8sClientVersion = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int implicitLength_ = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implicitLength_);
      IntHolder lenHolder = new IntHolder ();
      // The four UTF8Strings are matched strictly in the order node ID, mesh ID, client seed,
      // client version; a missing one throws Asn1MissingRequiredException.
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC, lenHolder, false)) {
        u8sMeshNodeID = new Asn1UTF8String ();
        u8sMeshNodeID.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC, lenHolder, false)) {
        u8sMeshID = new Asn1UTF8String ();
        u8sMeshID.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC, lenHolder, false)) {
        u8sSeedClient = new Asn1UTF8String ();
        u8sSeedClient.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC, lenHolder, false)) {
        u8sClientVersion = new Asn1UTF8String ();
        u8sClientVersion.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (!(context).Expired ()) {
        Asn1Tag tmpTag = buffer.PeekTag();
        // A fifth UTF8String is treated as a misplaced root component, not as an extension, and
        // raises Asn1SeqOrderException.
        if (tmpTag.Equals ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC)) {
          throw new Asn1SeqOrderException ();
        }
        extElem1 = new Asn1OpenExt (); // Always allocate. It cannot get decoded otherwise.
        while (!context.Expired ())  
          extElem1.DecodeComponent (buffer);
      } 
      else extElem1 = null;

      if (explicitTagging && implicitLength_ == -9999) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// All four strings must be set. They are written version, seed, mesh ID, node ID so the output
    /// reads in declared order, with any extension bytes after them.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {

      int totalEncodedBytes = 0;
      int encodedBytes;

      if (extElem1 != null) {
        encodedBytes = extElem1.Encode (buffer, false);
        totalEncodedBytes += encodedBytes;
      } 

      encodedBytes = u8sClientVersion.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      encodedBytes = u8sSeedClient.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      encodedBytes = u8sMeshID.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      encodedBytes = u8sMeshNodeID.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      if (explicitTagging)
        totalEncodedBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedBytes); 

      return totalEncodedBytes;
    }
 
    /// <summary>
    /// Prints the four strings and the extension in declared order, each one indent level deeper
    /// than the braces.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) { 
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (u8sMeshNodeID != null) u8sMeshNodeID.Print (_out, "u8sMeshNodeID", _level + 1);
      if (u8sMeshID != null) u8sMeshID.Print (_out, "u8sMeshID", _level + 1);
      if (u8sSeedClient != null) u8sSeedClient.Print (_out, "u8sSeedClient", _level + 1);
      if (u8sClientVersion != null) u8sClientVersion.Print (_out, "u8sClientVersion", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  } // End of class AsnMeshTwoWayAuthenticatePart1Argument

  /// <summary>
  /// Sequence of four required UTF8String values followed by optional extension components, laid
  /// out the same way as the argument type but with its own field set.
  /// </summary>
  public class AsnMeshTwoWayAuthenticatePart1Result : Asn1Type {
    public Asn1UTF8String u8sServerVersion;
    public Asn1UTF8String u8sMeshID;
    public Asn1UTF8String u8sPasswordHash;
    public Asn1UTF8String u8sSeedServer;
    public Asn1OpenExt extElem1;

    public AsnMeshTwoWayAuthenticatePart1Result() {
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    /// <summary>
    /// Stores the given wrappers directly; all four must be non-null before Encode.
    /// </summary>
    public AsnMeshTwoWayAuthenticatePart1Result(Asn1UTF8String u8sServerVersion_, Asn1UTF8String u8sMeshID_, Asn1UTF8String u8sPasswordHash_, Asn1UTF8String u8sSeedServer_) {
      this.u8sServerVersion = u8sServerVersion_;
      this.u8sMeshID = u8sMeshID_;
      this.u8sPasswordHash = u8sPasswordHash_;
      this.u8sSeedServer = u8sSeedServer_;
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    public AsnMeshTwoWayAuthenticatePart1Result(string u8sServerVersion_, string u8sMeshID_, string u8sPasswordHash_, string u8sSeedServer_) {
      this.u8sServerVersion = new Asn1UTF8String(u8sServerVersion_);
      this.u8sMeshID = new Asn1UTF8String(u8sMeshID_);
      this.u8sPasswordHash = new Asn1UTF8String(u8sPasswordHash_);
      this.u8sSeedServer = new Asn1UTF8String(u8sSeedServer_);
      SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
    }

    public void Init () { 
      u8sServerVersion = null;
      u8sMeshID = null;
      u8sPasswordHash = null;
      u8sSeedServer = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int implicitLength_ = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implicitLength_);
      IntHolder lenHolder = new IntHolder ();
      // Fields are read in the order server version, mesh ID, password hash, server seed; since
      // all share tag 0xC, two values swapped on the wire decode without error into each other's
      // fields.
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC, lenHolder, false)) {
        u8sServerVersion = new Asn1UTF8String ();
        u8sServerVersion.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC, lenHolder, false)) {
        u8sMeshID = new Asn1UTF8String ();
        u8sMeshID.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC, lenHolder, false)) {
        u8sPasswordHash = new Asn1UTF8String ();
        u8sPasswordHash.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC, lenHolder, false)) {
        u8sSeedServer = new Asn1UTF8String ();
        u8sSeedServer.Decode (buffer, true, lenHolder.mValue);
      } 
      else throw new Asn1MissingRequiredException (buffer);
      if (!(context).Expired ()) {
        Asn1Tag tmpTag = buffer.PeekTag();
        // As in the other types, a further UTF8String here is an ordering error rather than
        // extension data.
        if (tmpTag.Equals ((System.Int16) 0, (System.Int16) 0, (System.Int16) 0xC)) {
          throw new Asn1SeqOrderException ();
        }
        extElem1 = new Asn1OpenExt (); // Always allocate. It cannot get decoded otherwise.
        while (!context.Expired ())  
          extElem1.DecodeComponent (buffer);
      } 
      else extElem1 = null;

      if (explicitTagging && implicitLength_ == -9999) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// Mirrors Decode in reverse: extension, seed, password hash, mesh ID, server version, then the
    /// SEQUENCE header sized from their summed lengths.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {

      int totalEncodedBytes = 0;
      int encodedBytes;

      if (extElem1 != null) {
        encodedBytes = extElem1.Encode (buffer, false);
        totalEncodedBytes += encodedBytes;
      } 

      encodedBytes = u8sSeedServer.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      encodedBytes = u8sPasswordHash.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      encodedBytes = u8sMeshID.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      encodedBytes = u8sServerVersion.Encode (buffer, true);
      totalEncodedBytes += encodedBytes;

      if (explicitTagging)
        totalEncodedBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedBytes); 

      return totalEncodedBytes;
    }
 
    /// <summary>
    /// Prints the four strings and the extension in declared order, skipping null fields.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) { 
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (u8sServerVersion != null) u8sServerVersion.Print (_out, "u8sServerVersion", _level + 1);
      if (u8sMeshID != null) u8sMeshID.Print (_out, "u8sMeshID", _level + 1);
      if (u8sPasswordHash != null) u8sPasswordHash.Print (_out, "u8sPasswordHash", _level + 1);
      if (u8sSeedServer != null) u8sSeedServer.Print (_out, "u8sSeedServer", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  } // End of class AsnMeshTwoWayAuthenticatePart1Result
} // End of namespace BradaZa
