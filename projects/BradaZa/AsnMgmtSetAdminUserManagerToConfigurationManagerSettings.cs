/*
 * Defines BER encoders and decoders for several management request and reply messages. Each
 * message is an extensible ASN.1 SEQUENCE with one or two required root components, followed by
 * any unknown extension components. Decode reads the SEQUENCE header, or takes a length from the
 * caller, clears every field with Init, decodes the root components in declared order, and gathers
 * whatever is left inside the length into extElem1. Encode writes the same parts in reverse order,
 * extension first, and returns the byte count it added so callers can sum lengths. Print writes a
 * brace-nested text dump that skips null fields.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using System.Security.Cryptography;
using System.IO;

namespace BradaZa {
/// <summary>
/// Argument message whose only root component is a settings value carried as a universal SEQUENCE;
/// decoding fails when that component is absent.
/// </summary>
[ComVisible(false)]
public class AsnMgmtSetAdminUserManagerSettingsArgument: Asn1Type {

/// <summary>
/// Required root component. Decode always replaces it, and Encode dereferences it without a null
/// check, so it must be set before encoding.
/// </summary>
public AsnMgmtAdminUserManagerSettings settings;

/// <summary>
/// Holds every component found after the root components during Decode, so a peer that adds fields
/// does not break this decoder. It is null when none were present, and Encode writes it back out as
/// it stands.
/// </summary>
public Asn1OpenExt extElem1;
    public AsnMgmtSetAdminUserManagerSettingsArgument()
{
    // Each constructor, including the parameterless one used before Decode, passes the shared
    // runtime key from _UC_Server_Access_Protocol_ManagementValues to SetKey.
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public AsnMgmtSetAdminUserManagerSettingsArgument(AsnMgmtAdminUserManagerSettings settings_)
{
settings = settings_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

    /// <summary>
    /// Resets all fields to null so a reused instance never keeps values from a previous decode;
    /// Decode calls it before reading any component.
    /// </summary>
    public void Init()
    {
		settings = null;
		extElem1 = null;
    }

    /// <summary>
    /// When explicitTagging is true, the SEQUENCE tag and length are read from the buffer here.
    /// Otherwise the caller has already consumed the tag and passes the content length in
    /// implicitLength, which may be the indefinite-length marker.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    { 
        int totalLength, elemLength=0; 

        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;

        // Clearing happens after the header is matched, so a header mismatch leaves the previous
        // field values in place.
        Init();
		{
			// The context limits reading to totalLength bytes, or to the end-of-contents marker
			// for indefinite length; Expired below tests against that limit.
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

// The tag triple is class, form and number: universal class 0, constructed form 32 and number 16
// is the SEQUENCE tag, byte 0x30. On a match, lenHolder receives the component's content length,
// which is passed on so the nested decode stays inside it.
if (lcxt.MatchElemTag(0, 32, 16, lenHolder)) {
			settings = new AsnMgmtAdminUserManagerSettings();
			settings.Decode(buffer, true, lenHolder.mValue);
		}
    else{
			// The root component is mandatory, so any other first tag, or empty content, aborts
			// the whole decode.
			throw new Asn1MissingRequiredException(buffer);
		}

        // Check for extension elements
        if (!lcxt.Expired())
		{
			// PeekTag reads the next tag without consuming it, so DecodeComponent can still read
			// it if it is accepted as an extension.
			Asn1Tag nextTag = buffer.PeekTag();
            // A second SEQUENCE-tagged element here is treated as a repeated root component and
            // rejected instead of being swallowed into extElem1.
            if (nextTag.Equals(0, 32, 16))
			{
				throw new Asn1SeqOrderException();
			}
			// Every remaining element up to the end of the context is kept as an opaque component,
			// in arrival order.
			extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) extElem1.DecodeComponent(buffer);

		} else extElem1 = null;
		}

        // With indefinite-length encoding the content ends with an end-of-contents marker (two
        // zero bytes). It must be consumed here so the outer decoder resumes at the next element.
        if (explicitTagging && totalLength == Asn1BerConstants.ASN_INDEFINITE_LEN)
            MatchTag(buffer, Asn1Tag.EOC);

    }

    /// <summary>
    /// Returns the number of bytes written. The SEQUENCE header is included only when
    /// explicitTagging is true; with false, the caller writes its own tag around the content.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    { 
        int totalLength=0, elemLength;

        // Parts are encoded last-to-first because the BER encode buffer fills from its end toward
        // its start. Writing the extension first therefore places it after the root component on
        // the wire, which is the order Decode reads.
        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }

        // Passing true makes the nested value write its own SEQUENCE tag and length, which is what
        // Decode's MatchElemTag expects to find.
        elemLength = settings.Encode(buffer, true);
        totalLength += elemLength;

        if (explicitTagging) {
            // Example: settings encoding to 10 bytes with no extension give totalLength 10. The
            // tag 0x30 and a one-byte short-form length 0x0A add 2, so Encode returns 12. Content
            // of 128 bytes or more needs a longer length field, and the returned count grows
            // accordingly.
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return(totalLength);
    }		

    /// <summary>
    /// Writes the opening line at _level, children at _level + 1 and the closing brace at _level.
    /// Null fields, such as those left after a failed decode, are omitted.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        if (settings != null) {
            settings.Print(_out, "settings", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }

    }
/// <summary>
/// Reply carrying one required INTEGER root component, the last error code, plus optional
/// extensions, with the same decode and encode flow as the argument classes.
/// </summary>
[ComVisible(false)]
public class AsnMgmtSetAdminUserManagerSettingsResult: Asn1Type {

public Asn1Integer iLastErrorCode;

public Asn1OpenExt extElem1;
    public AsnMgmtSetAdminUserManagerSettingsResult()
{
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public AsnMgmtSetAdminUserManagerSettingsResult(Asn1Integer iLastErrorCode_)
{
iLastErrorCode = iLastErrorCode_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

/// <summary>
/// Convenience overload that wraps a plain long in a new Asn1Integer before storing it.
/// </summary>
public AsnMgmtSetAdminUserManagerSettingsResult(long iLastErrorCode_)
{
iLastErrorCode = new Asn1Integer(iLastErrorCode_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

    /// <summary>
    /// Clears both fields; Decode calls this before matching any component.
    /// </summary>
    public void Init()
    {
		iLastErrorCode = null;
		extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    { 
        int totalLength, elemLength=0; 

        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;

        Init();
		{
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

// Universal class, primitive form and number 2 is the INTEGER tag, byte 0x02. Unlike the settings
// arguments, this root component is not a SEQUENCE.
if (lcxt.MatchElemTag(0, 0, 2, lenHolder)) {
			iLastErrorCode = new Asn1Integer();
			iLastErrorCode.Decode(buffer, true, lenHolder.mValue);
		}
    else{
			// A reply without the error code, or with another type in its place, is rejected
			// outright.
			throw new Asn1MissingRequiredException(buffer);
		}

        // Check for extension elements
        if (!lcxt.Expired())
		{
			Asn1Tag nextTag = buffer.PeekTag();
            // An extra INTEGER at this point is treated as a duplicated error code and rejected;
            // any other tag starts the extension list.
            if (nextTag.Equals(0, 0, 2))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) extElem1.DecodeComponent(buffer);

		} else extElem1 = null;
		}

        if (explicitTagging && totalLength == Asn1BerConstants.ASN_INDEFINITE_LEN)
            MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    { 
        int totalLength=0, elemLength;

        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }

        // Example: an error code of 0 encodes as 02 01 00, three bytes. With explicit tagging the
        // SEQUENCE header 30 03 adds two more, so Encode returns 5.
        elemLength = iLastErrorCode.Encode(buffer, true);
        totalLength += elemLength;

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return(totalLength);
    }		

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        // The error code is printed only when set, so a freshly constructed reply prints just its
        // braces.
        if (iLastErrorCode != null) {
            iLastErrorCode.Print(_out, "iLastErrorCode", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }

    }
/// <summary>
/// Argument carrying binary transfer storage settings as its single required SEQUENCE component.
/// </summary>
[ComVisible(false)]
public class AsnMgmtSetBinaryTransferSettingsArgument: Asn1Type {

public AsnBinaryTransferStorageSettings storageSettings;

public Asn1OpenExt extElem1;
    public AsnMgmtSetBinaryTransferSettingsArgument()
{
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public AsnMgmtSetBinaryTransferSettingsArgument(AsnBinaryTransferStorageSettings storageSettings_)
{
storageSettings = storageSettings_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

    public void Init()
    {
		storageSettings = null;
		extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    { 
        int totalLength, elemLength=0; 

        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;

        Init();
		{
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

// The storage settings must be the first element inside the sequence; anything else raises
// Asn1MissingRequiredException.
if (lcxt.MatchElemTag(0, 32, 16, lenHolder)) {
			storageSettings = new AsnBinaryTransferStorageSettings();
			storageSettings.Decode(buffer, true, lenHolder.mValue);
		}
    else{
			throw new Asn1MissingRequiredException(buffer);
		}

        // Check for extension elements
        if (!lcxt.Expired())
		{
			Asn1Tag nextTag = buffer.PeekTag();
            // A second SEQUENCE here is rejected as out of order, so extensions can never begin
            // with a SEQUENCE-tagged element in this message.
            if (nextTag.Equals(0, 32, 16))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) extElem1.DecodeComponent(buffer);

		} else extElem1 = null;
		}

        if (explicitTagging && totalLength == Asn1BerConstants.ASN_INDEFINITE_LEN)
            MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    { 
        int totalLength=0, elemLength;

        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }

        // storageSettings must be non-null here, because it is encoded without a check.
        elemLength = storageSettings.Encode(buffer, true);
        totalLength += elemLength;

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return(totalLength);
    }		

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        if (storageSettings != null) {
            storageSettings.Print(_out, "storageSettings", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }

    }
/// <summary>
/// Reply holding a list of computer names as a UTF8StringList, which is decoded and encoded as a
/// nested SEQUENCE.
/// </summary>
[ComVisible(false)]
public class AsnMgmtSetBinaryTransferSettingsResult: Asn1Type {

public UTF8StringList u8slistComputers;

public Asn1OpenExt extElem1;
    public AsnMgmtSetBinaryTransferSettingsResult()
{
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

/// <summary>
/// Stores the given list reference directly, so later changes to that list are seen by Encode.
/// </summary>
public AsnMgmtSetBinaryTransferSettingsResult(UTF8StringList u8slistComputers_)
{
u8slistComputers = u8slistComputers_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}


    public void Init()
    {
		u8slistComputers = null;
		extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    { 
        int totalLength, elemLength=0; 

        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;

        Init();
		{
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

// The list must be present even when it holds no entries; an absent list raises
// Asn1MissingRequiredException.
if (lcxt.MatchElemTag(0, 32, 16, lenHolder)) {
			u8slistComputers = new UTF8StringList();
			u8slistComputers.Decode(buffer, true, lenHolder.mValue);
		}
    else{
			throw new Asn1MissingRequiredException(buffer);
		}

        // Check for extension elements
        if (!lcxt.Expired())
		{
			Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0, 32, 16))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) extElem1.DecodeComponent(buffer);

		} else extElem1 = null;
		}

        if (explicitTagging && totalLength == Asn1BerConstants.ASN_INDEFINITE_LEN)
            MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    { 
        int totalLength=0, elemLength;

        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }

        // The list writes its own tag and length; the count it returns is added to the extension
        // bytes written just before.
        elemLength = u8slistComputers.Encode(buffer, true);
        totalLength += elemLength;

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return(totalLength);
    }		

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        if (u8slistComputers != null) {
            u8slistComputers.Print(_out, "u8slistComputers", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }

    }
/// <summary>
/// Argument carrying call recorder settings as its single required SEQUENCE component.
/// </summary>
[ComVisible(false)]
public class AsnMgmtSetCallRecorderSettingsArgument: Asn1Type {

public AsnCallRecorderSettings settings;

public Asn1OpenExt extElem1;
    public AsnMgmtSetCallRecorderSettingsArgument()
{
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public AsnMgmtSetCallRecorderSettingsArgument(AsnCallRecorderSettings settings_)
{
settings = settings_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

    public void Init()
    {
		settings = null;
		extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    { 
        int totalLength, elemLength=0; 

        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;

        Init();
		{
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

// Same positional rule as the other settings arguments: the settings SEQUENCE must come first.
if (lcxt.MatchElemTag(0, 32, 16, lenHolder)) {
			settings = new AsnCallRecorderSettings();
			settings.Decode(buffer, true, lenHolder.mValue);
		}
    else{
			throw new Asn1MissingRequiredException(buffer);
		}

        // Check for extension elements
        if (!lcxt.Expired())
		{
			Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0, 32, 16))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) extElem1.DecodeComponent(buffer);

		} else extElem1 = null;
		}

        if (explicitTagging && totalLength == Asn1BerConstants.ASN_INDEFINITE_LEN)
            MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    { 
        int totalLength=0, elemLength;

        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }

        // Encoded after any extension, so on the wire the settings precede the extension
        // components.
        elemLength = settings.Encode(buffer, true);
        totalLength += elemLength;

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return(totalLength);
    }		

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        if (settings != null) {
            settings.Print(_out, "settings", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }

    }
/// <summary>
/// Argument wrapping one settings SEQUENCE, with the same decode and encode rules as the other
/// settings arguments.
/// </summary>
[ComVisible(false)]
public class AsnMgmtSetChatGPTSettingsArgument: Asn1Type {

public AsnChatGPTSettings settings;

public Asn1OpenExt extElem1;
    public AsnMgmtSetChatGPTSettingsArgument()
{
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public AsnMgmtSetChatGPTSettingsArgument(AsnChatGPTSettings settings_)
{
settings = settings_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

    public void Init()
    {
		settings = null;
		extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    { 
        int totalLength, elemLength=0; 

        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;

        Init();
		{
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

// The nested decode receives the matched content length, so a malformed inner value cannot read
// into the extension area.
if (lcxt.MatchElemTag(0, 32, 16, lenHolder)) {
			settings = new AsnChatGPTSettings();
			settings.Decode(buffer, true, lenHolder.mValue);
		}
    else{
			throw new Asn1MissingRequiredException(buffer);
		}

        // Check for extension elements
        if (!lcxt.Expired())
		{
			Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0, 32, 16))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) extElem1.DecodeComponent(buffer);

		} else extElem1 = null;
		}

        if (explicitTagging && totalLength == Asn1BerConstants.ASN_INDEFINITE_LEN)
            MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    { 
        int totalLength=0, elemLength;

        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }

        elemLength = settings.Encode(buffer, true);
        totalLength += elemLength;

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return(totalLength);
    }		

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        if (settings != null) {
            settings.Print(_out, "settings", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }

    }
/// <summary>
/// Argument with two ordered root components, an INTEGER command followed by a profile SEQUENCE;
/// both are required.
/// </summary>
[ComVisible(false)]
public class AsnMgmtSetClientInstallProfileArgument: Asn1Type {

public Asn1Integer iACICommand;

public AsnMgmtClientInstallProfileData profileData;

public Asn1OpenExt extElem1;
    public AsnMgmtSetClientInstallProfileArgument()
{
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public AsnMgmtSetClientInstallProfileArgument(Asn1Integer iACICommand_, AsnMgmtClientInstallProfileData profileData_)
{
iACICommand = iACICommand_;
profileData = profileData_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

/// <summary>
/// Overload that wraps a plain long command value in a new Asn1Integer.
/// </summary>
public AsnMgmtSetClientInstallProfileArgument(long iACICommand_, AsnMgmtClientInstallProfileData profileData_)
{
iACICommand = new Asn1Integer(iACICommand_);
profileData = profileData_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

    /// <summary>
    /// Clears all three fields so a failed decode never leaves a mix of old and new values.
    /// </summary>
    public void Init()
    {
		iACICommand = null;
		profileData = null;
		extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    { 
        int totalLength, elemLength=0; 

        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;

        Init();
		{
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

// The INTEGER must come first because SEQUENCE components are positional; a profile appearing
// first fails here with Asn1MissingRequiredException.
if (lcxt.MatchElemTag(0, 0, 2, lenHolder)) {
			iACICommand = new Asn1Integer();
			iACICommand.Decode(buffer, true, lenHolder.mValue);
		}
    else{
			throw new Asn1MissingRequiredException(buffer);
		}
// lenHolder is reused; this match overwrites it before profileData reads the length.
if (lcxt.MatchElemTag(0, 32, 16, lenHolder)) {
			profileData = new AsnMgmtClientInstallProfileData();
			profileData.Decode(buffer, true, lenHolder.mValue);
		}
    else{
			throw new Asn1MissingRequiredException(buffer);
		}

        // Check for extension elements
        if (!lcxt.Expired())
		{
			Asn1Tag nextTag = buffer.PeekTag();
            // Either root tag after both components marks a repeated or out-of-order root element,
            // so both tags are checked before any extension is accepted.
            if (nextTag.Equals(0, 0, 2) || nextTag.Equals(0, 32, 16))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) extElem1.DecodeComponent(buffer);

		} else extElem1 = null;
		}

        if (explicitTagging && totalLength == Asn1BerConstants.ASN_INDEFINITE_LEN)
            MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    { 
        int totalLength=0, elemLength;

        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }

        // Because the buffer fills backwards, profileData is encoded before iACICommand so that
        // the command precedes the profile on the wire, as Decode requires. Swapping these two
        // calls would produce messages this class cannot decode.
        elemLength = profileData.Encode(buffer, true);
        totalLength += elemLength;

        elemLength = iACICommand.Encode(buffer, true);
        totalLength += elemLength;

        if (explicitTagging) {
            // The header length covers the extension, profile and command bytes summed so far.
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return(totalLength);
    }		

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        // Fields print in wire order: command, then profile, then extensions.
        if (iACICommand != null) {
            iACICommand.Print(_out, "iACICommand", _level + 1);
        }

        if (profileData != null) {
            profileData.Print(_out, "profileData", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }

    }
/// <summary>
/// Argument carrying configuration manager settings as its single required SEQUENCE component.
/// </summary>
[ComVisible(false)]
public class AsnMgmtSetConfigurationManagerSettingsArgument: Asn1Type {

public AsnMgmtConfigurationManagerSettings settings;

public Asn1OpenExt extElem1;
    public AsnMgmtSetConfigurationManagerSettingsArgument()
{
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public AsnMgmtSetConfigurationManagerSettingsArgument(AsnMgmtConfigurationManagerSettings settings_)
{
settings = settings_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

    public void Init()
    {
		settings = null;
		extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    { 
        int totalLength, elemLength=0; 

        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;

        Init();
		{
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

// The settings SEQUENCE must be the first element; a missing or differently tagged first element
// ends the decode with an exception.
if (lcxt.MatchElemTag(0, 32, 16, lenHolder)) {
			settings = new AsnMgmtConfigurationManagerSettings();
			settings.Decode(buffer, true, lenHolder.mValue);
		}
    else{
			throw new Asn1MissingRequiredException(buffer);
		}

        // Check for extension elements
        if (!lcxt.Expired())
		{
			Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0, 32, 16))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) extElem1.DecodeComponent(buffer);

		} else extElem1 = null;
		}

        if (explicitTagging && totalLength == Asn1BerConstants.ASN_INDEFINITE_LEN)
            MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    { 
        int totalLength=0, elemLength;

        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }

        // settings must be assigned, through the constructor or by Decode, before this call.
        elemLength = settings.Encode(buffer, true);
        totalLength += elemLength;

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return(totalLength);
    }		

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        // Nested values print one level deeper than this message's braces.
        if (settings != null) {
            settings.Print(_out, "settings", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }

    }
}
