/*
 * Holds one line's record of ten required values (two integers, four UTF-8 strings, four more
 * integers), an optional parameter sequence and any unrecognized trailing components, and converts
 * it to and from a BER-encoded SEQUENCE. Decode clears the fields with Init, then reads the ten
 * required components strictly in declaration order. It matches each one by its universal tag
 * alone, so position decides which field receives a value. The optional parameters are taken only
 * if a constructed SEQUENCE follows, and whatever remains goes into an open extension. Encode
 * writes the same parts in reverse, with the optional parameters and the extension only when
 * non-null, and Print lists every non-null field one level deeper.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
///
///<summary> Source for the AsnCtiLineInfo type.</summary>
///
public class AsnCtiLineInfo : Asn1Type
{
    ///
    /// <summary> Constructor for the AsnCtiLineInfo
    /// type.</summary>
    ///
    public AsnCtiLineInfo() : base()
    {
        iType = null;
        iLineOpenStatus = null;
        u8sLinePhoneNumber = null;
        u8sDescriptor = null;
        u8sPhoneNumber = null;
        u8sLineLocationID = null;
        iLineFeatures = null;
        iForwardFeaturesPBX = null;
        iForwardFeaturesSERVER = null;
        iForwardFeaturesUSER = null;
        optionalParams = null;
        extElem1 = null;
    
        // Each constructor ends with this same SetKey call; the parameterless one leaves every
        // field null for Decode to fill.
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    ///
    /// <summary> Constructor for the AsnCtiLineInfo
    /// type using the specified component values.</summary>
    /// <param name="optionalParams_">
    /// optionalParams component value.
    /// </param>
    ///
    public AsnCtiLineInfo(Asn1Integer iType_,Asn1Integer iLineOpenStatus_,Asn1UTF8String u8sLinePhoneNumber_,Asn1UTF8String u8sDescriptor_,Asn1UTF8String u8sPhoneNumber_,Asn1UTF8String u8sLineLocationID_,Asn1Integer iLineFeatures_,Asn1Integer iForwardFeaturesPBX_,Asn1Integer iForwardFeaturesSERVER_,Asn1Integer iForwardFeaturesUSER_,AsnOptionalParameters optionalParams_)
        : base() {
        
        // No argument is checked for null here; a null required component is only caught when
        // Encode dereferences it.
        iType = iType_;
        iLineOpenStatus = iLineOpenStatus_;
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        u8sDescriptor = u8sDescriptor_;
        u8sPhoneNumber = u8sPhoneNumber_;
        u8sLineLocationID = u8sLineLocationID_;
        iLineFeatures = iLineFeatures_;
        iForwardFeaturesPBX = iForwardFeaturesPBX_;
        iForwardFeaturesSERVER = iForwardFeaturesSERVER_;
        iForwardFeaturesUSER = iForwardFeaturesUSER_;
        this.optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    ///
    /// <summary> Constructor for the AsnCtiLineInfo
    /// type using the specified component values.</summary>
    ///
    
    public AsnCtiLineInfo(Asn1Integer iType_,Asn1Integer iLineOpenStatus_,Asn1UTF8String u8sLinePhoneNumber_,Asn1UTF8String u8sDescriptor_,Asn1UTF8String u8sPhoneNumber_,Asn1UTF8String u8sLineLocationID_,Asn1Integer iLineFeatures_,Asn1Integer iForwardFeaturesPBX_,Asn1Integer iForwardFeaturesSERVER_,Asn1Integer iForwardFeaturesUSER_)
        : base() {
        
        // Same as the constructor above but without optional parameters, so optionalParams stays
        // null and Encode omits it.
        iType = iType_;
        iLineOpenStatus = iLineOpenStatus_;
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        u8sDescriptor = u8sDescriptor_;
        u8sPhoneNumber = u8sPhoneNumber_;
        u8sLineLocationID = u8sLineLocationID_;
        iLineFeatures = iLineFeatures_;
        iForwardFeaturesPBX = iForwardFeaturesPBX_;
        iForwardFeaturesSERVER = iForwardFeaturesSERVER_;
        iForwardFeaturesUSER = iForwardFeaturesUSER_;
    
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    ///
    /// <summary> Constructor for the AsnCtiLineInfo
    /// type using the specified component values.</summary>
    /// <param name="optionalParams_">
    /// optionalParams component value.
    /// </param>
    ///
    public AsnCtiLineInfo(long iType_,long iLineOpenStatus_,string u8sLinePhoneNumber_,string u8sDescriptor_,string u8sPhoneNumber_,string u8sLineLocationID_,long iLineFeatures_,long iForwardFeaturesPBX_,long iForwardFeaturesSERVER_,long iForwardFeaturesUSER_,AsnOptionalParameters optionalParams_) : base()
    {
        // Each primitive is wrapped in a new runtime object: the long values in Asn1Integer and
        // the strings in Asn1UTF8String.
        iType = new Asn1Integer(iType_);
        iLineOpenStatus = new Asn1Integer(iLineOpenStatus_);
        u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        u8sDescriptor = new Asn1UTF8String(u8sDescriptor_);
        u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
        u8sLineLocationID = new Asn1UTF8String(u8sLineLocationID_);
        iLineFeatures = new Asn1Integer(iLineFeatures_);
        iForwardFeaturesPBX = new Asn1Integer(iForwardFeaturesPBX_);
        iForwardFeaturesSERVER = new Asn1Integer(iForwardFeaturesSERVER_);
        iForwardFeaturesUSER = new Asn1Integer(iForwardFeaturesUSER_);
        // The optional parameters object is stored as given and may be null, which leaves it out
        // of the encoding.
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    ///
    /// <summary> Constructor for the AsnCtiLineInfo
    /// type using the specified component values.</summary>
    ///
    public AsnCtiLineInfo(long iType_,long iLineOpenStatus_,string u8sLinePhoneNumber_,string u8sDescriptor_,string u8sPhoneNumber_,string u8sLineLocationID_,long iLineFeatures_,long iForwardFeaturesPBX_,long iForwardFeaturesSERVER_,long iForwardFeaturesUSER_) : base()
    {
        // Primitive form without optional parameters; optionalParams stays at its default null.
        iType = new Asn1Integer(iType_);
        iLineOpenStatus = new Asn1Integer(iLineOpenStatus_);
        u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        u8sDescriptor = new Asn1UTF8String(u8sDescriptor_);
        u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
        u8sLineLocationID = new Asn1UTF8String(u8sLineLocationID_);
        iLineFeatures = new Asn1Integer(iLineFeatures_);
        iForwardFeaturesPBX = new Asn1Integer(iForwardFeaturesPBX_);
        iForwardFeaturesSERVER = new Asn1Integer(iForwardFeaturesSERVER_);
        iForwardFeaturesUSER = new Asn1Integer(iForwardFeaturesUSER_);

        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    /// <summary>
    /// Clears all twelve fields, including optionalParams and extElem1. Decode calls it first, so
    /// nothing from an earlier decode survives on a reused object, and a decode that throws partway
    /// leaves every field after the failing one null.
    /// </summary>
    public void Init()
    {
        iType = null;
        iLineOpenStatus = null;
        u8sLinePhoneNumber = null;
        u8sDescriptor = null;
        u8sPhoneNumber = null;
        u8sLineLocationID = null;
        iLineFeatures = null;
        iForwardFeaturesPBX = null;
        iForwardFeaturesSERVER = null;
        iForwardFeaturesUSER = null;
        optionalParams = null;
        extElem1 = null;
    }
    
    ///
    /// <summary> Method to decode an instance of this ASN.1 type using
    /// the specified decode buffer object.
    /// </summary>
    ///
    /// <param name="buffer">
    /// Input decode buffer to use when decoding the encoding
    /// of this ASN.1 type.
    /// </param>
    /// <param name="explicitTagging">
    /// boolean value indicating whether or not the type's tag
    /// has been explicitly or implicitly encoded.
    /// </param>
    /// <param name="implicitLength">
    /// Indicates the number of octets within the encoded contents
    /// is same for the implicitly tagged type.
    /// </param>
    ///
    override 
    public void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                        Int32 implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is consumed here and its length bounds
            // the contents; otherwise the caller's implicitLength does.
            int totalDecodedLength = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
            Init();
    
            // The context confines every following match, and the extension loop, to this
            // sequence's own contents.
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, totalDecodedLength);
    
            IntHolder length = new IntHolder();
            // Universal primitive tag 2 is INTEGER; iType must come first, and a missing or
            // differently tagged element throws Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0x2, length, false))
            {
                iType = new Asn1Integer();
                
                iType.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Matching looks at the tag only, so it is position, not tag, that tells iType and
            // iLineOpenStatus apart.
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0x2, length, false))
            {
                iLineOpenStatus = new Asn1Integer();
                
                iLineOpenStatus.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Tag 12 is UTF8String; the next four strings fill u8sLinePhoneNumber, u8sDescriptor,
            // u8sPhoneNumber and u8sLineLocationID in that order. For example, if only three
            // strings are sent, the fourth match meets the INTEGER meant for iLineFeatures, fails,
            // and throws Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0xc, length, false))
            {
                u8sLinePhoneNumber = new Asn1UTF8String();
                
                u8sLinePhoneNumber.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0xc, length, false))
            {
                u8sDescriptor = new Asn1UTF8String();
                
                u8sDescriptor.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0xc, length, false))
            {
                u8sPhoneNumber = new Asn1UTF8String();
                
                u8sPhoneNumber.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0xc, length, false))
            {
                u8sLineLocationID = new Asn1UTF8String();
                
                u8sLineLocationID.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // The last four INTEGERs follow the strings in fixed order: line features, then the
            // PBX, SERVER and USER forwarding values.
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0x2, length, false))
            {
                iLineFeatures = new Asn1Integer();
                
                iLineFeatures.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0x2, length, false))
            {
                iForwardFeaturesPBX = new Asn1Integer();
                
                iForwardFeaturesPBX.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0x2, length, false))
            {
                iForwardFeaturesSERVER = new Asn1Integer();
                
                iForwardFeaturesSERVER.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0x2, length, false))
            {
                iForwardFeaturesUSER = new Asn1Integer();
                
                iForwardFeaturesUSER.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Constructed flag 0x20 with tag 16 marks a SEQUENCE; when the next element is not
            // one, optionalParams is left null and decoding goes on.
            if (context.MatchElemTag((short)0x0, (short)0x20, (short)0x10, length, false))
            {
                optionalParams = new AsnOptionalParameters();
                
                optionalParams.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                optionalParams = null;
            }
            // Leftover components inside the sequence are accepted as extensions only if they do
            // not start with any tag the root fields use.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                 // An INTEGER, UTF8String or SEQUENCE here means a root component appeared out of
                 // place, for example an eleventh INTEGER, so decoding stops with
                 // Asn1SeqOrderException rather than storing it.
                 if (tag.Equals((short)0x0, (short)0x0, (short)0x2) || tag.Equals((short)0x0, (short)0x0, (short)0xc) || tag.Equals((short)0x0, (short)0x20, (short)0x10))
                {
                    throw new Asn1SeqOrderException();
                }
                
                // All remaining components, whatever their tags, are collected in extElem1 until
                // the context's length is used up, so Encode can write them back.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
                
            }
            else
            {
                extElem1 = null;
            }
    
            // For an explicitly tagged value whose length came back as -9999, the closing EOC tag
            // after the contents is consumed.
            if (explicitTagging && totalDecodedLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
    }
     
    ///
    /// <summary> Method to encode an instance of this ASN.1 type using
    /// the specified encode buffer object.
    /// </summary>
    ///
    /// <param name="buffer">
    /// Output encode buffer to use when encoding the
    /// ASN.1 type instance.
    /// </param>
    /// <param name="explicitTagging">
    /// boolean value indicating whether or not the type's tag should
    /// be explicitly or implicitly encoded.
    /// </param>
    ///
    override 
    public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;
    
            // Encoding runs in reverse of Decode's order: the extension first, then
            // optionalParams, then the required fields from iForwardFeaturesUSER back to iType,
            // and the SEQUENCE tag and length last over the summed content length.
            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }
             
            
            // optionalParams is written only when set, matching Decode's treatment of it as
            // optional; passing true makes it carry its own SEQUENCE tag.
            if (optionalParams != null)
            {
                encodedLength = optionalParams.Encode(buffer, true);
                totalEncodedLength += encodedLength;
            }
            // The ten required fields are encoded without null checks, so every one must be set,
            // as the primitive-value constructors and a successful Decode do; a null field fails
            // here with a NullReferenceException.
            encodedLength = iForwardFeaturesUSER.Encode(buffer, true);
                totalEncodedLength += encodedLength;
        
            encodedLength = iForwardFeaturesSERVER.Encode(buffer, true);
                totalEncodedLength += encodedLength;
        
            encodedLength = iForwardFeaturesPBX.Encode(buffer, true);
                totalEncodedLength += encodedLength;
        
            encodedLength = iLineFeatures.Encode(buffer, true);
                totalEncodedLength += encodedLength;
        
            encodedLength = u8sLineLocationID.Encode(buffer, true);
                totalEncodedLength += encodedLength;
        
            encodedLength = u8sPhoneNumber.Encode(buffer, true);
                totalEncodedLength += encodedLength;
        
            encodedLength = u8sDescriptor.Encode(buffer, true);
                totalEncodedLength += encodedLength;
        
            encodedLength = u8sLinePhoneNumber.Encode(buffer, true);
                totalEncodedLength += encodedLength;
        
            encodedLength = iLineOpenStatus.Encode(buffer, true);
                totalEncodedLength += encodedLength;
        
            // iType is written after all other fields, mirroring Decode, which expects it as the
            // first element inside the sequence.
            encodedLength = iType.Encode(buffer, true);
                totalEncodedLength += encodedLength;
                
    
            // With explicit tagging the SEQUENCE header's length is added to the total returned;
            // without it the caller gets only the content length and supplies its own tag.
            if (explicitTagging)
            {
                totalEncodedLength +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
    
            return totalEncodedLength;
            
    }
    
    ///
    /// <summary> Method to print the value of this ASN.1 type using the
    /// specified output stream. This method supports formatting of
    /// the printed data by inserting prefix strings before each line
    /// of the printed output.
    /// </summary>
    ///
    /// <param name="_out">
    /// Output print stream to use when printing the value.
    /// </param>
    /// <param name="_varName">
    /// Prefix string to print before each line of the printed value.
    /// Usually, it is used to indicate the name of the variable or
    /// structure field being printed.
    /// </param>
    /// <param name="_level">
    /// Used to specify the indentation level to use when printing
    /// the value. This value is used by the printing code to insert
    /// enough white space characters at the beginning of the printed
    /// output to indent it by the proper amount.
    /// </param>
    ///
    override public void Print(TextWriter _out, string _varName, int _level)
    {
        // The variable name and opening brace are written at _level, each non-null field one level
        // deeper under its own name, and the closing brace back at _level.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        
            // Null fields are skipped, so an object from the parameterless constructor prints only
            // the braces.
            if (iType != null) iType.Print(_out, "iType", _level + 1);
            if (iLineOpenStatus != null) iLineOpenStatus.Print(_out, "iLineOpenStatus", _level + 1);
            if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
            if (u8sDescriptor != null) u8sDescriptor.Print(_out, "u8sDescriptor", _level + 1);
            if (u8sPhoneNumber != null) u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level + 1);
            if (u8sLineLocationID != null) u8sLineLocationID.Print(_out, "u8sLineLocationID", _level + 1);
            if (iLineFeatures != null) iLineFeatures.Print(_out, "iLineFeatures", _level + 1);
            if (iForwardFeaturesPBX != null) iForwardFeaturesPBX.Print(_out, "iForwardFeaturesPBX", _level + 1);
            if (iForwardFeaturesSERVER != null) iForwardFeaturesSERVER.Print(_out, "iForwardFeaturesSERVER", _level + 1);
            if (iForwardFeaturesUSER != null) iForwardFeaturesUSER.Print(_out, "iForwardFeaturesUSER", _level + 1);
            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        
        Indent(_out, _level);
        _out.WriteLine("}");
    }
    
    /// <summary>
    /// Public fields hold the decoded or to-be-encoded values; the first ten are required by both
    /// Decode and Encode.
    /// </summary>
    public Asn1Integer iType;
    public Asn1Integer iLineOpenStatus;
    public Asn1UTF8String u8sLinePhoneNumber;
    public Asn1UTF8String u8sDescriptor;
    public Asn1UTF8String u8sPhoneNumber;
    public Asn1UTF8String u8sLineLocationID;
    public Asn1Integer iLineFeatures;
    public Asn1Integer iForwardFeaturesPBX;
    public Asn1Integer iForwardFeaturesSERVER;
    public Asn1Integer iForwardFeaturesUSER;
    /// <summary>
    /// Null when absent; Encode skips it, and Decode sets it only when a SEQUENCE follows the tenth
    /// required field.
    /// </summary>
    public AsnOptionalParameters optionalParams;
    /// <summary>
    /// Holds components found after the known ones; null when the sequence ended right after them.
    /// </summary>
    public Asn1OpenExt extElem1;

}
}
