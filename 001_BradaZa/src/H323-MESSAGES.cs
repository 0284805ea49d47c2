/*
 * Defines BER encoders and decoders for four ASN.1 SEQUENCE argument types and one two-value
 * enumeration. Every constructor tags the instance with the same runtime key through SetKey.
 * Decode reads the required fields in declared order and throws when one is missing. It then
 * stores any remaining elements of the sequence as an open extension, unless the next tag matches
 * a known field type. Encode writes the extension first and then the fields from last to first,
 * and adds the SEQUENCE header last, so the encode buffer must build its output from the end
 * backward for the fields to come out in declared order. Print writes an indented tree of the
 * fields that are not null.
 */
namespace BradaZa
{
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// A SEQUENCE of two UTF8 strings and an integer, all required and in this order, optionally
/// followed by extension elements.
/// </summary>
public class AsnCtiNotifyLineActiveAddressChangedArgument : Asn1Type
{
	public Asn1UTF8String u8sMonitorCrossRefID;
	public Asn1UTF8String u8sLinePhoneNumber;
	public Asn1Integer iAddressID;

	/// <summary>
	/// Holds any unrecognised elements that follow the known fields. It stays null when there are
	/// none, and Encode then writes nothing for it.
	/// </summary>
	public Asn1OpenExt extElem1 = null;

	/// <summary>
	/// Leaves every field null. The caller must assign all three required fields before calling
	/// Encode, which dereferences them without checking.
	/// </summary>
	public AsnCtiNotifyLineActiveAddressChangedArgument() {
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiNotifyLineActiveAddressChangedArgument(
		Asn1UTF8String u8sMonitorCrossRefID_,
		Asn1UTF8String u8sLinePhoneNumber_,
		Asn1Integer iAddressID_
	) {
		u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		u8sLinePhoneNumber = u8sLinePhoneNumber_;
		iAddressID = iAddressID_;
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// Wraps plain .NET values in their ASN.1 types, so callers need not build the Asn1 objects
	/// themselves.
	/// </summary>
	public AsnCtiNotifyLineActiveAddressChangedArgument(
		String u8sMonitorCrossRefID_,
		String u8sLinePhoneNumber_,
		long iAddressID_
	) {
		u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		iAddressID = new Asn1Integer(iAddressID_);
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// Decode calls this first, so an instance reused for a second message keeps nothing from the
	/// first, such as an extension that the new message lacks.
	/// </summary>
	public void Init()
	{
		u8sMonitorCrossRefID = null;
		u8sLinePhoneNumber = null;
		iAddressID = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		// With explicit tagging, the outer SEQUENCE tag is matched here and its length is read.
		// Otherwise the caller has already consumed the tag and passes the length in. Either value
		// may be INDEFINITE_LENGTH, which is handled at the end of the method.
		int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		// The context counts the bytes consumed against total_len, so Expired reports when no more
		// components belong to this sequence.
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);

		// MatchElemTag fills this holder with each matched element's length, and the same holder
		// is reused for every field.
		IntHolder lenHolder1 = new IntHolder();

        // Universal tag 0x0C is UTF8String. If the next element has any other tag, the required
        // field is absent and decoding stops with an exception.
        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C, lenHolder1, false))
        {
			u8sMonitorCrossRefID = new Asn1UTF8String();
            u8sMonitorCrossRefID.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C, lenHolder1, false))
        {
			u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        // Universal tag 0x02 is INTEGER.
        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x02, lenHolder1, false))
        {
			iAddressID = new Asn1Integer();
            iAddressID.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        // Bytes left after the required fields are treated as extensions. A leading tag that
        // matches one of the known field types means a repeated or misplaced field rather than an
        // extension, so the sequence-order exception is raised. Everything else is read element by
        // element until the sequence length is used up.
        if (!context.Expired())
        {
            Asn1Tag peek_tmp;
            peek_tmp = buffer.PeekTag();
            if ((peek_tmp.Equals((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C)) ||
                (peek_tmp.Equals((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x02)))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) { extElem1.DecodeComponent (buffer); }
        }
        else extElem1 = null;

		// An indefinite-length sequence ends with an end-of-contents marker. It must be consumed
		// here so that the buffer is positioned after this value for whatever is decoded next.
		if (explicitTagging && total_len == Asn1Type.INDEFINITE_LENGTH)
		        MatchTag(buffer, Asn1Tag.EOC);
	}

	/// <summary>
	/// Returns the number of bytes written. The order of the steps below is the reverse of Decode,
	/// and it must stay that way for the output to match the field order.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
	    int total_len = 0, tmplen;

        if (extElem1 != null)
        {
            // False is passed because the stored extension elements already carry their own tags
            // and lengths.
            tmplen = extElem1.Encode (buffer, false);
            total_len += tmplen;
        }

        tmplen = iAddressID.Encode (buffer, true);
        total_len += tmplen;

        tmplen = u8sLinePhoneNumber.Encode (buffer, true);
        total_len += tmplen;

        tmplen = u8sMonitorCrossRefID.Encode (buffer, true);
        total_len += tmplen;

        if (explicitTagging)
        {
            // The header length is added to the content length. For example, 20 bytes of content
            // get a one-byte SEQUENCE tag and a one-byte short-form length, so the method returns
            // 22.
            total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
        }

        return total_len;
    }

