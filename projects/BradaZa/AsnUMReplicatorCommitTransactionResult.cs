/*
 * Defines the BER encode, decode and print logic for the UMReplicator message types. Three
 * sequences have no root fields: the commit-transaction result, the login result and the logout
 * argument. Two sequences hold three required UTF-8 strings (the GUID query argument and the login
 * argument), and one holds three required UTF8StringList fields. Two ENUMERATED types share the
 * same thirteen codes. Each sequence's Decode calls Init to clear its fields, reads any required
 * fields by position inside an Asn1BerDecodeContext, and collects leftover elements into an
 * Asn1OpenExt. Encode visits the same parts in reverse and adds the SEQUENCE tag and length last,
 * when explicit tagging is requested. Print writes an indented text dump whose nesting follows the
 * level argument.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Sequence with no root fields. Every element found inside it is kept as extension data in
    /// extElem1, and empty content leaves extElem1 null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUMReplicatorCommitTransactionResult : Asn1Type
    {
        /// <summary>
        /// Holds unrecognised trailing elements in decode order. Null means there were none, and
        /// Encode then writes at most the SEQUENCE header.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnUMReplicatorCommitTransactionResult() {
            // Each constructor in this document passes the same _rtkey from
            // _UC_Server_Access_Protocol_UMReplicatorValues to SetKey.
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /// <summary>
        /// Clears state so that decoding into a reused instance does not keep extension data from
        /// an earlier message. Decode calls it before reading any bytes.
        /// </summary>
        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its content length
            // is returned. Otherwise the length comes from the caller through implicitLength.
            int total_len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            
            Init();
            // The context limits reading to total_len bytes of content, so Expired reports when
            // this sequence's content is used up.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
            IntHolder elemLen = new IntHolder();

            // Any remaining content is decoded one component at a time into the open extension
            // until the context expires. Zero bytes of content leaves extElem1 null.
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

        // When the length came back as -9999, a closing EOC tag must follow the content and is
        // consumed here. This applies only when this method matched the outer tag itself.
        if (explicitTagging && total_len == -9999) 
      MatchTag (buffer, Asn1Tag.EOC);
            return;
        }

        /// <summary>
        /// Returns the number of bytes written. With no extension and explicit tagging, the result
        /// is only the size of a SEQUENCE tag with a zero length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int total_ecode_len = 0;
            int encode_len;

            if (extElem1 != null)
            {
                encode_len = extElem1.Encode(buffer, false);
                total_ecode_len += encode_len;
            }

            // The header is added after the content so that its length can be taken from
            // total_ecode_len.
            if (explicitTagging)
                total_ecode_len +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_ecode_len);

            return total_ecode_len;
        }

        /// <summary>
        /// Writes varName and an opening brace at the given indent, then the extension one level
        /// deeper if present, then the closing brace at the original indent.
        /// </summary>
        public override void Print(TextWriter @out, string varName, int level)
        {
            Indent(@out, level);
            @out.WriteLine(varName + " {");

            if (extElem1 != null)
                extElem1.Print(@out, "extElem1", level + 1);

            Indent(@out, level);
            @out.WriteLine("}");
        }

    }

    /// <summary>
    /// Sequence of three required UTF-8 strings, followed by an optional open extension. Decoding
    /// rejects a missing field, and Encode expects all three to be non-null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUMReplicatorGetCurrentGUIDsArgument : Asn1Type
    {
        public Asn1UTF8String u8sSourceDB;
        public Asn1UTF8String u8sSourceDBID;
        public Asn1UTF8String u8sSourceDBStore;
        public Asn1OpenExt extElem1;

        public AsnUMReplicatorGetCurrentGUIDsArgument() {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

      /// <summary>
      /// Keeps references to the given objects. Nothing is validated or wrapped here.
      /// </summary>
      public AsnUMReplicatorGetCurrentGUIDsArgument(
        Asn1UTF8String u8sSourceDB_,
        Asn1UTF8String u8sSourceDBID_,
        Asn1UTF8String u8sSourceDBStore_) {

        u8sSourceDB = u8sSourceDB_;
        u8sSourceDBID = u8sSourceDBID_;
        u8sSourceDBStore = u8sSourceDBStore_;
        SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

      /// <summary>
      /// Wraps each plain string in a new Asn1UTF8String so that the fields are ready to encode.
      /// </summary>
      public AsnUMReplicatorGetCurrentGUIDsArgument(string u8sSourceDB_, 
        string u8sSourceDBID_, string u8sSourceDBStore_)
      {
          u8sSourceDB = new Asn1UTF8String(u8sSourceDB_);
          u8sSourceDBID = new Asn1UTF8String(u8sSourceDBID_);
          u8sSourceDBStore = new Asn1UTF8String(u8sSourceDBStore_);
          SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

        /// <summary>
        /// Resets all four fields to null. Decode relies on this so that an exception partway
        /// through leaves no values from a previous decode in the later fields.
        /// </summary>
        public void Init()
        {
            u8sSourceDB = null;
            u8sSourceDBID = null;
            u8sSourceDBStore = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int total_len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
            IntHolder elemLen = new IntHolder();

            // The field must come next and carry universal class 0, primitive form 0 and tag
            // number 12, which is UTF8String. Any other tag throws Asn1MissingRequiredException,
            // so the fields cannot be omitted.
            if (context.MatchElemTag(
                (short)(0), (short)(0), (short)(12), elemLen, false))
            {
                u8sSourceDB = new Asn1UTF8String();
                u8sSourceDB.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // This uses the same tag as the previous field, so only position separates
            // u8sSourceDBID from u8sSourceDB. Reordered strings decode into the wrong fields
            // without an error.
            if (context.MatchElemTag(
                (short)(0), (short)(0), (short)(12), elemLen, false))
            {
                u8sSourceDBID = new Asn1UTF8String();
                u8sSourceDBID.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(
                (short)(0), (short)(0), (short)(12), elemLen, false))
            {
                u8sSourceDBStore = new Asn1UTF8String();
                u8sSourceDBStore.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Content is left over after the three root fields. If the first leftover element also
            // has the UTF8String tag, Asn1SeqOrderException is thrown instead of treating it as an
            // extension. Anything else, and everything after it, goes into extElem1.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals((short)(0), (short)(0), (short)(12)))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

        // The same -9999 length check as in the other sequences. The EOC tag is read only after
        // the extension loop has consumed the content.
        if (explicitTagging && total_len == -9999) 
      MatchTag (buffer, Asn1Tag.EOC);
            return;
        }

        /// <summary>
        /// Writes in reverse of decode order: the extension first, then u8sSourceDBStore,
        /// u8sSourceDBID and u8sSourceDB, and the header last. Example: fields that encode to 5, 4
        /// and 6 bytes with no extension total 15. Explicit tagging then adds a one-byte tag and a
        /// one-byte short-form length, so the result is 17.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int total_ecode_len = 0;
            int encode_len;

            if (extElem1 != null)
            {
                encode_len = extElem1.Encode(buffer, false);
                total_ecode_len += encode_len;
            }

            // The required fields are not null-checked, so all three must be set before Encode or
            // the call throws. Each field writes its own UTF8String tag because explicitTagging is
            // true.
            encode_len = u8sSourceDBStore.Encode(buffer, true);
            total_ecode_len += encode_len;

            encode_len = u8sSourceDBID.Encode(buffer, true);
            total_ecode_len += encode_len;

            encode_len = u8sSourceDB.Encode(buffer, true);
            total_ecode_len += encode_len;

            if (explicitTagging)
                total_ecode_len +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_ecode_len);

            return total_ecode_len;
        }

        /// <summary>
        /// Null fields are skipped rather than printed, so a partly filled or partly decoded object
        /// still prints without error.
        /// </summary>
        public override void Print(TextWriter @out, string varName, int level)
        {
            Indent(@out, level);
            @out.WriteLine(varName + " {");

            if (u8sSourceDB != null)
                u8sSourceDB.Print(@out, "u8sSourceDB", level + 1);

            if (u8sSourceDBID != null)
                u8sSourceDBID.Print(@out, "u8sSourceDBID", level + 1);

            if (u8sSourceDBStore != null)
                u8sSourceDBStore.Print(@out, "u8sSourceDBStore", level + 1);

            if (extElem1 != null)
                extElem1.Print(@out, "extElem1", level + 1);

            Indent(@out, level);
            @out.WriteLine("}");
        }

    }

    /// <summary>
    /// ENUMERATED value whose thirteen named codes run from 0 to 12. The current value lives in the
    /// base class's mValue, which ToString reads.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUMReplicatorGetCurrentGUIDsErrorEnum : Asn1Enumerated
    {
        /// <summary>
        /// These constants are the integer values carried on the wire. ToString maps each one back
        /// to its lower-case name.
        /// </summary>
        public const int success = 0;
        public const int notloggedin = 1;
        public const int wrongtransactionid = 2;
        public const int toomanyobjectsfortransaction = 3;
        public const int databaseerror = 4;
        public const int objectidunknown = 5;
        public const int wrongparameter = 6;
        public const int accessdenied = 7;
        public const int wrongusermanagement = 8;
        public const int wrongversion = 9;
        public const int wrongmode = 10;
        public const int wrongsourcetype = 11;
        public const int unknown = 12;

        public AsnUMReplicatorGetCurrentGUIDsErrorEnum() {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /// <summary>
        /// Stores value_ through the base constructor without checking that it is one of the named
        /// codes.
        /// </summary>
        public AsnUMReplicatorGetCurrentGUIDsErrorEnum(int value_) : base(value_) {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Delegates entirely to Asn1Enumerated, so tag matching and the explicit/implicit
            // choice follow the base class.
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The base writes only the content, because explicitTagging is false there. The
            // ENUMERATED tag and length are added afterwards when requested, so the length is
            // already known.
            int total_ecode_len = base.Encode(buffer, false);

            if (explicitTagging)
                total_ecode_len +=
                buffer.EncodeTagAndLength(Asn1Enumerated._TAG, total_ecode_len);

            return total_ecode_len;
        }

        public override String ToString()
        {
            // A value outside 0 to 12 falls through to UNDEFINED instead of throwing. For example,
            // a decoded 13 prints as UNDEFINED.
            switch (mValue)
            {
                case success: return "success";
                case notloggedin: return "notloggedin";
                case wrongtransactionid: return "wrongtransactionid";
                case toomanyobjectsfortransaction: return "toomanyobjectsfortransaction";
                case databaseerror: return "databaseerror";
                case objectidunknown: return "objectidunknown";
                case wrongparameter: return "wrongparameter";
                case accessdenied: return "accessdenied";
                case wrongusermanagement: return "wrongusermanagement";
                case wrongversion: return "wrongversion";
                case wrongmode: return "wrongmode";
                case wrongsourcetype: return "wrongsourcetype";
                case unknown: return "unknown";
            }
            return "UNDEFINED";
        }

        public override void Print(TextWriter @out, string varName, int level)
        {
            // Prints on one line as varName = name, with no braces, unlike the sequence types.
            Indent(@out, level);
            @out.WriteLine(varName + " = " + ToString());
        }

    }

    /// <summary>
    /// Sequence of three required UTF8StringList fields, followed by an optional open extension. It
    /// has the same positional decode pattern as the string sequences, but each field is a nested
    /// SEQUENCE.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUMReplicatorGetCurrentGUIDsResult : Asn1Type
    {
        /// <summary>
        /// The three lists are matched only by position. In both directions the order is user,
        /// group, computer.
        /// </summary>
        public UTF8StringList listUserGUIDs;
        public UTF8StringList listGroupGUIDs;
        public UTF8StringList listComputerGUIDs;
        public Asn1OpenExt extElem1;

        public AsnUMReplicatorGetCurrentGUIDsResult() {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public AsnUMReplicatorGetCurrentGUIDsResult(
            UTF8StringList listUserGUIDs_,
            UTF8StringList listGroupGUIDs_,
            UTF8StringList listComputerGUIDs_) {

            listUserGUIDs = listUserGUIDs_;
            listGroupGUIDs = listGroupGUIDs_;
            listComputerGUIDs = listComputerGUIDs_;
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public void Init()
        {
            listUserGUIDs = null;
            listGroupGUIDs = null;
            listComputerGUIDs = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int total_len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
            IntHolder elemLen = new IntHolder();

            // Class 0 with constructed flag 32 and number 16 is the universal SEQUENCE tag. Each
            // list must therefore appear as its own nested SEQUENCE, or
            // Asn1MissingRequiredException is thrown.
            if (context.MatchElemTag(
                (short)(0), (short)(32), (short)(16), elemLen, false))
            {
                listUserGUIDs = new UTF8StringList();
                listUserGUIDs.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(
                (short)(0), (short)(32), (short)(16), elemLen, false))
            {
                listGroupGUIDs = new UTF8StringList();
                listGroupGUIDs.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(
                (short)(0), (short)(32), (short)(16), elemLen, false))
            {
                listComputerGUIDs = new UTF8StringList();
                listComputerGUIDs.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // If the first element left after the lists has the SEQUENCE tag,
            // Asn1SeqOrderException is thrown. Other trailing elements are collected into extElem1
            // until the context expires.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals((short)(0), (short)(32), (short)(16)))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

        if (explicitTagging && total_len == -9999) 
      MatchTag (buffer, Asn1Tag.EOC);
            return;
        }

        /// <summary>
        /// Encodes listComputerGUIDs, then listGroupGUIDs, then listUserGUIDs, which reverses the
        /// decode order. Each list writes its own tag because explicitTagging is true. All three
        /// lists must be non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int total_ecode_len = 0;
            int encode_len;

            if (extElem1 != null)
            {
                encode_len = extElem1.Encode(buffer, false);
                total_ecode_len += encode_len;
            }

            encode_len = listComputerGUIDs.Encode(buffer, true);
            total_ecode_len += encode_len;

            encode_len = listGroupGUIDs.Encode(buffer, true);
            total_ecode_len += encode_len;

            encode_len = listUserGUIDs.Encode(buffer, true);
            total_ecode_len += encode_len;

            if (explicitTagging)
                total_ecode_len +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_ecode_len);

            return total_ecode_len;
        }

        /// <summary>
        /// Prints each non-null list by name at level + 1, then the extension, between braces at
        /// the given level.
        /// </summary>
        public override void Print(TextWriter @out, string varName, int level)
        {
            Indent(@out, level);
            @out.WriteLine(varName + " {");

            if (listUserGUIDs != null)
                listUserGUIDs.Print(@out, "listUserGUIDs", level + 1);

            if (listGroupGUIDs != null)
                listGroupGUIDs.Print(@out, "listGroupGUIDs", level + 1);

            if (listComputerGUIDs != null)
                listComputerGUIDs.Print(@out, "listComputerGUIDs", level + 1);

            if (extElem1 != null)
                extElem1.Print(@out, "extElem1", level + 1);

            Indent(@out, level);
            @out.WriteLine("}");
        }

    }

    /// <summary>
    /// Sequence of three required UTF-8 strings for username, password and interface version,
    /// followed by an optional open extension. It decodes by position exactly as
    /// AsnUMReplicatorGetCurrentGUIDsArgument does.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnUMReplicatorLoginArgument : Asn1Type
  {
    public Asn1UTF8String u8sUsername;
    public Asn1UTF8String u8sPassword;
    public Asn1UTF8String u8sVersionInterface;
        public Asn1OpenExt extElem1;

        public AsnUMReplicatorLoginArgument() {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

      /// <summary>
      /// Keeps references to the given Asn1UTF8String objects without wrapping or checking them.
      /// </summary>
      public AsnUMReplicatorLoginArgument(
        Asn1UTF8String u8sUsername_,
        Asn1UTF8String u8sPassword_,
        Asn1UTF8String u8sVersionInterface_) {

        u8sUsername = u8sUsername_;
        u8sPassword = u8sPassword_;
        u8sVersionInterface = u8sVersionInterface_;
        SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

      /// <summary>
      /// Wraps each plain string in a new Asn1UTF8String.
      /// </summary>
      public AsnUMReplicatorLoginArgument(
        string u8sUsername_,
        string u8sPassword_,
        string u8sVersionInterface_) 
      {
          u8sUsername = new Asn1UTF8String(u8sUsername_);
          u8sPassword = new Asn1UTF8String(u8sPassword_);
          u8sVersionInterface = new Asn1UTF8String(u8sVersionInterface_);
          SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

      /// <summary>
      /// Clears every field before a decode so that a failed or partial decode cannot leave values
      /// from an earlier message.
      /// </summary>
      public void Init () 
     {
        u8sUsername = null;
        u8sPassword = null;
        u8sVersionInterface = null;
                extElem1 = null;
          }

      public override void Decode(
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength) {
        int total_len = (explicitTagging) ?
          MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder elemLen = new IntHolder();

        // The three strings all carry tag 12, so position alone decides which value lands in
        // u8sUsername, u8sPassword and u8sVersionInterface.
        if (context.MatchElemTag(
          (short)(0),(short)(0), (short)(12), elemLen, false)) 
        {
          u8sUsername = new Asn1UTF8String ();
          u8sUsername.Decode(buffer, true, elemLen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(
          (short)(0),(short)(0), (short)(12), elemLen, false)) 
        {
          u8sPassword = new Asn1UTF8String ();
          u8sPassword.Decode(buffer, true, elemLen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(
          (short)(0),(short)(0), (short)(12), elemLen, false)) 
        {
          u8sVersionInterface = new Asn1UTF8String ();
          u8sVersionInterface.Decode(buffer, true, elemLen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // If the first leftover element after the three strings has the UTF8String tag,
        // Asn1SeqOrderException is thrown. Any other leftovers become extension data.
        if (!context.Expired()) 
        {
          Asn1Tag tag = buffer.PeekTag ();
          if (tag.Equals (
            (short)(0), (short)(0), 
            (short)(12))) throw new Asn1SeqOrderException ();

          extElem1 = new Asn1OpenExt ();
          while (! context.Expired ()) extElem1.DecodeComponent (buffer);
        }
        else extElem1 = null;

        if (explicitTagging && total_len == -9999) 
      MatchTag (buffer, Asn1Tag.EOC);
        return;
      }

      /// <summary>
      /// Writes u8sVersionInterface, then u8sPassword, then u8sUsername, with the header last. The
      /// encoded order therefore matches the decode order: username, password, interface version.
      /// All three fields must be non-null.
      /// </summary>
      public override int Encode(
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging) 
     {
        int total_ecode_len = 0, encode_len;

          if (extElem1 != null) 
          {
            encode_len = extElem1.Encode (buffer, false);
            total_ecode_len += encode_len;
          }

          encode_len = u8sVersionInterface.Encode (buffer, true);
          total_ecode_len += encode_len;
            encode_len = u8sPassword.Encode(buffer, true); 
          total_ecode_len += encode_len;
          encode_len = u8sUsername.Encode(buffer, true); 
          total_ecode_len += encode_len;

          if (explicitTagging)
          total_ecode_len += 
            buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_ecode_len);

          return total_ecode_len;      
      }

      /// <summary>
      /// Prints every non-null field at level + 1, and u8sPassword is included in the output.
      /// </summary>
      public override void Print(
        TextWriter @out,
        string varName,
        int level) {
        Indent (@out, level);
        @out.WriteLine (varName + " {");

        if (u8sUsername != null)
          u8sUsername.Print(@out, "u8sUsername", level + 1);

        if (u8sPassword != null)
          u8sPassword.Print(@out, "u8sPassword", level + 1);

        if (u8sVersionInterface != null)
          u8sVersionInterface.Print(@out, "u8sVersionInterface", level + 1);

        if (extElem1 != null)
          extElem1.Print (@out, "extElem1", level + 1);

        Indent (@out, level);
        @out.WriteLine ("}");
      }
    }

    /// <summary>
    /// Has the same thirteen codes and the same encode, decode and print behaviour as
    /// AsnUMReplicatorGetCurrentGUIDsErrorEnum. The constants are declared separately in each
    /// class, so changing one list does not change the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUMReplicatorLoginErrorEnum : Asn1Enumerated
    {
        public const int success = 0;
        public const int notloggedin = 1;
        public const int wrongtransactionid = 2;
        public const int toomanyobjectsfortransaction = 3;
        public const int databaseerror = 4;
        public const int objectidunknown = 5;
        public const int wrongparameter = 6;
        public const int accessdenied = 7;
        public const int wrongusermanagement = 8;
        public const int wrongversion = 9;
        public const int wrongmode = 10;
        public const int wrongsourcetype = 11;
        public const int unknown = 12;

        public AsnUMReplicatorLoginErrorEnum() {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public AsnUMReplicatorLoginErrorEnum(int value_) : base(value_) {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // As in the other enumeration, the content is encoded untagged first and the
            // ENUMERATED tag is added only when explicitTagging is true.
            int total_ecode_len = base.Encode(buffer, false);

            if (explicitTagging)
                total_ecode_len +=
                buffer.EncodeTagAndLength(Asn1Enumerated._TAG, total_ecode_len);

            return total_ecode_len;
        }

        public override String ToString()
        {
            // Values without a name, such as a negative number or 13, return UNDEFINED.
            switch (mValue)
            {
                case success: return "success";
                case notloggedin: return "notloggedin";
                case wrongtransactionid: return "wrongtransactionid";
                case toomanyobjectsfortransaction: return "toomanyobjectsfortransaction";
                case databaseerror: return "databaseerror";
                case objectidunknown: return "objectidunknown";
                case wrongparameter: return "wrongparameter";
                case accessdenied: return "accessdenied";
                case wrongusermanagement: return "wrongusermanagement";
                case wrongversion: return "wrongversion";
                case wrongmode: return "wrongmode";
                case wrongsourcetype: return "wrongsourcetype";
                case unknown: return "unknown";
            }
            return "UNDEFINED";
        }

        public override void Print(TextWriter @out, string varName, int level)
        {
            Indent(@out, level);
            @out.WriteLine(varName + " = " + ToString());
        }

    }

    /// <summary>
    /// Sequence with no root fields, handled exactly like AsnUMReplicatorCommitTransactionResult.
    /// Any content present is kept as extension data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUMReplicatorLoginResult : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnUMReplicatorLoginResult() {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int total_len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
            IntHolder elemLen = new IntHolder();

            // Non-empty content is read as extension components until the context expires. Empty
            // content leaves extElem1 null.
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

        if (explicitTagging && total_len == -9999) 
      MatchTag (buffer, Asn1Tag.EOC);
            return;
        }

        /// <summary>
        /// The only content is the optional extension. Without it, Encode returns 0, or just the
        /// header size when explicitTagging is true.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int total_ecode_len = 0;
            int encode_len;

            if (extElem1 != null)
            {
                encode_len = extElem1.Encode(buffer, false);
                total_ecode_len += encode_len;
            }

            if (explicitTagging)
                total_ecode_len +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_ecode_len);

            return total_ecode_len;
        }

        public override void Print(TextWriter @out, string varName, int level)
        {
            Indent(@out, level);
            @out.WriteLine(varName + " {");

            if (extElem1 != null)
                extElem1.Print(@out, "extElem1", level + 1);

            Indent(@out, level);
            @out.WriteLine("}");
        }

    }
    
    /// <summary>
    /// Sequence with no root fields. Any elements inside it are gathered into extElem1 by the same
    /// loop used in the other field-less sequences.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnUMReplicatorLogoutArgument : Asn1Type 
  {
      public Asn1OpenExt extElem1;

        public AsnUMReplicatorLogoutArgument() {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

      public void Init () 
     {
                extElem1 = null;
          }

      public override void Decode(
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength) {
        int total_len = (explicitTagging) ?
          MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder elemLen = new IntHolder();

        // Every byte of content goes to the open extension. Only empty content leaves extElem1
        // null.
        if (!context.Expired()) 
        {
          extElem1 = new Asn1OpenExt ();
          while (! context.Expired ()) 
          {
            extElem1.DecodeComponent (buffer);
          }
        }
        else extElem1 = null;

        // Reads the closing EOC tag when the outer length came back as -9999 and this method
        // matched the SEQUENCE tag itself.
        if (explicitTagging && total_len == -9999) 
      MatchTag (buffer, Asn1Tag.EOC);
        return;
      }

      public override int Encode(
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging) 
     {
        // Returns the extension's encoded size, plus the SEQUENCE header when explicitTagging is
        // true.
        int total_ecode_len = 0, encode_len;

          if (extElem1 != null) 
          {
            encode_len = extElem1.Encode (buffer, false);
            total_ecode_len += encode_len;
          }

          if (explicitTagging)
          total_ecode_len += 
            buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_ecode_len);

          return total_ecode_len;      
      }

      /// <summary>
      /// Prints varName with braces, and the extension one level deeper when it is present.
      /// </summary>
      public override void Print(
        TextWriter @out,
        string varName,
        int level) {
        Indent (@out, level);
        @out.WriteLine (varName + " {");

          if (extElem1 != null)
            extElem1.Print (@out, "extElem1", level + 1);

        Indent (@out, level);
        @out.WriteLine ("}");
      }
    }
}
