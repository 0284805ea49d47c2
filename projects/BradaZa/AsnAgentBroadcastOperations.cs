/*
 * Encodes, decodes and prints the broadcast messages of an agent protocol in BER: the confirm,
 * create, event and get-items-for-groups arguments and results, each a SEQUENCE type derived from
 * Asn1Type. All the classes follow one pattern. Decode first clears the fields with Init, reads
 * the required components in a fixed order by their tags, and gathers anything left inside the
 * sequence into an Asn1OpenExt. Encode writes the same components in reverse order, extension
 * first, because each tag and length is added after its contents; it can then wrap them in a
 * SEQUENCE header. Print writes the non-null fields as an indented tree. UTF8StringList and
 * AsnAgentBroadcastItemList decode the list components.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
  /** Class representing the UC_Server_Access_Protocol_AgentArguments.AgentBroadcastConfirmArgument type. */
  [ComVisible(false)]
  public class AsnAgentBroadcastConfirmArgument : Asn1Type 
  {
    /// <summary>
    /// Required UTF8String (universal tag 12). Decode throws Asn1MissingRequiredException when it
    /// is absent, and Encode calls it without a null check, so it must be set before encoding.
    /// </summary>
    public Asn1UTF8String u8sBroadcastID;
    /// <summary>
    /// Holds every element that follows the root component inside the sequence, so later additions
    /// survive a decode and are written back out by Encode. It is null when there were none.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnAgentBroadcastConfirmArgument () {
      // Leaves both fields null, so u8sBroadcastID must be assigned before Encode is called.
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /** Constructor initializes required members */
    public AsnAgentBroadcastConfirmArgument (
      Asn1UTF8String u8sBroadcastID_)
    {
      // Stores the reference itself, not a copy, so later changes made to that object through
      // another reference show up here too.
      u8sBroadcastID = u8sBroadcastID_;
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */

    /** Constructor initializes required members */
    public AsnAgentBroadcastConfirmArgument (
      string u8sBroadcastID_)
    {
      // Wraps the plain string in a new Asn1UTF8String, so callers need not build the runtime type
      // themselves.
      u8sBroadcastID = new Asn1UTF8String (u8sBroadcastID_);
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */
        
    /** Initializes all members to null */
    public void Init ()
    {
      // Decode calls this first, so a reused object keeps no value from an earlier decode when a
      // component is absent.
      u8sBroadcastID = null;
      extElem1 = null;
    } /* Init (1) */
    
    /// <summary>
    /// Reads one sequence from buffer. With explicitTagging this method reads the SEQUENCE tag and
    /// length itself; otherwise they were already read and the content length arrives as
    /// implicitLength. It throws when the identifier is missing, or when a root tag shows up again
    /// where extensions are expected.
    /// </summary>
    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      int totalElemLen;

      // MatchTag consumes the tag and returns the length, which bounds the decode context created
      // below.
      totalElemLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      // The context tracks how many bytes of this sequence remain, so Expired turns true once the
      // contents are used up.
      Asn1BerDecodeContext _ctxt =
        new Asn1BerDecodeContext (buffer, totalElemLen);
        
      //< Decode Asn1 sequence components 
      IntHolder elemLenHolder = new IntHolder ();
      // The first element must carry universal primitive tag 12 (UTF8String). The length found
      // goes into elemLenHolder and is handed on to the field's own Decode.
      if (_ctxt.MatchElemTag ((short)0, (short)0, 12, elemLenHolder, false))
      {
        u8sBroadcastID = new Asn1UTF8String ();
        u8sBroadcastID.Decode (buffer, true, elemLenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);
      // Any bytes left after the root component are treated as extensions.
      if (!_ctxt.Expired ())
      {
        // Peeks without consuming, so the tag is still there for DecodeComponent. A second
        // UTF8String tag here would be the root component out of place, so it is rejected with
        // Asn1SeqOrderException instead of being stored as an extension.
        Asn1Tag tag = buffer.PeekTag ();

        // Detected extension
        if (tag.Equals ((short)0, (short)0, 12))
          throw new Asn1SeqOrderException ();
          
        extElem1 = new Asn1OpenExt ();
        // Each DecodeComponent call reads one more element into the holder, until the context has
        // no bytes left.
        while (!_ctxt.Expired ())
          extElem1.DecodeComponent (buffer);
      }
      else
        extElem1 = null;

      // When MatchTag returned -9999, an end-of-contents marker follows the components and is read
      // here. This happens only under explicit tagging, where this method also read the opening
      // tag.
      if (explicitTagging && totalElemLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
      
    } /* Decode() */

    /**
     * Encodes ASN.1 data into the specified buffer.
     */
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      // Returns the number of bytes written. Example: ID "ab" gives a 4-byte UTF8String (tag,
      // length, two content bytes). With explicitTagging a two-byte SEQUENCE header is added, so 6
      // is returned.
      int totalLen = 0;
      int len;

      // The extension is written before the identifier, the reverse of their order in the output,
      // because the buffer receives each header after its contents. Swapping these steps would
      // swap the components on the wire.
      if (extElem1 != null)
      {
        // Encoded with explicitTagging false, so no tag of its own is put around the extension
        // elements.
        len = extElem1.Encode (buffer, false);
        totalLen += len;
      }

      len = u8sBroadcastID.Encode (buffer, true);
      totalLen += len;

      // The SEQUENCE header takes totalLen as its length, so it must come after all components are
      // counted. Its own bytes are then added to the returned total.
      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      return totalLen;
    } /* Encode () */
    /// <summary>
    /// Writes the value as a named block with each non-null field one level deeper. Null fields are
    /// skipped, so a partly built or partly decoded value still prints.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (u8sBroadcastID != null)
        u8sBroadcastID.Print (_out, "u8sBroadcastID", _level + 1);
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    } /* Print */
  } /* AsnAgentBroadcastConfirmArgument */

  /** Class representing the UC_Server_Access_Protocol_AgentArguments.AgentBroadcastConfirmResult type. */
  [ComVisible(false)]
  public class AsnAgentBroadcastConfirmResult : Asn1Type 
  {
    /// <summary>
    /// The only component. Every element the sequence carries is kept here as an open extension,
    /// and an empty sequence leaves it null.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnAgentBroadcastConfirmResult () {
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /** Initializes all members to null */
    public void Init ()
    {
      extElem1 = null;
    } /* Init (1) */
    
    /// <summary>
    /// There are no required components, so an empty sequence decodes without error and every
    /// element found goes into extElem1. No tag check is made, since there is no root component
    /// that could be out of place.
    /// </summary>
    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      int totalElemLen;

      totalElemLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      Asn1BerDecodeContext _ctxt =
        new Asn1BerDecodeContext (buffer, totalElemLen);
        
      //< Decode Asn1 sequence components 
      IntHolder elemLenHolder = new IntHolder ();

      if (!_ctxt.Expired ())
      {
        extElem1 = new Asn1OpenExt ();
        while (!_ctxt.Expired ())
          extElem1.DecodeComponent (buffer);
      }
      else
        extElem1 = null;

      // Same closing step as in the other types: the end-of-contents marker is read when MatchTag
      // returned -9999.
      if (explicitTagging && totalElemLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
      
    } /* Decode() */

    /**
     * Encodes ASN.1 data into the specified buffer.
     */
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      // With no extension and explicitTagging false, nothing is written and 0 is returned. With
      // explicitTagging, the empty SEQUENCE header takes two bytes, so 2 is returned.
      int totalLen = 0;
      int len;

      if (extElem1 != null)
      {
        len = extElem1.Encode (buffer, false);
        totalLen += len;
      }

      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      return totalLen;
    } /* Encode () */
    /// <summary>
    /// Prints an empty block when extElem1 is null.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    } /* Print */
  } /* AsnAgentBroadcastConfirmResult */

  /** Class representing the UC_Server_Access_Protocol_AgentArguments.AgentBroadcastCreateArgument type. */
  [ComVisible(false)]
  public class AsnAgentBroadcastCreateArgument : Asn1Type 
  {
    /// <summary>
    /// Required list read by UTF8StringList under the universal constructed tag 16 (SEQUENCE).
    /// </summary>
    public UTF8StringList listu8sGroupIDs;
    /// <summary>
    /// Required INTEGER (universal tag 2). The code places no range on its value.
    /// </summary>
    public Asn1Integer iBroadcastType;
    /// <summary>
    /// Required UTF8String.
    /// </summary>
    public Asn1UTF8String data;
    /// <summary>
    /// Optional. It is carried under context tag [0] in place of the INTEGER tag, and a null value
    /// is left out of the encoding.
    /// </summary>
    public Asn1Integer iTTL;
    public Asn1OpenExt extElem1;

    public AsnAgentBroadcastCreateArgument () {
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /** Constructor initializes required members */
    public AsnAgentBroadcastCreateArgument (
      UTF8StringList listu8sGroupIDs_,
      Asn1Integer iBroadcastType_,
      Asn1UTF8String data_,
      Asn1Integer iTTL_)
    {
      // Sets all four root fields. The three-argument forms below leave iTTL null, so Encode omits
      // it.
      listu8sGroupIDs = listu8sGroupIDs_;
      iBroadcastType = iBroadcastType_;
      data = data_;
      iTTL = iTTL_;
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */

    /** Constructor initializes required members */
    public AsnAgentBroadcastCreateArgument (
      UTF8StringList listu8sGroupIDs_,
      Asn1Integer iBroadcastType_,
      Asn1UTF8String data_)
    {
      // iTTL stays null here, so the encoded sequence has no [0] element.
      listu8sGroupIDs = listu8sGroupIDs_;
      iBroadcastType = iBroadcastType_;
      data = data_;
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */

    /** Constructor initializes required members */
    public AsnAgentBroadcastCreateArgument (
      UTF8StringList listu8sGroupIDs_,
      long iBroadcastType_,
      string data_,
      long iTTL_)
    {
      // Wraps the long and string values in new runtime objects, while the group list is stored as
      // given.
      listu8sGroupIDs = listu8sGroupIDs_;
      iBroadcastType = new Asn1Integer (iBroadcastType_);
      data = new Asn1UTF8String (data_);
      iTTL = new Asn1Integer (iTTL_);
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */

    /** Constructor initializes required members */
    public AsnAgentBroadcastCreateArgument (
      UTF8StringList listu8sGroupIDs_,
      long iBroadcastType_,
      string data_)
    {
      // Like the constructor above, but without a TTL, so iTTL remains null.
      listu8sGroupIDs = listu8sGroupIDs_;
      iBroadcastType = new Asn1Integer (iBroadcastType_);
      data = new Asn1UTF8String (data_);
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */
        
    /** Initializes all members to null */
    public void Init ()
    {
      listu8sGroupIDs = null;
      iBroadcastType = null;
      data = null;
      iTTL = null;
      extElem1 = null;
    } /* Init (1) */
    
    /// <summary>
    /// Reads the three required components strictly in order (list, integer, string) and throws
    /// Asn1MissingRequiredException at the first one missing. It then reads the optional [0] TTL,
    /// and after that any extensions.
    /// </summary>
    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      int totalElemLen;

      totalElemLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      Asn1BerDecodeContext _ctxt =
        new Asn1BerDecodeContext (buffer, totalElemLen);
        
      //< Decode Asn1 sequence components 
      IntHolder elemLenHolder = new IntHolder ();
      // (0, 32, 16) is the universal constructed SEQUENCE tag, which is the form the group list
      // takes.
      if (_ctxt.MatchElemTag ((short)0, (short)32, 16, elemLenHolder, false))
      {
        listu8sGroupIDs = new UTF8StringList ();
        listu8sGroupIDs.Decode (buffer, true, elemLenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);
      if (_ctxt.MatchElemTag ((short)0, (short)0, 2, elemLenHolder, false))
      {
        iBroadcastType = new Asn1Integer ();
        iBroadcastType.Decode (buffer, true, elemLenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);
      if (_ctxt.MatchElemTag ((short)0, (short)0, 12, elemLenHolder, false))
      {
        data = new Asn1UTF8String ();
        data.Decode (buffer, true, elemLenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);
      // The TTL is matched by its context-specific tag [0]. Because that tag replaces the INTEGER
      // tag, Decode runs with explicitTagging false and reads only the content bytes of the
      // matched length. If the next tag is anything else, iTTL stays null and that element is left
      // for the extension step.
      if (_ctxt.MatchElemTag (
        (short)Asn1Tag.CONTEXT, (short)0, 0, elemLenHolder, true))
      {
        iTTL = new Asn1Integer ();
        iTTL.Decode (buffer, false, elemLenHolder.mValue);
      }
      else
        iTTL = null;
      // Any of the four root tags here is a component out of order, for example a second INTEGER
      // after data, and is rejected. Any other tag starts the extensions.
      if (!_ctxt.Expired ())
      {
        Asn1Tag tag = buffer.PeekTag ();

        // Detected extension
        if (tag.Equals ((short)0, (short)32, 16) ||
             tag.Equals ((short)0, (short)0, 2) ||
             tag.Equals ((short)0, (short)0, 12) ||
             tag.Equals ((short)Asn1Tag.CONTEXT, (short)0, 0))
          throw new Asn1SeqOrderException ();
          
        extElem1 = new Asn1OpenExt ();
        while (!_ctxt.Expired ())
          extElem1.DecodeComponent (buffer);
      }
      else
        extElem1 = null;

      if (explicitTagging && totalElemLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
      
    } /* Decode() */

    /**
     * Encodes ASN.1 data into the specified buffer.
     */
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      // Example: with iTTL 300 and no extension, the TTL adds 4 bytes, and then data,
      // iBroadcastType and the list each add their full encoded length.
      int totalLen = 0;
      int len;

      if (extElem1 != null)
      {
        len = extElem1.Encode (buffer, false);
        totalLen += len;
      }

      // The integer is written without its own tag, and then the [0] tag and length are put in
      // front of it with len as the content length.
      if (iTTL != null)
      {
        len = iTTL.Encode (buffer, false);
        totalLen += len;
        // For iTTL 300 the content is two bytes, so len is 2 and the [0] header adds 2 more, 4 in
        // all.
        totalLen +=
          buffer.EncodeTagAndLength (
          (short)Asn1Tag.CONTEXT, (short)0, 0, len);
      }

      // The required fields follow in reverse of their order in the output (data, then
      // iBroadcastType, then the list), so the list ends up first. All three must be non-null
      // here.
      len = data.Encode (buffer, true);
      totalLen += len;

      len = iBroadcastType.Encode (buffer, true);
      totalLen += len;

      len = listu8sGroupIDs.Encode (buffer, true);
      totalLen += len;

      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      return totalLen;
    } /* Encode () */
    /// <summary>
    /// Prints the fields in their order in the output, the reverse of the order in which Encode
    /// writes them.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (listu8sGroupIDs != null)
        listu8sGroupIDs.Print (_out, "listu8sGroupIDs", _level + 1);
      if (iBroadcastType != null)
        iBroadcastType.Print (_out, "iBroadcastType", _level + 1);
      if (data != null)
        data.Print (_out, "data", _level + 1);
      if (iTTL != null)
        iTTL.Print (_out, "iTTL", _level + 1);
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    } /* Print */
  } /* AsnAgentBroadcastCreateArgument */

  /** Class representing the UC_Server_Access_Protocol_AgentArguments.AgentBroadcastCreateResult type. */
  [ComVisible(false)]
  public class AsnAgentBroadcastCreateResult : Asn1Type 
  {
    /// <summary>
    /// Required UTF8String. The type has the same layout as AsnAgentBroadcastConfirmArgument and is
    /// coded the same way.
    /// </summary>
    public Asn1UTF8String u8sBroadcastID;
    public Asn1OpenExt extElem1;

    public AsnAgentBroadcastCreateResult () {
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /** Constructor initializes required members */
    public AsnAgentBroadcastCreateResult (
      Asn1UTF8String u8sBroadcastID_)
    {
      u8sBroadcastID = u8sBroadcastID_;
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */

    /** Constructor initializes required members */
    public AsnAgentBroadcastCreateResult (
      string u8sBroadcastID_)
    {
      u8sBroadcastID = new Asn1UTF8String (u8sBroadcastID_);
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */
        
    /** Initializes all members to null */
    public void Init ()
    {
      u8sBroadcastID = null;
      extElem1 = null;
    } /* Init (1) */
    
    /// <summary>
    /// Same steps as the confirm argument's Decode: a required UTF8String, then extensions, with a
    /// repeated UTF8String tag rejected.
    /// </summary>
    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      int totalElemLen;

      totalElemLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      Asn1BerDecodeContext _ctxt =
        new Asn1BerDecodeContext (buffer, totalElemLen);
        
      //< Decode Asn1 sequence components 
      IntHolder elemLenHolder = new IntHolder ();
      if (_ctxt.MatchElemTag ((short)0, (short)0, 12, elemLenHolder, false))
      {
        u8sBroadcastID = new Asn1UTF8String ();
        u8sBroadcastID.Decode (buffer, true, elemLenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);
      if (!_ctxt.Expired ())
      {
        Asn1Tag tag = buffer.PeekTag ();

        // Detected extension
        if (tag.Equals ((short)0, (short)0, 12))
          throw new Asn1SeqOrderException ();
          
        extElem1 = new Asn1OpenExt ();
        while (!_ctxt.Expired ())
          extElem1.DecodeComponent (buffer);
      }
      else
        extElem1 = null;

      // Reads the end-of-contents marker when MatchTag returned -9999 under explicit tagging.
      if (explicitTagging && totalElemLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
      
    } /* Decode() */

    /**
     * Encodes ASN.1 data into the specified buffer.
     */
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int totalLen = 0;
      int len;

      if (extElem1 != null)
      {
        len = extElem1.Encode (buffer, false);
        totalLen += len;
      }

      // Must be non-null. It is written after the extension, so it comes before the extension in
      // the output.
      len = u8sBroadcastID.Encode (buffer, true);
      totalLen += len;

      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      return totalLen;
    } /* Encode () */
    public override void Print (TextWriter _out, String _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (u8sBroadcastID != null)
        u8sBroadcastID.Print (_out, "u8sBroadcastID", _level + 1);
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    } /* Print */
  } /* AsnAgentBroadcastCreateResult */

  /** Class representing the UC_Server_Access_Protocol_AgentArguments.AgentBroadcastEventArgument type. */
  [ComVisible(false)]
  public class AsnAgentBroadcastEventArgument : Asn1Type 
  {
    /// <summary>
    /// Required list read by AsnAgentBroadcastItemList under the universal SEQUENCE tag.
    /// </summary>
    public AsnAgentBroadcastItemList items;
    public Asn1OpenExt extElem1;

    public AsnAgentBroadcastEventArgument () {
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /** Constructor initializes required members */
    public AsnAgentBroadcastEventArgument (
      AsnAgentBroadcastItemList items_)
    {
      items = items_;
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */
        
    /** Initializes all members to null */
    public void Init ()
    {
      items = null;
      extElem1 = null;
    } /* Init (1) */
    
    /// <summary>
    /// Expects the item list first. A second universal SEQUENCE tag right after it is rejected as
    /// out of order, so an extension element here cannot begin with that tag.
    /// </summary>
    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      int totalElemLen;

      totalElemLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      Asn1BerDecodeContext _ctxt =
        new Asn1BerDecodeContext (buffer, totalElemLen);
        
      //< Decode Asn1 sequence components 
      IntHolder elemLenHolder = new IntHolder ();
      // (0, 32, 16): the universal constructed SEQUENCE tag that the item list must carry.
      if (_ctxt.MatchElemTag ((short)0, (short)32, 16, elemLenHolder, false))
      {
        items = new AsnAgentBroadcastItemList ();
        items.Decode (buffer, true, elemLenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);
      if (!_ctxt.Expired ())
      {
        Asn1Tag tag = buffer.PeekTag ();

        // Detected extension
        if (tag.Equals ((short)0, (short)32, 16))
          throw new Asn1SeqOrderException ();
          
        extElem1 = new Asn1OpenExt ();
        while (!_ctxt.Expired ())
          extElem1.DecodeComponent (buffer);
      }
      else
        extElem1 = null;

      // Reads the closing end-of-contents marker for the -9999 length case.
      if (explicitTagging && totalElemLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
      
    } /* Decode() */

    /**
     * Encodes ASN.1 data into the specified buffer.
     */
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int totalLen = 0;
      int len;

      if (extElem1 != null)
      {
        len = extElem1.Encode (buffer, false);
        totalLen += len;
      }

      // items must be non-null here, because Encode calls it without a check.
      len = items.Encode (buffer, true);
      totalLen += len;

      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      return totalLen;
    } /* Encode () */
    /// <summary>
    /// The item list prints its own nested block one level deeper.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (items != null)
        items.Print (_out, "items", _level + 1);
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    } /* Print */
  } /* AsnAgentBroadcastEventArgument */

  /** Class representing the UC_Server_Access_Protocol_AgentArguments.AgentBroadcastGetItemsForGroupsArgument type. */
  [ComVisible(false)]
  public class AsnAgentBroadcastGetItemsForGroupsArgument : Asn1Type 
  {
    /// <summary>
    /// Required list read by UTF8StringList under the universal SEQUENCE tag. The layout matches
    /// the event argument, with a string list in place of the item list.
    /// </summary>
    public UTF8StringList listu8sGroupURIs;
    public Asn1OpenExt extElem1;

    public AsnAgentBroadcastGetItemsForGroupsArgument () {
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /** Constructor initializes required members */
    public AsnAgentBroadcastGetItemsForGroupsArgument (
      UTF8StringList listu8sGroupURIs_)
    {
      listu8sGroupURIs = listu8sGroupURIs_;
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */
        
    /** Initializes all members to null */
    public void Init ()
    {
      listu8sGroupURIs = null;
      extElem1 = null;
    } /* Init (1) */
    
    /// <summary>
    /// Reads the required URI list, then collects any extensions. A second SEQUENCE tag right after
    /// the list is rejected as out of order.
    /// </summary>
    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      int totalElemLen;

      totalElemLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      Asn1BerDecodeContext _ctxt =
        new Asn1BerDecodeContext (buffer, totalElemLen);
        
      //< Decode Asn1 sequence components 
      IntHolder elemLenHolder = new IntHolder ();
      if (_ctxt.MatchElemTag ((short)0, (short)32, 16, elemLenHolder, false))
      {
        listu8sGroupURIs = new UTF8StringList ();
        listu8sGroupURIs.Decode (buffer, true, elemLenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);
      if (!_ctxt.Expired ())
      {
        Asn1Tag tag = buffer.PeekTag ();

        // Detected extension
        if (tag.Equals ((short)0, (short)32, 16))
          throw new Asn1SeqOrderException ();
          
        extElem1 = new Asn1OpenExt ();
        while (!_ctxt.Expired ())
          extElem1.DecodeComponent (buffer);
      }
      else
        extElem1 = null;

      // Reads the end-of-contents marker when the sequence length came back as -9999.
      if (explicitTagging && totalElemLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
      
    } /* Decode() */

    /**
     * Encodes ASN.1 data into the specified buffer.
     */
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int totalLen = 0;
      int len;

      if (extElem1 != null)
      {
        len = extElem1.Encode (buffer, false);
        totalLen += len;
      }

      // listu8sGroupURIs must be set before encoding, because Encode calls it without a check.
      len = listu8sGroupURIs.Encode (buffer, true);
      totalLen += len;

      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      return totalLen;
    } /* Encode () */
    public override void Print (TextWriter _out, String _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (listu8sGroupURIs != null)
        listu8sGroupURIs.Print (_out, "listu8sGroupURIs", _level + 1);
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    } /* Print */
  } /* AsnAgentBroadcastGetItemsForGroupsArgument */

  /** Class representing the UC_Server_Access_Protocol_AgentArguments.AgentBroadcastGetItemsForGroupsResult type. */
  [ComVisible(false)]
  public class AsnAgentBroadcastGetItemsForGroupsResult : Asn1Type 
  {
    /// <summary>
    /// Same layout and coding steps as AsnAgentBroadcastEventArgument, so bytes written by one of
    /// the two types decode with the other.
    /// </summary>
    public AsnAgentBroadcastItemList items;
    public Asn1OpenExt extElem1;

    public AsnAgentBroadcastGetItemsForGroupsResult () {
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /** Constructor initializes required members */
    public AsnAgentBroadcastGetItemsForGroupsResult (
      AsnAgentBroadcastItemList items_)
    {
      items = items_;
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    } /* Constructor */
        
    /** Initializes all members to null */
    public void Init ()
    {
      items = null;
      extElem1 = null;
    } /* Init (1) */
    
    /// <summary>
    /// Reads the required item list, then any extensions, and rejects a second SEQUENCE tag
    /// directly after the list.
    /// </summary>
    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      int totalElemLen;

      totalElemLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      Asn1BerDecodeContext _ctxt =
        new Asn1BerDecodeContext (buffer, totalElemLen);
        
      //< Decode Asn1 sequence components 
      IntHolder elemLenHolder = new IntHolder ();
      if (_ctxt.MatchElemTag ((short)0, (short)32, 16, elemLenHolder, false))
      {
        items = new AsnAgentBroadcastItemList ();
        items.Decode (buffer, true, elemLenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);
      if (!_ctxt.Expired ())
      {
        Asn1Tag tag = buffer.PeekTag ();

        // Detected extension
        if (tag.Equals ((short)0, (short)32, 16))
          throw new Asn1SeqOrderException ();
          
        extElem1 = new Asn1OpenExt ();
        while (!_ctxt.Expired ())
          extElem1.DecodeComponent (buffer);
      }
      else
        extElem1 = null;

      // Reads the end-of-contents marker when MatchTag returned -9999 under explicit tagging.
      if (explicitTagging && totalElemLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
      
    } /* Decode() */

    /**
     * Encodes ASN.1 data into the specified buffer.
     */
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int totalLen = 0;
      int len;

      if (extElem1 != null)
      {
        len = extElem1.Encode (buffer, false);
        totalLen += len;
      }

      // items must be non-null. It is written after the extension, so it appears first in the
      // output.
      len = items.Encode (buffer, true);
      totalLen += len;

      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      return totalLen;
    } /* Encode () */
    /// <summary>
    /// Prints items and any extension one level below the named block.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (items != null)
        items.Print (_out, "items", _level + 1);
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    } /* Print */
  } /* AsnAgentBroadcastGetItemsForGroupsResult */
} /* BradaZa */
