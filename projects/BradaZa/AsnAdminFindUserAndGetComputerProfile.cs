using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{

// Automatically generated from source file: '.\ASN\ENetAsn.asn'. 
// Do not edit!

/** 
 * Choice/union type.
 */
[ComVisible(false)]
public class AsnAdminFindUserArgument_find : Asn1Choice
{
    public const byte _ALL = 0x1;
    public const byte _U8SPHONENUMBER = 0x2;

    /**
     * Constructor.  Call SetElement to initialize.
     */
    public AsnAdminFindUserArgument_find()
    {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /** 
     * Constructor for Java language binding only.  
     */
    public AsnAdminFindUserArgument_find(byte choiceId_, Asn1Type element_)
    {
        SetElement(choiceId_, element_);
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override String ElemName
    {
        get
        {
            switch (choiceID)
            {
            case _ALL: return "all";
            case _U8SPHONENUMBER: return "u8sPhoneNumber";
            default: return "UNDEFINED";
            }
        }
    }

    public void Set_all()
    {
        SetElement(_ALL, Asn1Null.NULL_VALUE);
    }

    public void Set_u8sPhoneNumber(Asn1UTF8String value)
    {
        SetElement(_U8SPHONENUMBER, value);
    }



    public override void Decode(Asn1BerDecodeBuffer buffer,
                                Boolean explicitTagging,
                                int implicitLength)
    {
        int implLen_ = implicitLength;

        Asn1Tag tag_ = new Asn1Tag();

        // record position before read of tag
        buffer.Mark();

        int elemLen_ = buffer.DecodeTagAndLength(tag_);


        if (tag_.Equals(Asn1Tag.CONTEXT, Asn1Tag.PRIMITIVE, 0))
        {
            // Tag must have been implicit since it wasn't found above.
            Asn1Null value = Asn1Null.NULL_VALUE;
            SetElement(_ALL, value);
            element.Decode(buffer, false, elemLen_);
        }
        else if (tag_.Equals(Asn1Tag.CONTEXT, Asn1Tag.PRIMITIVE, 1))
        {
            // Tag must have been implicit since it wasn't found above.
            Asn1UTF8String value = new Asn1UTF8String();
            SetElement(_U8SPHONENUMBER, value);
            element.Decode(buffer, false, elemLen_);
        }
        else
        {
            throw new Asn1InvalidChoiceOptionException(buffer, tag_);
        }
    }


    public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        Int32 encodedLength = 0;

        switch (choiceID)
        {
            case _ALL:
                Asn1Null all = (Asn1Null)GetElement();
                int elemLen_ = all.Encode(buffer, false);
                encodedLength += elemLen_;
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT, Asn1Tag.PRIMITIVE, 0, elemLen_);
                break;
            case _U8SPHONENUMBER:
                Asn1UTF8String u8sPhoneNumber = (Asn1UTF8String)GetElement();
                elemLen_ = u8sPhoneNumber.Encode(buffer, false);
                encodedLength += elemLen_;
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT, Asn1Tag.PRIMITIVE, 1, elemLen_);
                break;
            default:
                throw new Asn1InvalidChoiceOptionException();
        }

        return encodedLength;
    }


    public override void Print(System.IO.TextWriter _out,
                               String _varName,
                               int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        if (element != null)
        {
            element.Print(_out, ElemName, _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }
}

// Automatically generated from source file: '.\ASN\ENetAsn.asn'. 
// Do not edit!

/** 
 * Enumeration type.
 */
[ComVisible(false)]
public class AsnAdminFindUserErrorEnum : Asn1Enumerated
{
    public const int success = 0;
    public const int invalidparameters = 1;
    public const int accessdenied = 2;
    public AsnAdminFindUserErrorEnum() { SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey); }
    public AsnAdminFindUserErrorEnum(int value_) : base(value_) { SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey); }

    public override void Decode(Asn1BerDecodeBuffer buffer,
                                Boolean explicitTagging,
                                int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }


    public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        Int32 encodedLength = base.Encode(buffer, false);

        if (explicitTagging)
        {
            encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
        }

        return encodedLength;
    }


    public override String ToString()
    {
        switch (mValue)
        {
        case success: return "success";
        case invalidparameters: return "invalidparameters";
        case accessdenied: return "accessdenied";
        default: return "UNDEFINED";
        }
    }

    public override void Print(System.IO.TextWriter _out,
                               String _varName,
                               int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
    }
}

// Automatically generated from source file: '.\ASN\ENetAsn.asn'. 
// Do not edit!

/**
 * Definition for SEQUENCE type AdminFindUserProfile.
 */