	/// <summary>
	/// Null fields are skipped, so an object from a failed or partial decode still prints. Nested
	/// values are written one indentation level deeper than the braces.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
	    Indent (_out, _level);
	    _out.WriteLine(_varName + " {");

        if (u8sMonitorCrossRefID != null) u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
        if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
        if (iAddressID != null) iAddressID.Print(_out, "iAddressID", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine("}");
	}
}



/// <summary>
/// A SEQUENCE of two UTF8 strings, an enumerated value and a nested constructed SEQUENCE, all
/// required, followed by optional extensions.
/// </summary>
public class AsnCtiNotifyLineAddRemoveArgument : Asn1Type
{
	public Asn1UTF8String u8sLineMonitorCrossRefID;
	public Asn1UTF8String u8sLinePhoneNumber;
	public AsnCtiNotifyLineAddRemoveArgument_addremove addremove;
	public AsnCtiLineInfo lineInfo;

	/// <summary>
	/// Null unless Decode finds trailing elements that do not share a tag with any known field.
	/// </summary>
	public Asn1OpenExt extElem1 = null;

	public AsnCtiNotifyLineAddRemoveArgument() {
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiNotifyLineAddRemoveArgument(
		Asn1UTF8String u8sLineMonitorCrossRefID_,
		Asn1UTF8String u8sLinePhoneNumber_,
		AsnCtiNotifyLineAddRemoveArgument_addremove addremove_,
		AsnCtiLineInfo lineInfo_
	) {
		u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
		u8sLinePhoneNumber = u8sLinePhoneNumber_;
		addremove = addremove_;
		lineInfo = lineInfo_;
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// The int is wrapped in the enumeration type without any range check. A value other than 0 or
	/// 1 is still encoded, and it prints as UNDEFINED.
	/// </summary>
	public AsnCtiNotifyLineAddRemoveArgument(
		String u8sLineMonitorCrossRefID_,
		String u8sLinePhoneNumber_,
		int addremove_,
		AsnCtiLineInfo lineInfo_
	) {
		u8sLineMonitorCrossRefID = new Asn1UTF8String(u8sLineMonitorCrossRefID_);
		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		addremove = new AsnCtiNotifyLineAddRemoveArgument_addremove(addremove_);
		lineInfo = lineInfo_;
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// Called at the start of Decode, so a failed decode leaves only the fields read before the
	/// failure set.
	/// </summary>
	public void Init()
	{
		u8sLineMonitorCrossRefID = null;
		u8sLinePhoneNumber = null;
		addremove = null;
		lineInfo = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);

		IntHolder lenHolder1 = new IntHolder();

        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C, lenHolder1, false))
        {
			u8sLineMonitorCrossRefID = new Asn1UTF8String();
            u8sLineMonitorCrossRefID.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C, lenHolder1, false))
        {
			u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        // Universal tag 0x0A is ENUMERATED.
        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0A, lenHolder1, false))
        {
			addremove = new AsnCtiNotifyLineAddRemoveArgument_addremove();
            addremove.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        // The value 32 is the constructed bit and 0x10 is SEQUENCE, so lineInfo must arrive as a
        // constructed SEQUENCE element.
        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)32, (int)0x10, lenHolder1, false))
        {
			lineInfo = new AsnCtiLineInfo();
            lineInfo.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (!context.Expired())
        {
            Asn1Tag peek_tmp;
            peek_tmp = buffer.PeekTag();
            // All three known tag types are checked. For example, a third UTF8String after
            // lineInfo is rejected rather than kept as an extension.
            if ((peek_tmp.Equals((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C)) ||
                (peek_tmp.Equals((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0A)) ||
                (peek_tmp.Equals((short)Asn1Tag.UNIVERSAL, (short)32, (int)0x10)))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) { extElem1.DecodeComponent (buffer); }
        }
        else extElem1 = null;

		if (explicitTagging && total_len == Asn1Type.INDEFINITE_LENGTH)
		        MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
	    int total_len = 0, tmplen;

        if (extElem1 != null)
        {
            tmplen = extElem1.Encode (buffer, false);
            total_len += tmplen;
        }

        // lineInfo goes first because the fields are written from last to first. It must be
        // non-null, as must addremove and both strings.
        tmplen = lineInfo.Encode (buffer, true);
        total_len += tmplen;

        tmplen = addremove.Encode (buffer, true);
        total_len += tmplen;

        tmplen = u8sLinePhoneNumber.Encode (buffer, true);
        total_len += tmplen;

        tmplen = u8sLineMonitorCrossRefID.Encode (buffer, true);
        total_len += tmplen;

        if (explicitTagging)
        {
            total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
        }

        return total_len;
    }

	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
	    Indent (_out, _level);
	    _out.WriteLine(_varName + " {");

        if (u8sLineMonitorCrossRefID != null) u8sLineMonitorCrossRefID.Print(_out, "u8sLineMonitorCrossRefID", _level + 1);
        if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
        if (addremove != null) addremove.Print(_out, "addremove", _level + 1);
        if (lineInfo != null) lineInfo.Print(_out, "lineInfo", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine("}");
	}
}


