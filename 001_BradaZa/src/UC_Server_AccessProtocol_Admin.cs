using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnAdminFindUserArgument_find : Asn1Choice {
    public const byte _ALL = 1;
    public const byte _U8SPHONENUMBER = 2;

    /// <summary>
    /// Leaves no alternative selected, so ElemName returns "UNDEFINED" and Encode throws until one
    /// of the Set_ methods or the two-argument constructor picks one.
    /// </summary>
    public AsnAdminFindUserArgument_find() : base() {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// choiceID is assigned inline and the same value is passed to SetElement, so the field and the
    /// stored element agree. Only _ALL or _U8SPHONENUMBER are meaningful; any other id makes Encode
    /// throw and ElemName report "UNDEFINED".
    /// </summary>
    public AsnAdminFindUserArgument_find(byte choiceId_, Asn1Type element_) : base() {
        SetElement(choiceID = choiceId_, element_);
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Print uses this as the label of the selected element. It returns "UNDEFINED" when nothing is
    /// chosen or choiceID holds a value other than 1 or 2.
    /// </summary>
    public override string ElemName {
        get {
            switch (choiceID) {
                case _ALL:
                    return "all";
                case _U8SPHONENUMBER:
                    return "u8sPhoneNumber";
                default:
                    return "UNDEFINED";
            }
        }
    }

    /// <summary>
    /// Selects the empty alternative and stores the shared NULL_VALUE instance rather than a new
    /// object, since a NULL carries no data.
    /// </summary>
    public void Set_all() {
        SetElement(_ALL, Asn1Null.NULL_VALUE);
    }

    public void Set_u8sPhoneNumber(Asn1UTF8String value) {
        SetElement(_U8SPHONENUMBER, value);
    }

    /// <summary>
    /// Reads one tag and length and picks the alternative from the tag alone; explicitTagging and
    /// implicitLength are not consulted. Context tag 0 selects choice 1 and context tag 1 selects
    /// choice 2, so tag number and choice id differ by one. Any other tag raises
    /// Asn1InvalidChoiceOptionException.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int tlen = implicitLength;

        Asn1Tag lTag = new Asn1Tag();

        buffer.Mark();
        int lLen = buffer.DecodeTagAndLength(lTag);
        if (lTag.Equals(Asn1Tag.CONTEXT, Asn1Tag.PRIM, 0)) {
            // retag element with context class
            Asn1Null _tmp1 = Asn1Null.NULL_VALUE;
            SetElement(choiceID = _ALL, _tmp1);
            // The element is decoded with implicit tagging and the length just read, because its
            // context tag stands in place of the element's own universal tag.
            element.Decode(buffer, false, lLen);
        }
        else if (lTag.Equals(Asn1Tag.CONTEXT, Asn1Tag.PRIM, 1)) {
            // retag element with context class
            Asn1UTF8String _tmp2 = new Asn1UTF8String();
            SetElement(choiceID = _U8SPHONENUMBER, _tmp2);
            element.Decode(buffer, false, lLen);
        }
        else
            throw new Asn1InvalidChoiceOptionException(buffer, lTag);

    }

    /// <summary>
    /// Content is written before its tag and length because the encode buffer is filled from the
    /// end toward the start; the return value counts both. Example: phone number "555" gives 3
    /// content bytes plus a one-byte tag and a one-byte length, so 5. For "all" the NULL has no
    /// content, so only the 2 header bytes are counted.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totlen = 0;
        int encodedLen;
        switch (choiceID) {
            case _ALL:
                Asn1Null _tmp1 = (Asn1Null)GetElement();
                encodedLen = _tmp1.Encode(buffer, false);
                totlen += encodedLen;
                totlen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT, Asn1Tag.PRIM, 0, encodedLen);

                break;
            case _U8SPHONENUMBER:
                Asn1UTF8String _tmp2 = (Asn1UTF8String)GetElement();
                encodedLen = _tmp2.Encode(buffer, false);
                totlen += encodedLen;
                totlen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT, Asn1Tag.PRIM, 1, encodedLen);

                break;
            default:
                throw new Asn1InvalidChoiceOptionException();
        }
        return totlen;
    }

    /// <summary>
    /// Prints empty braces when no alternative is set.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (element != null)
            element.Print(_out, ElemName, _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

/// <summary>
/// Enumerated result code for the find-user request. Values 0 to 2 are named here, and ToString
/// maps any other value to "UNDEFINED" instead of failing.
/// </summary>
public class AsnAdminFindUserErrorEnum : Asn1Enumerated {
    public const int success = 0;
    public const int invalidparameters = 1;
    public const int accessdenied = 2;

    public AsnAdminFindUserErrorEnum() {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminFindUserErrorEnum(int value_) : base(value_) {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    /// <summary>
    /// Encodes the bare value first and prepends the class's own _TAG only when explicit tagging is
    /// requested. With explicitTagging false, the caller has to supply whatever tag surrounds it.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodedLen = base.Encode(buffer, false);
        if (explicitTagging) {
            encodedLen += buffer.EncodeTagAndLength(AsnAdminFindUserErrorEnum._TAG, encodedLen);
        }
        return encodedLen;
    }

    public override string ToString() {
        switch (mValue) {
            case success:
                return "success";
            case invalidparameters:
                return "invalidparameters";
            case accessdenied:
                return "accessdenied";
            default:
                return "UNDEFINED";
        }
    }

    /// <summary>
    /// Prints a single line such as "x = accessdenied" for a value of 2.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
}

/// <summary>
/// A user record of seven UTF-8 strings and one integer, all required and in fixed order. These are
/// followed by an optional open extension holding any further components found after them.
/// </summary>
public class AsnAdminFindUserProfile : Asn1Type {
    public Asn1UTF8String u8sDNPath;
    public Asn1UTF8String u8sUserName;
    public Asn1UTF8String u8sFirstName;
    public Asn1UTF8String u8sLastName;
    public Asn1UTF8String u8sDisplayName;
    public Asn1UTF8String u8sPhonePrimary;
    public Asn1UTF8String u8sPhoneSecondary;
    public Asn1Integer iCtiEnabled;
    public Asn1OpenExt extElem1;

    public AsnAdminFindUserProfile() {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminFindUserProfile(Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sUserName_, Asn1UTF8String u8sFirstName_, Asn1UTF8String u8sLastName_, Asn1UTF8String u8sDisplayName_, Asn1UTF8String u8sPhonePrimary_, Asn1UTF8String u8sPhoneSecondary_, Asn1Integer iCtiEnabled_) : base() {
        u8sDNPath = u8sDNPath_;
        u8sUserName = u8sUserName_;
        u8sFirstName = u8sFirstName_;
        u8sLastName = u8sLastName_;
        u8sDisplayName = u8sDisplayName_;
        u8sPhonePrimary = u8sPhonePrimary_;
        u8sPhoneSecondary = u8sPhoneSecondary_;
        iCtiEnabled = iCtiEnabled_;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Wraps plain strings and a long in their ASN.1 types. Every argument becomes a non-null
    /// field, which is what Encode needs.
    /// </summary>
    public AsnAdminFindUserProfile(string u8sDNPath_, string u8sUserName_, string u8sFirstName_, string u8sLastName_, string u8sDisplayName_, string u8sPhonePrimary_, string u8sPhoneSecondary_, long iCtiEnabled_) : base() {
        u8sDNPath = new Asn1UTF8String(u8sDNPath_);
        u8sUserName = new Asn1UTF8String(u8sUserName_);
        u8sFirstName = new Asn1UTF8String(u8sFirstName_);
        u8sLastName = new Asn1UTF8String(u8sLastName_);
        u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
        u8sPhonePrimary = new Asn1UTF8String(u8sPhonePrimary_);
        u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
        iCtiEnabled = new Asn1Integer(iCtiEnabled_);
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Clears every field, including the extension, so a reused instance keeps nothing from an
    /// earlier decode; Decode calls it before reading.
    /// </summary>
    public void Init() {
        u8sDNPath = null;
        u8sUserName = null;
        u8sFirstName = null;
        u8sLastName = null;
        u8sDisplayName = null;
        u8sPhonePrimary = null;
        u8sPhoneSecondary = null;
        iCtiEnabled = null;
        extElem1 = null;
    }

    /// <summary>
    /// totLen comes from the outer SEQUENCE header when tagging is explicit, otherwise from the
    /// caller. The decode context limits matching to those bytes. Each of the eight root fields
    /// must appear in declared order, or Asn1MissingRequiredException is thrown.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totLen = explicitTagging ?
         MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);
        IntHolder _lenHolder = new IntHolder();

        // Universal primitive tag 12 is the UTF-8 string tag shared by all seven string fields.
        // Only position, not tag, decides which field a string lands in.
        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, _lenHolder, false)) {
            u8sDNPath = new Asn1UTF8String();
            u8sDNPath.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, _lenHolder, false)) {
            u8sUserName = new Asn1UTF8String();
            u8sUserName.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, _lenHolder, false)) {
            u8sFirstName = new Asn1UTF8String();
            u8sFirstName.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, _lenHolder, false)) {
            u8sLastName = new Asn1UTF8String();
            u8sLastName.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, _lenHolder, false)) {
            u8sDisplayName = new Asn1UTF8String();
            u8sDisplayName.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, _lenHolder, false)) {
            u8sPhonePrimary = new Asn1UTF8String();
            u8sPhonePrimary.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, _lenHolder, false)) {
            u8sPhoneSecondary = new Asn1UTF8String();
            u8sPhoneSecondary.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Universal tag 2 is INTEGER. iCtiEnabled must follow all seven strings.
        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2, _lenHolder, false)) {
            iCtiEnabled = new Asn1Integer();
            iCtiEnabled.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Bytes left after the root fields are treated as extensions. A string or integer tag at
        // this point means a root field is repeated or out of order, so it is rejected rather than
        // stored as an extension.
        if (!_context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12) ||
                 tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2)) {
                throw new Asn1SeqOrderException();
            }

            // Every remaining component up to the end of the sequence goes into extElem1, so
            // Encode can write them out again.
            extElem1 = new Asn1OpenExt();
            while (!_context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;


        // When MatchTag returned -9999, an end-of-contents tag must follow the last component and
        // is consumed here.
        if (explicitTagging && totLen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Fields are written in reverse of their declared order, extension first and u8sDNPath last,
    /// because the buffer grows toward the front; the result therefore reads in declared order. All
    /// eight root fields must be non-null, and only extElem1 may be absent. Example: eight fields
    /// of 10 bytes each give 80, and the explicit SEQUENCE header adds 2 for 82.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totLen = 0;
        int len;

        if (extElem1 != null) {
            // Passing false adds no outer tag around the extension bytes.
            len = extElem1.Encode(buffer, false);
            totLen += len;
        }

        len = iCtiEnabled.Encode(buffer, true);
        totLen += len;

        len = u8sPhoneSecondary.Encode(buffer, true);
        totLen += len;

        len = u8sPhonePrimary.Encode(buffer, true);
        totLen += len;

        len = u8sDisplayName.Encode(buffer, true);
        totLen += len;

        len = u8sLastName.Encode(buffer, true);
        totLen += len;

        len = u8sFirstName.Encode(buffer, true);
        totLen += len;

        len = u8sUserName.Encode(buffer, true);
        totLen += len;

        len = u8sDNPath.Encode(buffer, true);
        totLen += len;


        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
        }
        return totLen;
    }

    /// <summary>
    /// Skips null fields, so a partly filled or freshly Init-ed record still prints. Each field
    /// line is indented one level deeper than the braces.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sDNPath != null)
            u8sDNPath.Print(_out, "u8sDNPath", _level + 1);

        if (u8sUserName != null)
            u8sUserName.Print(_out, "u8sUserName", _level + 1);

        if (u8sFirstName != null)
            u8sFirstName.Print(_out, "u8sFirstName", _level + 1);

        if (u8sLastName != null)
            u8sLastName.Print(_out, "u8sLastName", _level + 1);

        if (u8sDisplayName != null)
            u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);

        if (u8sPhonePrimary != null)
            u8sPhonePrimary.Print(_out, "u8sPhonePrimary", _level + 1);

        if (u8sPhoneSecondary != null)
            u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level + 1);

        if (iCtiEnabled != null)
            iCtiEnabled.Print(_out, "iCtiEnabled", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

/// <summary>
/// A SEQUENCE OF user records held as a plain array. The default constructor leaves elements null.
/// The numRecords constructor creates that many null slots, which must all be filled before Encode.
/// </summary>
public class AsnAdminFindUserProfileList : Asn1Type {
    public AsnAdminFindUserProfile[] elements;

    public AsnAdminFindUserProfileList() : base() {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminFindUserProfileList(int numRecords) : base() {
        elements = new AsnAdminFindUserProfile[numRecords];
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminFindUserProfileList(AsnAdminFindUserProfile[] elements_) : base() {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Decodes records one after another until the context's length is used up. They are collected
    /// in an ArrayList because the count is unknown in advance. An empty sequence yields a
    /// zero-length array, not null.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totLen = explicitTagging ?
         MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        ArrayList elements_l = new ArrayList();
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);

        AsnAdminFindUserProfile _tmp;

        int i = 0;

        while (!_context.Expired()) {
            _tmp = new AsnAdminFindUserProfile();
            // Each record is read with explicit tagging from its own SEQUENCE header, so the third
            // argument does not set its length.
            _tmp.Decode(buffer, true, i);
            elements_l.Add(_tmp);

        }
        elements = new AsnAdminFindUserProfile[elements_l.Count];
        Asn1Util.ToArray(elements_l, elements);



        if (explicitTagging && totLen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Walks the array from the last index down so that, with the buffer filled back to front,
    /// records appear in array order. The array and every slot must be non-null. Example: three
    /// records of 20 bytes give 60, plus a 2-byte header when tagging is explicit.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totLen = 0;
        int len;

        for (int i = elements.Length - 1; i >= 0; i--) {
            len = elements[i].Encode(buffer, true);
            totLen += len;
        }


        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
        }
        return totLen;
    }

    /// <summary>
    /// Emits one block per record, named like "list[0]" and "list[1]", at the caller's level with
    /// no enclosing braces. A null array prints nothing.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string _tmpstr = _varName + "[" + i + "]";
                elements[i].Print(_out, _tmpstr, _level);
            }
        }
    }
}