[ComVisible(false)]
public class AsnAdminFindUserProfile : Asn1Type
{
    public Asn1UTF8String u8sDNPath;
    public Asn1UTF8String u8sUserName;
    public Asn1UTF8String u8sFirstName;
    public Asn1UTF8String u8sLastName;
    public Asn1UTF8String u8sDisplayName;
    public Asn1UTF8String u8sPhonePrimary;
    public Asn1UTF8String u8sPhoneSecondary;
    public Asn1Integer iCtiEnabled;
    public Asn1OpenExt extElem1;

    /**
     * Default constructor.  All members are set to null.
     */
    public AsnAdminFindUserProfile()
    {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /**
     * Constructor for non-optional, constrained members only.
     */
    public AsnAdminFindUserProfile(Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sUserName_, Asn1UTF8String u8sFirstName_,
        Asn1UTF8String u8sLastName_, Asn1UTF8String u8sDisplayName_, Asn1UTF8String u8sPhonePrimary_,
        Asn1UTF8String u8sPhoneSecondary_, Asn1Integer iCtiEnabled_)
    {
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

    /**
     * Constructor for non-optional, constrained elements for non-optional primitive types.
     * <p>
     * Use of these constructors for primitive types is not portable to Java.
     */
    public AsnAdminFindUserProfile(String u8sDNPath_, String u8sUserName_, String u8sFirstName_,
        String u8sLastName_, String u8sDisplayName_, String u8sPhonePrimary_,
        String u8sPhoneSecondary_, Int64 iCtiEnabled_)
    {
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



    /**
     * Initalize all members to default values if avaliable.
     */
    public void Init()
    {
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

    /**
     * Decode an instance according to the given decoding rules from given input stream.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                                Boolean explicitTagging,
                                int implicitLength)
    {
        int tlvLength = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
implicitLength;

        Init();


        Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, tlvLength);
        IntHolder lenHolder = new IntHolder();

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false))
        {
            u8sDNPath = new Asn1UTF8String();
            u8sDNPath.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false))
        {
            u8sUserName = new Asn1UTF8String();
            u8sUserName.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false))
        {
            u8sFirstName = new Asn1UTF8String();
            u8sFirstName.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false))
        {
            u8sLastName = new Asn1UTF8String();
            u8sLastName.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false))
        {
            u8sDisplayName = new Asn1UTF8String();
            u8sDisplayName.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false))
        {
            u8sPhonePrimary = new Asn1UTF8String();
            u8sPhonePrimary.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false))
        {
            u8sPhoneSecondary = new Asn1UTF8String();
            u8sPhoneSecondary.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 2, lenHolder, false))
        {
            iCtiEnabled = new Asn1Integer();
            iCtiEnabled.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (!ctx.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();  //Peek tag for sequence validation
            if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12) ||
            tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 2))
            {
                throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            while (!ctx.Expired())
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
        {
            extElem1 = null;
        }


        if (explicitTagging && tlvLength == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /**
     * Encode an instance according to the given encoding rules into given output stream.
     *
     * @return The number of encoded bytes.
     */
    public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        Int32 encodedLength = 0;

        //Encode the extension elements in reverse order.
        if (extElem1 != null)
        {
            int _len1 = extElem1.Encode(buffer, false);
            encodedLength += _len1;
        }

        //Encode the members in reverse order.
        int _length = iCtiEnabled.Encode(buffer, true);
        encodedLength += _length;

        _length = u8sPhoneSecondary.Encode(buffer, true);
        encodedLength += _length;

        _length = u8sPhonePrimary.Encode(buffer, true);
        encodedLength += _length;

        _length = u8sDisplayName.Encode(buffer, true);
        encodedLength += _length;

        _length = u8sLastName.Encode(buffer, true);
        encodedLength += _length;

        _length = u8sFirstName.Encode(buffer, true);
        encodedLength += _length;

        _length = u8sUserName.Encode(buffer, true);
        encodedLength += _length;

        _length = u8sDNPath.Encode(buffer, true);
        encodedLength += _length;

        if (explicitTagging)
        {
            encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
        }

        return encodedLength;
    }




    public override void Print(System.IO.TextWriter _out,
                               String _varName,
                               int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        if (u8sDNPath != null)
        {
            u8sDNPath.Print(_out, "u8sDNPath", _level + 1);
        }

        if (u8sUserName != null)
        {
            u8sUserName.Print(_out, "u8sUserName", _level + 1);
        }

        if (u8sFirstName != null)
        {
            u8sFirstName.Print(_out, "u8sFirstName", _level + 1);
        }

        if (u8sLastName != null)
        {
            u8sLastName.Print(_out, "u8sLastName", _level + 1);
        }

        if (u8sDisplayName != null)
        {
            u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);
        }

        if (u8sPhonePrimary != null)
        {
            u8sPhonePrimary.Print(_out, "u8sPhonePrimary", _level + 1);
        }

        if (u8sPhoneSecondary != null)
        {
            u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level + 1);
        }

        if (iCtiEnabled != null)
        {
            iCtiEnabled.Print(_out, "iCtiEnabled", _level + 1);
        }

        if (extElem1 != null)
        {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }
}

// Automatically generated from source file: '.\ASN\ENetAsn.asn'. 
// Do not edit!

/**
 * Definition for SEQUENCE OF type AdminFindUserProfileList.
 */
[ComVisible(false)]
public class AsnAdminFindUserProfileList : Asn1Type
{
    public AsnAdminFindUserProfile[] elements;

    /**
     * Default constructor.  Array size is 0.
     */
    public AsnAdminFindUserProfileList()
    {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /**
     * Constructor to initialize a fixed array size containing null elements.
     */
    public AsnAdminFindUserProfileList(int numRecords)
    {
        elements = new AsnAdminFindUserProfile[numRecords];
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /**
     * Constructor to set element array list with the given collection of elements
     */
    public AsnAdminFindUserProfileList(AsnAdminFindUserProfile[] elements_)
    {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }



    /**
     * Decode an instance according to the given decoding rules from given input stream.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                                Boolean explicitTagging,
                                int implicitLength)
    {
        int tlvLength = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
implicitLength;

        System.Collections.ArrayList vec = new System.Collections.ArrayList();
        Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, tlvLength);


        int elemLen_0 = 0;
        while (!ctx.Expired())
        {
            AsnAdminFindUserProfile elem_0 = new AsnAdminFindUserProfile();
            elem_0.Decode(buffer, true, elemLen_0);
            vec.Add(elem_0);
        }
        elements = new AsnAdminFindUserProfile[vec.Count];
        Asn1Util.ToArray(vec, elements);


        if (explicitTagging && tlvLength == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /**
     * Encode an instance according to the given encoding rules into given output stream.
     *
     * @return The number of encoded bytes.
     */
    public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        Int32 encodedLength = 0;

        for (int i_ = elements.Length; i_-- > 0; )
        {
            Int32 elemLen_ = elements[i_].Encode(buffer, true);
            encodedLength += elemLen_;
        }



        if (explicitTagging)
        {
            encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
        }

        return encodedLength;
    }





    public override void Print(System.IO.TextWriter _out,
                               String _varName,
                               int _level)
    {
        if (elements != null)
        {
            for (int i_ = 0; i_ < elements.Length; i_++)
            {
                string temp_ = _varName + "[" + i_.ToString() + "]";
                elements[i_].Print(_out, temp_, _level);
            }
        }
    }
}

// Automatically generated from source file: '.\ASN\ENetAsn.asn'. 
// Do not edit!

/**
 * Definition for SEQUENCE type AdminFindUserResult.
 */
[ComVisible(false)]
public class AsnAdminFindUserResult : Asn1Type
{
    public AsnAdminFindUserProfileList userlist;
    public Asn1Integer iLimitReached;
    public Asn1OpenExt extElem1;

    /**
     * Default constructor.  All members are set to null.
     */
    public AsnAdminFindUserResult()
    {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /**
     * Constructor for non-optional, constrained members only.
     */
    public AsnAdminFindUserResult(AsnAdminFindUserProfileList userlist_, Asn1Integer iLimitReached_)
    {
        userlist = userlist_;
        iLimitReached = iLimitReached_;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /**
     * Constructor for non-optional, constrained elements for non-optional primitive types.
     * <p>
     * Use of these constructors for primitive types is not portable to Java.
     */
    public AsnAdminFindUserResult(AsnAdminFindUserProfileList userlist_, Int64 iLimitReached_)
    {
        userlist = userlist_;
        iLimitReached = new Asn1Integer(iLimitReached_);
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }



    /**
     * Initalize all members to default values if avaliable.
     */
    public void Init()
    {
        userlist = null;
        iLimitReached = null;
        extElem1 = null;

    }

    /**
     * Decode an instance according to the given decoding rules from given input stream.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                                Boolean explicitTagging,
                                int implicitLength)
    {
        int tlvLength = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
implicitLength;

        Init();


        Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, tlvLength);
        IntHolder lenHolder = new IntHolder();

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.CONSTRUCTED, 16, lenHolder, false))
        {
            userlist = new AsnAdminFindUserProfileList();
            userlist.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 2, lenHolder, false))
        {
            iLimitReached = new Asn1Integer();
            iLimitReached.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (!ctx.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();  //Peek tag for sequence validation
            if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.CONSTRUCTED, 16) ||
            tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 2))
            {
                throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            while (!ctx.Expired())
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
        {
            extElem1 = null;
        }


        if (explicitTagging && tlvLength == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /**
     * Encode an instance according to the given encoding rules into given output stream.
     *
     * @return The number of encoded bytes.
     */
    public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        Int32 encodedLength = 0;

        //Encode the extension elements in reverse order.
        if (extElem1 != null)
        {
            int _len1 = extElem1.Encode(buffer, false);
            encodedLength += _len1;
        }

        //Encode the members in reverse order.
        int _length = iLimitReached.Encode(buffer, true);
        encodedLength += _length;

        _length = userlist.Encode(buffer, true);
        encodedLength += _length;

        if (explicitTagging)
        {
            encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
        }

        return encodedLength;
    }




    public override void Print(System.IO.TextWriter _out,
                               String _varName,
                               int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        if (userlist != null)
        {
            userlist.Print(_out, "userlist", _level + 1);
        }

        if (iLimitReached != null)
        {
            iLimitReached.Print(_out, "iLimitReached", _level + 1);
        }

        if (extElem1 != null)
        {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }
}

// Automatically generated from source file: '.\ASN\ENetAsn.asn'. 
// Do not edit!

/**
 * Definition for SEQUENCE type AdminGetComputerProfileArgument.
 */
[ComVisible(false)]
public class AsnAdminGetComputerProfileArgument : Asn1Type
{
    public Asn1UTF8String u8sClientComputerName;
    public Asn1OpenExt extElem1;

    /**
     * Default constructor.  All members are set to null.
     */
    public AsnAdminGetComputerProfileArgument()
    {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /**
     * Constructor for non-optional, constrained members only.
     */
    public AsnAdminGetComputerProfileArgument(Asn1UTF8String u8sClientComputerName_)
    {
        u8sClientComputerName = u8sClientComputerName_;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /**
     * Constructor for non-optional, constrained elements for non-optional primitive types.
     * <p>
     * Use of these constructors for primitive types is not portable to Java.
     */
    public AsnAdminGetComputerProfileArgument(String u8sClientComputerName_)
    {
        u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }



    /**
     * Initalize all members to default values if avaliable.
     */
    public void Init()
    {
        u8sClientComputerName = null;
        extElem1 = null;

    }

    /**
     * Decode an instance according to the given decoding rules from given input stream.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer,
                                Boolean explicitTagging,
                                int implicitLength)
    {
        int tlvLength = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
implicitLength;

        Init();


        Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, tlvLength);
        IntHolder lenHolder = new IntHolder();

        if (ctx.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false))
        {
            u8sClientComputerName = new Asn1UTF8String();
            u8sClientComputerName.Decode(buffer, true, lenHolder.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (!ctx.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();  //Peek tag for sequence validation
            if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12))
            {
                throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            while (!ctx.Expired())
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
        {
            extElem1 = null;
        }


        if (explicitTagging && tlvLength == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /**
     * Encode an instance according to the given encoding rules into given output stream.
     *
     * @return The number of encoded bytes.
     */
    public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        Int32 encodedLength = 0;

        //Encode the extension elements in reverse order.
        if (extElem1 != null)
        {
            int _len1 = extElem1.Encode(buffer, false);
            encodedLength += _len1;
        }

        //Encode the members in reverse order.
        int _length = u8sClientComputerName.Encode(buffer, true);
        encodedLength += _length;

        if (explicitTagging)
        {
            encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
        }

        return encodedLength;
    }




    public override void Print(System.IO.TextWriter _out,
                               String _varName,
                               int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");

        if (u8sClientComputerName != null)
        {
            u8sClientComputerName.Print(_out, "u8sClientComputerName", _level + 1);
        }

        if (extElem1 != null)
        {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }
}

// Automatically generated from source file: '.\ASN\ENetAsn.asn'. 
// Do not edit!

/** 
 * Enumeration type.
 */
[ComVisible(false)]
public class AsnAdminGetComputerProfileErrorEnum : Asn1Enumerated
{
    public const int success = 0;
    public const int accessdenied = 1;
    public const int computernotfound = 2;
    public AsnAdminGetComputerProfileErrorEnum() { SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey); }
    public AsnAdminGetComputerProfileErrorEnum(int value_) : base(value_) { SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey); }

    public override void Decode(Asn1BerDecodeBuffer buffer,
                                Boolean explicitTagging,
                                int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }


    public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        Int32 encodedLength = base.Encode(buffer, false);

        if (explicitTagging)
        {
            encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
        }

        return encodedLength;
    }


    public override String ToString()
    {
        switch (mValue)
        {
        case success: return "success";
        case accessdenied: return "accessdenied";
        case computernotfound: return "computernotfound";
        default: return "UNDEFINED";
        }
    }

    public override void Print(System.IO.TextWriter _out,
                               String _varName,
                               int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
    }
}

} // namespace BradaZa
