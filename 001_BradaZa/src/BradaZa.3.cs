/*
 * Defines BER encode, decode and print logic for six ASN.1 SEQUENCE message types and one
 * ENUMERATED type, all built on the Asn1Type runtime base classes. Each Decode reads an optional
 * SEQUENCE header and calls Init to clear the public fields. It then matches the known fields in a
 * fixed order and gathers any trailing components into an open extension field. Each Encode writes
 * the same fields in reverse order, with every tag and length written after its contents, and
 * returns the byte count it added. Print writes an indented, brace-wrapped dump that skips null
 * fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
//
// Declarations for AsnAgentLoginArgument
//
public class AsnAgentLoginArgument : Asn1Type
{
    /// <summary>
    /// Leaves every field null; Decode fills them itself, but before Encode the caller must set
    /// u8sAgentURI and u8sGroupURI, because Encode dereferences both without a null check.
    /// </summary>
    public AsnAgentLoginArgument()
    {
        // Every constructor of every class here ends with this same SetKey call on the shared
        // _rtkey, including the constructors that take field values.
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }
    
    public AsnAgentLoginArgument(
        Asn1UTF8String u8sAgentURI_,
        Asn1UTF8String u8sGroupURI_,
        AsnAgentACDLoginData acdLoginData_)
    {
        u8sAgentURI = u8sAgentURI_;
        u8sGroupURI = u8sGroupURI_;
        acdLoginData = acdLoginData_;
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// Leaves acdLoginData null, so Encode writes no [0] element and the message carries only the
    /// two strings plus any extension.
    /// </summary>
    public AsnAgentLoginArgument(
        Asn1UTF8String u8sAgentURI_,
        Asn1UTF8String u8sGroupURI_)
    {
        u8sAgentURI = u8sAgentURI_;
        u8sGroupURI = u8sGroupURI_;
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// Each plain string is wrapped in a new Asn1UTF8String; acdLoginData is stored as passed, and
    /// null is allowed because Encode skips a null value.
    /// </summary>
    public AsnAgentLoginArgument(
        string u8sAgentURI_,
        string u8sGroupURI_,
        AsnAgentACDLoginData acdLoginData_)
    {
        u8sAgentURI = new Asn1UTF8String (u8sAgentURI_);
        u8sGroupURI = new Asn1UTF8String (u8sGroupURI_);
        acdLoginData = acdLoginData_;
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentLoginArgument(
        string u8sAgentURI_,
        string u8sGroupURI_)
    {
        u8sAgentURI = new Asn1UTF8String (u8sAgentURI_);
        u8sGroupURI = new Asn1UTF8String (u8sGroupURI_);
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// Both strings are required and are read in this order by Decode, agent first, then group.
    /// </summary>
    public Asn1UTF8String u8sAgentURI;
    public Asn1UTF8String u8sGroupURI;
    /// <summary>
    /// Optional; on the wire it is carried under context-specific tag [0] instead of its own tag,
    /// and null means absent.
    /// </summary>
    public AsnAgentACDLoginData acdLoginData;
    /// <summary>
    /// Holds every component found after the known fields; it is null when there are none, and
    /// Encode writes it back unchanged.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Decode calls this before reading anything, so a reused instance keeps nothing from an
    /// earlier message; if the previous input had acdLoginData and the new one lacks it, the field
    /// ends up null.
    /// </summary>
    public void Init()
    {
        u8sAgentURI = null;
        u8sGroupURI = null;
        acdLoginData = null;
        extElem1 = null;
    }

    //
    // Assumes Asn1BerDecodeBuffer is used
    //
    public override void Decode (
       Asn1BerDecodeBuffer buffer,
       bool explicitTagging,
       int implicitLength)
    {
        //
        // Check explicit tag if indicated
        //
        int total_len = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();
        // Bounds field matching to the sequence's content length; Expired later reports when that
        // content has all been consumed.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder lenHolder = new IntHolder();
        // Class 0, primitive, tag number 12 is the universal ASN.1 UTF8String tag; with no
        // else-free path, a missing first string aborts with Asn1MissingRequiredException.
        if (context.MatchElemTag (0, 0, 12, lenHolder, false))
        {
            u8sAgentURI = new Asn1UTF8String ();
            // The string is decoded with explicitTagging true, so it handles its own tag, and
            // lenHolder supplies the length that was just matched.
            u8sAgentURI.Decode (buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException (buffer);
        // Both required fields carry the same tag, so only position decides which is which: the
        // first UTF8String becomes the agent URI and the second the group URI, and reordering
        // these blocks would silently swap them.
        if (context.MatchElemTag (0, 0, 12, lenHolder, false))
        {
            u8sGroupURI = new Asn1UTF8String ();
            u8sGroupURI.Decode (buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException (buffer);
        // Context-specific constructed tag [0]; because the field is optional there is no else
        // branch. The last argument is true here, unlike the required-field calls, and the child
        // then decodes without reading a tag of its own.
        if (context.MatchElemTag (0x80, Asn1Tag.CONS, 0, lenHolder, true))
        {
            acdLoginData = new AsnAgentACDLoginData ();
            // explicitTagging is false because tag [0] replaces the type's own tag, so only the
            // content length from lenHolder is passed.
            acdLoginData.Decode (buffer, false, lenHolder.mValue);
            // A length of -9999 marks content sent with no length given up front; the
            // end-of-contents marker that closes the [0] element must be read here, or it would be
            // taken as the next component.
            if (lenHolder.mValue == -9999)
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        //
        // Decode extensibility elements if any
        //
        if (context.Expired() == false)
        {
            // The leftover component's tag is checked before anything goes into extElem1. A tag
            // equal to a known field's, such as a third UTF8String, means a root field appeared
            // out of place, and decoding fails.
            Asn1Tag tmpTag = buffer.PeekTag();
            if (tmpTag.Equals(0, 0, 12) || tmpTag.Equals(0x80, Asn1Tag.CONS, 0))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            // Every remaining component, whatever its tag, is appended until the content is
            // exhausted, so elements outside the known fields survive a decode-then-encode round
            // trip.
            while (context.Expired() == false) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        // When this type read its own SEQUENCE header and that header gave length -9999, the
        // closing end-of-contents marker belongs to this level. With implicit tagging, the caller
        // consumes it instead, as in the acdLoginData branch above.
        if (explicitTagging && total_len == -9999)
        {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    //
    // Assumes Asn1BerEncodeBuffer is used
    //
    public override int Encode (
       Asn1BerEncodeBuffer buffer,
       bool explicitTagging)

    {
        // Fields are written last-to-first: extension, then [0], then group, then agent, and each
        // header follows its contents. Output comes out in wire order only because the buffer
        // grows toward its start.
        int totalLength = 0;
        int len;

        if (extElem1 != null)
        {
            len = extElem1.Encode (buffer, false);
            totalLength += len;
        }

        if (acdLoginData != null)
        {
            len = acdLoginData.Encode (buffer, false);
            totalLength += len;
            // len counts only the content of acdLoginData, so the [0] header bytes are added
            // separately; content of 6 bytes gets a two-byte header and totalLength grows by 8.
            totalLength += buffer.EncodeTagAndLength (0x80, Asn1Tag.CONS, 0, len);
        }
        // Required: there is no null check, so an unset group or agent string throws here instead
        // of producing an incomplete sequence.
        len = u8sGroupURI.Encode (buffer, true);
        totalLength += len;
        len = u8sAgentURI.Encode (buffer, true);
        totalLength += len;

        if (explicitTagging)
        {
            // The header covers everything written so far. If the agent and group strings returned
            // 4 and 5 bytes, totalLength is 9, and the SEQUENCE tag plus a one-byte length add 2,
            // so 11 is returned.
            totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    //
    // Print out debugging information for this class.
    //
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        // Prints "name {", then each non-null field one level deeper under its field name, then
        // "}"; a partly filled object therefore prints without errors.
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sAgentURI != null)  u8sAgentURI.Print (_out, "u8sAgentURI", _level + 1);
        if (u8sGroupURI != null)  u8sGroupURI.Print (_out, "u8sGroupURI", _level + 1);
        if (acdLoginData != null) acdLoginData.Print (_out, "acdLoginData", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
        
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

//
// Declarations for AsnAgentLoginRequiredParametersEnum
//
public class AsnAgentLoginRequiredParametersEnum : Asn1Enumerated
{
    /// <summary>
    /// The values are powers of two, but the base Asn1Enumerated holds one value at a time, and
    /// ToString only recognizes these exact numbers.
    /// </summary>
    public const int eAGENTLOGINREQUIRESAGENTID = 1;
    public const int eAGENTLOGINREQUIRESGROUPID = 2;
    public const int eAGENTLOGINREQUIRESPASSWORD = 4;
    public const int eAGENTLOGINREQUIRESDEVICEID = 8;

    public AsnAgentLoginRequiredParametersEnum()
    {
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }
    
    /// <summary>
    /// The value goes to the base unchecked, so any int is accepted, including ones not listed
    /// above.
    /// </summary>
    public AsnAgentLoginRequiredParametersEnum(int value_) : base(value_)
    {
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }
    
    //
    // Assumes Asn1BerDecodeBuffer is used
    //
    public override void Decode (
       Asn1BerDecodeBuffer buffer,
       bool explicitTagging,
       int implicitLength)
    {
        // All decoding, including the optional tag check, is done by the base with the same
        // arguments.
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    //
    // Assumes Asn1BerEncodeBuffer is used
    //
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)

    {
        // The base writes only the content because explicitTagging is false here; the universal
        // ENUMERATED tag is added below when requested. For value 4 that is one content byte plus
        // a two-byte header, returning 3.
        int totalLength = base.Encode (buffer, false);

        if (explicitTagging)
        {
            totalLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalLength);
        }
        return totalLength;
    }

    public override string ToString()
    {
        string s;
        // The value is matched exactly against the four constants and no bit-testing is done.
        switch (mValue)
        {
          case eAGENTLOGINREQUIRESAGENTID:
              s = "eAGENTLOGINREQUIRESAGENTID";
              break;
          case eAGENTLOGINREQUIRESGROUPID:
              s = "eAGENTLOGINREQUIRESGROUPID";
              break;
          case eAGENTLOGINREQUIRESPASSWORD:
              s = "eAGENTLOGINREQUIRESPASSWORD";
              break;
          case eAGENTLOGINREQUIRESDEVICEID:
              s = "eAGENTLOGINREQUIRESDEVICEID";
              break;
          // Any other value lands here, such as 0, or 3, the sum of the agent and group constants.
          default:
              s = "UNDEFINED";
              break;
        }
        return s;
    }

    //
    // Print out debugging information for this class.
    //
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        // Prints one line of the form "name = eAGENTLOGINREQUIRESPASSWORD", with no braces.
        Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString());
    }
}

//
// Declarations for AsnAgentLoginResult
//
public class AsnAgentLoginResult : Asn1Type
{
    /// <summary>
    /// The type has no root fields, so a default instance is complete as it stands and encodes to
    /// empty content.
    /// </summary>
    public AsnAgentLoginResult()
    {
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// The only field; it collects whatever components the sequence contains.
    /// </summary>
    public Asn1OpenExt extElem1;
    
    public void Init()
    {
        extElem1 = null;
    }

    //
    // Assumes Asn1BerDecodeBuffer is used
    //
    public override void Decode (
       Asn1BerDecodeBuffer buffer,
       bool explicitTagging,
       int implicitLength)
    {
        //
        // Check explicit tag if indicated
        //
        int total_len = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder lenHolder = new IntHolder();

        //
        // Decode extensibility elements if any
        //
        if (context.Expired() == false)
        {
            // With no known fields to match, there is no order check: every component in the
            // content goes into extElem1, and empty content leaves it null.
            extElem1 = new Asn1OpenExt();
            while (context.Expired() == false) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        // Consumes the end-of-contents marker when this type's own SEQUENCE header used the -9999
        // length.
        if (explicitTagging && total_len == -9999)
        {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    //
    // Assumes Asn1BerEncodeBuffer is used
    //
    public override int Encode (
       Asn1BerEncodeBuffer buffer,
       bool explicitTagging)

    {
        int totalLength = 0;
        int len;

        if (extElem1 != null)
        {
            len = extElem1.Encode (buffer, false);
            totalLength += len;
        }

        // With extElem1 null, the content is empty, so an explicit encode writes only a SEQUENCE
        // header of length 0 and returns 2.
        if (explicitTagging)
        {
            totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    //
    // Print out debugging information for this class.
    //
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        // Prints "name {" and "}" even when extElem1 is null, so an empty result still shows as an
        // empty block.
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
        
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

//
// Declarations for AsnAgentLogoffArgument
//
public class AsnAgentLogoffArgument : Asn1Type
{
    public AsnAgentLogoffArgument()
    {
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }
    
    /// <summary>
    /// Both strings are required before Encode; unlike the login argument, there is no optional [0]
    /// field.
    /// </summary>
    public AsnAgentLogoffArgument(
        Asn1UTF8String u8sAgentURI_,
        Asn1UTF8String u8sGroupURI_)
    {
        u8sAgentURI = u8sAgentURI_;
        u8sGroupURI = u8sGroupURI_;
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentLogoffArgument(
        string u8sAgentURI_,
        string u8sGroupURI_)
    {
        u8sAgentURI = new Asn1UTF8String (u8sAgentURI_);
        u8sGroupURI = new Asn1UTF8String (u8sGroupURI_);
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// Decode assigns these by position, since both carry the UTF8String tag.
    /// </summary>
    public Asn1UTF8String u8sAgentURI;
    public Asn1UTF8String u8sGroupURI;
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Called first by Decode so that values from an earlier message cannot leak into this one.
    /// </summary>
    public void Init()
    {
        u8sAgentURI = null;
        u8sGroupURI = null;
        extElem1 = null;
    }

    //
    // Assumes Asn1BerDecodeBuffer is used
    //
    public override void Decode (
       Asn1BerDecodeBuffer buffer,
       bool explicitTagging,
       int implicitLength)
    {
        //
        // Check explicit tag if indicated
        //
        int total_len = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder lenHolder = new IntHolder();
        if (context.MatchElemTag (0, 0, 12, lenHolder, false))
        {
            u8sAgentURI = new Asn1UTF8String ();
            u8sAgentURI.Decode (buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException (buffer);
        // The second UTF8String always becomes the group URI; if it is missing, decoding fails
        // even though the agent URI was read.
        if (context.MatchElemTag (0, 0, 12, lenHolder, false))
        {
            u8sGroupURI = new Asn1UTF8String ();
            u8sGroupURI.Decode (buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException (buffer);

        //
        // Decode extensibility elements if any
        //
        if (context.Expired() == false)
        {
            Asn1Tag tmpTag = buffer.PeekTag();
            // Only the UTF8String tag is checked because it is the sole root tag; a third string
            // after the two required ones throws.
            if (tmpTag.Equals(0, 0, 12))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (context.Expired() == false) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        if (explicitTagging && total_len == -9999)
        {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    //
    // Assumes Asn1BerEncodeBuffer is used
    //
    public override int Encode (
       Asn1BerEncodeBuffer buffer,
       bool explicitTagging)

    {
        int totalLength = 0;
        int len;

        if (extElem1 != null)
        {
            len = extElem1.Encode (buffer, false);
            totalLength += len;
        }
        // Group is written before agent so that agent comes first on the wire, matching the order
        // Decode expects.
        len = u8sGroupURI.Encode (buffer, true);
        totalLength += len;
        len = u8sAgentURI.Encode (buffer, true);
        totalLength += len;

        if (explicitTagging)
        {
            totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    //
    // Print out debugging information for this class.
    //
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sAgentURI != null)  u8sAgentURI.Print (_out, "u8sAgentURI", _level + 1);
        if (u8sGroupURI != null)  u8sGroupURI.Print (_out, "u8sGroupURI", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
        
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

//
// Declarations for AsnAgentLogoffResult
//
public class AsnAgentLogoffResult : Asn1Type
{
    /// <summary>
    /// Has the same shape as the login result: no root fields, only an extension holder.
    /// </summary>
    public AsnAgentLogoffResult()
    {
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public Asn1OpenExt extElem1;
    
    public void Init()
    {
        extElem1 = null;
    }

    //
    // Assumes Asn1BerDecodeBuffer is used
    //
    public override void Decode (
       Asn1BerDecodeBuffer buffer,
       bool explicitTagging,
       int implicitLength)
    {
        //
        // Check explicit tag if indicated
        //
        int total_len = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder lenHolder = new IntHolder();

        //
        // Decode extensibility elements if any
        //
        if (context.Expired() == false)
        {
            // Every component present goes into extElem1, and none is rejected for its tag.
            extElem1 = new Asn1OpenExt();
            while (context.Expired() == false) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        if (explicitTagging && total_len == -9999)
        {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    //
    // Assumes Asn1BerEncodeBuffer is used
    //
    public override int Encode (
                                Asn1BerEncodeBuffer buffer,
                                bool explicitTagging)
    {
        int totalLength = 0;

        // len is scoped to this block because extElem1 is the only thing written.
        if (extElem1 != null)
        {
            int len = extElem1.Encode (buffer, false);
            totalLength += len;
        }

        if (explicitTagging)
        {
            totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    //
    // Print out debugging information for this class.
    //
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
        
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

//
// Declarations for AsnAgentMonitorStartArgument
//
public class AsnAgentMonitorStartArgument : Asn1Type
{
    /// <summary>
    /// Leaves u8sAgentURI null, and Encode would throw on it; Decode sets it from input.
    /// </summary>
    public AsnAgentMonitorStartArgument()
    {
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }
    
    public AsnAgentMonitorStartArgument(
        Asn1UTF8String u8sAgentURI_)
    {
        // The given object is stored by reference, and no copy is made here.
        u8sAgentURI = u8sAgentURI_;
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentMonitorStartArgument(
        string u8sAgentURI_)
    {
        u8sAgentURI = new Asn1UTF8String (u8sAgentURI_);
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public Asn1UTF8String u8sAgentURI;
    public Asn1OpenExt extElem1;

    public void Init()
    {
        u8sAgentURI = null;
        extElem1 = null;
    }

    //
    // Assumes Asn1BerDecodeBuffer is used
    //
    public override void Decode (
       Asn1BerDecodeBuffer buffer,
       bool explicitTagging,
       int implicitLength)
    {
        //
        // Check explicit tag if indicated
        //
        int total_len = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder lenHolder = new IntHolder();
        // The single required field; content that does not begin with a UTF8String fails with
        // Asn1MissingRequiredException.
        if (context.MatchElemTag (0, 0, 12, lenHolder, false))
        {
            u8sAgentURI = new Asn1UTF8String ();
            u8sAgentURI.Decode (buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException (buffer);

        //
        // Decode extensibility elements if any
        //
        if (context.Expired() == false)
        {
            Asn1Tag tmpTag = buffer.PeekTag();
            // A second UTF8String after the required one is treated as out of order rather than as
            // an extension.
            if (tmpTag.Equals(0, 0, 12))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (context.Expired() == false) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        if (explicitTagging && total_len == -9999)
        {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    //
    // Assumes Asn1BerEncodeBuffer is used
    //
    public override int Encode (
       Asn1BerEncodeBuffer buffer,
       bool explicitTagging)

    {
        int totalLength = 0;
        int len;

        if (extElem1 != null)
        {
            len = extElem1.Encode (buffer, false);
            totalLength += len;
        }
        // The agent URI is written after the extension so that it precedes the extension on the
        // wire.
        len = u8sAgentURI.Encode (buffer, true);
        totalLength += len;

        if (explicitTagging)
        {
            totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    //
    // Print out debugging information for this class.
    //
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sAgentURI != null)  u8sAgentURI.Print (_out, "u8sAgentURI", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
        
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

//
// Declarations for AsnAgentMonitorStartResult
//
public class AsnAgentMonitorStartResult : Asn1Type
{
    public AsnAgentMonitorStartResult()
    {
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }
    
    /// <summary>
    /// Both fields are required; Encode dereferences each without a null check.
    /// </summary>
    public AsnAgentMonitorStartResult(
        Asn1UTF8String u8sMonitorCrossRefID_,
        AsnAgentGroupInfoList listGroups_)
    {
        u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
        listGroups = listGroups_;
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentMonitorStartResult(
        string u8sMonitorCrossRefID_,
        AsnAgentGroupInfoList listGroups_)
    {
        u8sMonitorCrossRefID = new Asn1UTF8String (u8sMonitorCrossRefID_);
        listGroups = listGroups_;
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public Asn1UTF8String u8sMonitorCrossRefID;
    public AsnAgentGroupInfoList listGroups;
    public Asn1OpenExt extElem1;

    public void Init()
    {
        u8sMonitorCrossRefID = null;
        listGroups = null;
        extElem1 = null;
    }

    //
    // Assumes Asn1BerDecodeBuffer is used
    //
    public override void Decode (
       Asn1BerDecodeBuffer buffer,
       bool explicitTagging,
       int implicitLength)
    {
        //
        // Check explicit tag if indicated
        //
        int total_len = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder lenHolder = new IntHolder();
        if (context.MatchElemTag (0, 0, 12, lenHolder, false))
        {
            u8sMonitorCrossRefID = new Asn1UTF8String ();
            u8sMonitorCrossRefID.Decode (buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException (buffer);
        // Class 0, constructed, tag number 16 is the universal SEQUENCE tag; the list is asked to
        // decode with explicitTagging true and the matched length.
        if (context.MatchElemTag (0, Asn1Tag.CONS, 16, lenHolder, false))
        {
            listGroups = new AsnAgentGroupInfoList ();
            listGroups.Decode (buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException (buffer);

        //
        // Decode extensibility elements if any
        //
        if (context.Expired() == false)
        {
            Asn1Tag tmpTag = buffer.PeekTag();
            // Either root tag showing up after the two required fields is rejected as a
            // sequence-order error, and is not taken as an extension.
            if (tmpTag.Equals(0, 0, 12) || tmpTag.Equals(0, Asn1Tag.CONS, 16))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (context.Expired() == false) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        if (explicitTagging && total_len == -9999)
        {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    //
    // Assumes Asn1BerEncodeBuffer is used
    //
    public override int Encode (
       Asn1BerEncodeBuffer buffer,
       bool explicitTagging)

    {
        int totalLength = 0;
        int len;

        if (extElem1 != null)
        {
            len = extElem1.Encode (buffer, false);
            totalLength += len;
        }
        // The list is written before the cross-reference ID so that the ID comes first on the
        // wire; a null list throws here.
        len = listGroups.Encode (buffer, true);
        totalLength += len;
        len = u8sMonitorCrossRefID.Encode (buffer, true);
        totalLength += len;

        if (explicitTagging)
        {
            totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    //
    // Print out debugging information for this class.
    //
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        // Fields are printed in decode order, ID first, then the list at the next indent level.
        if (u8sMonitorCrossRefID != null)  u8sMonitorCrossRefID.Print (_out, "u8sMonitorCrossRefID", _level + 1);
        if (listGroups != null) listGroups.Print (_out, "listGroups", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
        
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

//
// Declarations for AsnAgentMonitorStopArgument
//
public class AsnAgentMonitorStopArgument : Asn1Type
{
    public AsnAgentMonitorStopArgument()
    {
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }
    
    /// <summary>
    /// Setting the one required field through this constructor makes the object ready for Encode.
    /// </summary>
    public AsnAgentMonitorStopArgument(
        Asn1UTF8String u8sMonitorCrossRefID_)
    {
        u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentMonitorStopArgument(
        string u8sMonitorCrossRefID_)
    {
        u8sMonitorCrossRefID = new Asn1UTF8String (u8sMonitorCrossRefID_);
        SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public Asn1UTF8String u8sMonitorCrossRefID;
    public Asn1OpenExt extElem1;

    public void Init()
    {
        u8sMonitorCrossRefID = null;
        extElem1 = null;
    }

    //
    // Assumes Asn1BerDecodeBuffer is used
    //
    public override void Decode (
       Asn1BerDecodeBuffer buffer,
       bool explicitTagging,
       int implicitLength)
    {
        //
        // Check explicit tag if indicated
        //
        int total_len = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder lenHolder = new IntHolder();
        // A UTF8String must open the content, or decoding aborts before any extension is read.
        if (context.MatchElemTag (0, 0, 12, lenHolder, false))
        {
            u8sMonitorCrossRefID = new Asn1UTF8String ();
            u8sMonitorCrossRefID.Decode (buffer, true, lenHolder.mValue);
        } else throw new Asn1MissingRequiredException (buffer);

        //
        // Decode extensibility elements if any
        //
        if (context.Expired() == false)
        {
            Asn1Tag tmpTag = buffer.PeekTag();
            // A repeated UTF8String is rejected; any other tag starts the extension list.
            if (tmpTag.Equals(0, 0, 12))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (context.Expired() == false) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        if (explicitTagging && total_len == -9999)
        {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    //
    // Assumes Asn1BerEncodeBuffer is used
    //
    public override int Encode (
       Asn1BerEncodeBuffer buffer,
       bool explicitTagging)

    {
        int totalLength = 0;
        int len;

        if (extElem1 != null)
        {
            len = extElem1.Encode (buffer, false);
            totalLength += len;
        }
        // The ID is written after the extension, which places it first in the encoded content.
        len = u8sMonitorCrossRefID.Encode (buffer, true);
        totalLength += len;

        if (explicitTagging)
        {
            totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    //
    // Print out debugging information for this class.
    //
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        // Uses the same block layout as the other sequence types, skipping null fields.
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sMonitorCrossRefID != null)  u8sMonitorCrossRefID.Print (_out, "u8sMonitorCrossRefID", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
        
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