/// <summary>
/// An ENUMERATED with two defined values, 0 and 1. Other integers can still be constructed or
/// decoded, because nothing here checks the range.
/// </summary>
public class AsnCtiNotifyLineAddRemoveArgument_addremove : Asn1Enumerated
{
    public const int added = 0;
    public const int removed = 1;

    public AsnCtiNotifyLineAddRemoveArgument_addremove(): base() { SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey); }
    public AsnCtiNotifyLineAddRemoveArgument_addremove(int value_): base(value_) { SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey); }

    /// <summary>
    /// Adds nothing to the base decoding. The override only gives the class its own Decode entry
    /// point.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
    int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // The base writes only the content, without a tag. The ENUMERATED tag is prefixed only
        // when explicit tagging is requested, which leaves an enclosing type free to apply its own
        // implicit tag.
        int total_len = base.Encode(buffer, false);

        if (explicitTagging)
        {
            total_len += buffer.EncodeTagAndLength(_TAG, total_len);
        }

        return total_len;
    }

    /// <summary>
    /// Maps the stored value to its name. Any other value, for example 5 received from a peer,
    /// yields UNDEFINED instead of an error.
    /// </summary>
    public override String ToString()
    {
        switch (mValue)
        {
            case added: return "added";
            case removed: return "removed";
        }
        return "UNDEFINED";
    }

    /// <summary>
    /// Prints the value as a single line in the form name = label, not as a braced block.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, String _varName, int _level)
    {
        this.Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
}