/// <summary>
/// Find-user reply: the record list, then an integer, then optional extensions. Decode requires
/// them in that order.
/// </summary>
public class AsnAdminFindUserResult : Asn1Type {
    public AsnAdminFindUserProfileList userlist;
    public Asn1Integer iLimitReached;
    public Asn1OpenExt extElem1;

    public AsnAdminFindUserResult() {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminFindUserResult(AsnAdminFindUserProfileList userlist_, Asn1Integer iLimitReached_) : base() {
        userlist = userlist_;
        iLimitReached = iLimitReached_;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminFindUserResult(AsnAdminFindUserProfileList userlist_, long iLimitReached_) : base() {
        userlist = userlist_;
        iLimitReached = new Asn1Integer(iLimitReached_);
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public void Init() {
        userlist = null;
        iLimitReached = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totLen = explicitTagging ?
         MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);
        IntHolder _lenHolder = new IntHolder();

        // Universal constructed tag 16 is a SEQUENCE header, which marks the record list as the
        // first required element.
        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16, _lenHolder, false)) {
            userlist = new AsnAdminFindUserProfileList();
            userlist.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2, _lenHolder, false)) {
            iLimitReached = new Asn1Integer();
            iLimitReached.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // As in the profile decode, a leftover SEQUENCE or INTEGER tag is a root element out of
        // place and is rejected; any other tag starts the extension.
        if (!_context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16) ||
                 tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2)) {
                throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            while (!_context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;


        if (explicitTagging && totLen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Written back to front as extension, iLimitReached, userlist, so userlist comes first in the
    /// output. Both root fields must be set.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totLen = 0;
        int len;

        if (extElem1 != null) {
            len = extElem1.Encode(buffer, false);
            totLen += len;
        }

        len = iLimitReached.Encode(buffer, true);
        totLen += len;

        len = userlist.Encode(buffer, true);
        totLen += len;


        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
        }
        return totLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (userlist != null)
            userlist.Print(_out, "userlist", _level + 1);

        if (iLimitReached != null)
            iLimitReached.Print(_out, "iLimitReached", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

/// <summary>
/// Request argument naming a client computer: one required UTF-8 string followed by an optional
/// extension.
/// </summary>
public class AsnAdminGetComputerProfileArgument : Asn1Type {
    public Asn1UTF8String u8sClientComputerName;
    public Asn1OpenExt extElem1;

    public AsnAdminGetComputerProfileArgument() {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminGetComputerProfileArgument(Asn1UTF8String u8sClientComputerName_) : base() {
        u8sClientComputerName = u8sClientComputerName_;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminGetComputerProfileArgument(string u8sClientComputerName_) : base() {
        u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public void Init() {
        u8sClientComputerName = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totLen = explicitTagging ?
         MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);
        IntHolder _lenHolder = new IntHolder();

        if (_context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, _lenHolder, false)) {
            u8sClientComputerName = new Asn1UTF8String();
            u8sClientComputerName.Decode(buffer, true, _lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Only a second UTF-8 string is treated as misplaced here; any other tag begins the
        // extension.
        if (!_context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12)) {
                throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            while (!_context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;


        if (explicitTagging && totLen == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Encodes the optional extension before the name because the buffer is filled from the end.
    /// u8sClientComputerName must be set.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totLen = 0;
        int len;

        if (extElem1 != null) {
            len = extElem1.Encode(buffer, false);
            totLen += len;
        }

        len = u8sClientComputerName.Encode(buffer, true);
        totLen += len;


        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
        }
        return totLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sClientComputerName != null)
            u8sClientComputerName.Print(_out, "u8sClientComputerName", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

/// <summary>
/// Result code for the computer-profile request. Its numbering differs from
/// AsnAdminFindUserErrorEnum, where 1 is invalidparameters and 2 is accessdenied. Here 1 is
/// accessdenied and 2 is computernotfound, so raw codes cannot be carried from one type to the
/// other.
/// </summary>
public class AsnAdminGetComputerProfileErrorEnum : Asn1Enumerated {
    public const int success = 0;
    public const int accessdenied = 1;
    public const int computernotfound = 2;

    public AsnAdminGetComputerProfileErrorEnum() {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminGetComputerProfileErrorEnum(int value_) : base(value_) {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    /// <summary>
    /// Same tagging rule as the find-user enum: the bare value is encoded, with _TAG prepended only
    /// under explicit tagging.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodedLen = base.Encode(buffer, false);
        if (explicitTagging) {
            encodedLen += buffer.EncodeTagAndLength(AsnAdminGetComputerProfileErrorEnum._TAG, encodedLen);
        }
        return encodedLen;
    }

    /// <summary>
    /// Values outside 0 to 2 have no label; for example, 3 prints as "UNDEFINED".
    /// </summary>
    public override string ToString() {
        switch (mValue) {
            case success:
                return "success";
            case accessdenied:
                return "accessdenied";
            case computernotfound:
                return "computernotfound";
            default:
                return "UNDEFINED";
        }
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
}

}