/// <summary>
/// A SEQUENCE of two UTF8 strings and a nested constructed list, all required, followed by optional
/// extensions.
/// </summary>
public class AsnCtiNotifyLineCallFeaturesChangedArgument : Asn1Type
{
	public Asn1UTF8String u8sLineMonitorCrossRefID;
	public Asn1UTF8String u8sLinePhoneNumber;
	public AsnCtiCallFeaturesList callFeaturesList;

	public Asn1OpenExt extElem1 = null;

	public AsnCtiNotifyLineCallFeaturesChangedArgument() {
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiNotifyLineCallFeaturesChangedArgument(
		Asn1UTF8String u8sLineMonitorCrossRefID_,
		Asn1UTF8String u8sLinePhoneNumber_,
		AsnCtiCallFeaturesList callFeaturesList_
	) {
		u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
		u8sLinePhoneNumber = u8sLinePhoneNumber_;
		callFeaturesList = callFeaturesList_;
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiNotifyLineCallFeaturesChangedArgument(
		String u8sLineMonitorCrossRefID_,
		String u8sLinePhoneNumber_,
		AsnCtiCallFeaturesList callFeaturesList_
	) {
		// callFeaturesList is stored as passed. Unlike the strings it is not wrapped, so a null
		// list reaches Encode unchanged.
		u8sLineMonitorCrossRefID = new Asn1UTF8String(u8sLineMonitorCrossRefID_);
		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		callFeaturesList = callFeaturesList_;
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init()
	{
		u8sLineMonitorCrossRefID = null;
		u8sLinePhoneNumber = null;
		callFeaturesList = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);

		IntHolder lenHolder1 = new IntHolder();

        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C, lenHolder1, false))
        {
			u8sLineMonitorCrossRefID = new Asn1UTF8String();
            u8sLineMonitorCrossRefID.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C, lenHolder1, false))
        {
			u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        // The list must be encoded as a constructed SEQUENCE (32 with 0x10). Any other tag here
        // counts as a missing field.
        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)32, (int)0x10, lenHolder1, false))
        {
			callFeaturesList = new AsnCtiCallFeaturesList();
            callFeaturesList.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        // Only UTF8String and constructed SEQUENCE tags are rejected as misplaced here, because
        // those are the only types this class declares. Any trailing INTEGER, for example, is
        // accepted as an extension.
        if (!context.Expired())
        {
            Asn1Tag peek_tmp;
            peek_tmp = buffer.PeekTag();
            if ((peek_tmp.Equals((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C)) ||
                (peek_tmp.Equals((short)Asn1Tag.UNIVERSAL, (short)32, (int)0x10)))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) { extElem1.DecodeComponent (buffer); }
        }
        else extElem1 = null;

		if (explicitTagging && total_len == Asn1Type.INDEFINITE_LENGTH)
		        MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
	    int total_len = 0, tmplen;

        if (extElem1 != null)
        {
            tmplen = extElem1.Encode (buffer, false);
            total_len += tmplen;
        }

        // Written first because the fields are encoded from last to first, ahead of the two
        // strings.
        tmplen = callFeaturesList.Encode (buffer, true);
        total_len += tmplen;

        tmplen = u8sLinePhoneNumber.Encode (buffer, true);
        total_len += tmplen;

        tmplen = u8sLineMonitorCrossRefID.Encode (buffer, true);
        total_len += tmplen;

        if (explicitTagging)
        {
            total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
        }

        return total_len;
    }

	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
	    Indent (_out, _level);
	    _out.WriteLine(_varName + " {");

        if (u8sLineMonitorCrossRefID != null) u8sLineMonitorCrossRefID.Print(_out, "u8sLineMonitorCrossRefID", _level + 1);
        if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
        if (callFeaturesList != null) callFeaturesList.Print(_out, "callFeaturesList", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine("}");
	}
}



/// <summary>
/// A SEQUENCE of two UTF8 strings, an integer and a nested constructed SEQUENCE, all required,
/// followed by optional extensions.
/// </summary>
public class AsnCtiNotifyLineCallInformationChangedArgument : Asn1Type
{
	public Asn1UTF8String u8sMonitorCrossRefID;
	public Asn1UTF8String u8sLinePhoneNumber;
	public Asn1Integer reason;
	public AsnCtiCallInformation callinformation;

	public Asn1OpenExt extElem1 = null;

	public AsnCtiNotifyLineCallInformationChangedArgument() {
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiNotifyLineCallInformationChangedArgument(
		Asn1UTF8String u8sMonitorCrossRefID_,
		Asn1UTF8String u8sLinePhoneNumber_,
		Asn1Integer reason_,
		AsnCtiCallInformation callinformation_
	) {
		u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		u8sLinePhoneNumber = u8sLinePhoneNumber_;
		reason = reason_;
		callinformation = callinformation_;
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// The long reason is wrapped in an Asn1Integer, and callinformation is stored by reference as
	/// given.
	/// </summary>
	public AsnCtiNotifyLineCallInformationChangedArgument(
		String u8sMonitorCrossRefID_,
		String u8sLinePhoneNumber_,
		long reason_,
		AsnCtiCallInformation callinformation_
	) {
		u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		reason = new Asn1Integer(reason_);
		callinformation = callinformation_;
		this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// Run before decoding so that a reused instance starts with every field null, including
	/// extElem1.
	/// </summary>
	public void Init()
	{
		u8sMonitorCrossRefID = null;
		u8sLinePhoneNumber = null;
		reason = null;
		callinformation = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);

		IntHolder lenHolder1 = new IntHolder();

        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C, lenHolder1, false))
        {
			u8sMonitorCrossRefID = new Asn1UTF8String();
            u8sMonitorCrossRefID.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C, lenHolder1, false))
        {
			u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        // The reason must be a universal INTEGER (0x02) and must come between the phone number and
        // the call information.
        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x02, lenHolder1, false))
        {
			reason = new Asn1Integer();
            reason.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        // The call information must be a constructed SEQUENCE (32 with 0x10). Its inner content is
        // decoded by its own type.
        if (context.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)32, (int)0x10, lenHolder1, false))
        {
			callinformation = new AsnCtiCallInformation();
            callinformation.Decode (buffer, true, lenHolder1.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (!context.Expired())
        {
            Asn1Tag peek_tmp;
            peek_tmp = buffer.PeekTag();
            // A trailing element whose tag matches any of the three field types raises the order
            // exception. Only elements with other tags become extensions.
            if ((peek_tmp.Equals((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x0C)) ||
                (peek_tmp.Equals((short)Asn1Tag.UNIVERSAL, (short)0x00, (int)0x02)) ||
                (peek_tmp.Equals((short)Asn1Tag.UNIVERSAL, (short)32, (int)0x10)))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) { extElem1.DecodeComponent (buffer); }
        }
        else extElem1 = null;

		// Consumes the end-of-contents marker only when this method read the outer tag itself and
		// that tag had an indefinite length.
		if (explicitTagging && total_len == Asn1Type.INDEFINITE_LENGTH)
		        MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
	    int total_len = 0, tmplen;

        if (extElem1 != null)
        {
            tmplen = extElem1.Encode (buffer, false);
            total_len += tmplen;
        }

        // The call information is encoded first, then reason and the two strings, so that they
        // appear in declared order. Each one must be non-null.
        tmplen = callinformation.Encode (buffer, true);
        total_len += tmplen;

        tmplen = reason.Encode (buffer, true);
        total_len += tmplen;

        tmplen = u8sLinePhoneNumber.Encode (buffer, true);
        total_len += tmplen;

        tmplen = u8sMonitorCrossRefID.Encode (buffer, true);
        total_len += tmplen;

        if (explicitTagging)
        {
            total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
        }

        return total_len;
    }

	/// <summary>
	/// Writes each non-null field with its own name at the next indentation level, with the
	/// extension last.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
	    Indent (_out, _level);
	    _out.WriteLine(_varName + " {");

        if (u8sMonitorCrossRefID != null) u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
        if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
        if (reason != null) reason.Print(_out, "reason", _level + 1);
        if (callinformation != null) callinformation.Print(_out, "callinformation", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine("}");
	}
}

} // namespace BradaZa
