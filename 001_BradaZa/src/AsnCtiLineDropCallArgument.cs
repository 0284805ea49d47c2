/*
 * Holds a required UTF-8 string plus any unrecognized trailing components, and converts them to
 * and from a BER-encoded SEQUENCE, with a nested text dump in Print. Decode clears the object
 * through Init, reads the string, then gathers whatever remains inside the sequence into an open
 * extension. Encode writes the same parts in reverse order and adds the SEQUENCE header last. It
 * needs u8sLineDescriptor set, because that field is not null-checked there.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
///
///<summary> Source for the AsnCtiLineDropCallArgument type.</summary>
///
public class AsnCtiLineDropCallArgument : Asn1Type
{
    ///
    /// <summary> Constructor for the AsnCtiLineDropCallArgument
    /// type.</summary>
    ///
    public AsnCtiLineDropCallArgument() : base()
    {
        u8sLineDescriptor = null;
        extElem1 = null;
    
        // Every constructor ends with this same SetKey call, whichever field values it sets.
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    ///
    /// <summary> Constructor for the AsnCtiLineDropCallArgument
    /// type using the specified component values.</summary>
    ///
    /// <param name="u8sLineDescriptor_">
    /// u8sLineDescriptor component value.
    /// </param>
    ///
    public AsnCtiLineDropCallArgument(Asn1UTF8String u8sLineDescriptor_)
        : base() {
        
        u8sLineDescriptor = u8sLineDescriptor_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    ///
    /// <summary> Constructor for the AsnCtiLineDropCallArgument
    /// type using the specified component values.</summary>
    ///
    /// <param name="u8sLineDescriptor_">
    /// u8sLineDescriptor component value.
    /// </param>
    ///
    public AsnCtiLineDropCallArgument(string u8sLineDescriptor_) : base()
    {
        // The plain string is wrapped in a new Asn1UTF8String; extElem1 stays null, so no
        // extension is encoded.
        u8sLineDescriptor = new Asn1UTF8String(u8sLineDescriptor_);

        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    /// <summary>
    /// Decode calls this first, so a reused object keeps nothing from an earlier decode, and fields
    /// not yet reached stay null if decoding throws.
    /// </summary>
    public void Init()
    {
        u8sLineDescriptor = null;
        extElem1 = null;
    }
    
    override 
    public void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                        Int32 implicitLength)
        {
            int totalDecodedLength = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
            Init();
    
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, totalDecodedLength);
    
            IntHolder length = new IntHolder();
            // Universal primitive tag 12 is UTF8String; any other first element, or none at all,
            // throws Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0xc, length, false))
            {
                u8sLineDescriptor = new Asn1UTF8String();
                
                u8sLineDescriptor.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                 // Another UTF8String after the required one is out of place and throws
                 // Asn1SeqOrderException; any other tag, such as a context-specific one, starts
                 // the extension that collects everything left.
                 if (tag.Equals((short)0x0, (short)0x0, (short)0xc))
                {
                    throw new Asn1SeqOrderException();
                }
                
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
            // is consumed here.
            if (explicitTagging && totalDecodedLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
    }
     
    override 
    public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;
    
            // Extension first, then the string, then the header: the reverse of Decode's order,
            // with the header sized by the summed contents.
            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }
             
                encodedLength = u8sLineDescriptor.Encode(buffer, true);
                totalEncodedLength += encodedLength;
                
    
            if (explicitTagging)
            {
                totalEncodedLength +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
    
            return totalEncodedLength;
            
    }

    override public void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        
            if (u8sLineDescriptor != null) u8sLineDescriptor.Print(_out, "u8sLineDescriptor", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        
        Indent(_out, _level);
        _out.WriteLine("}");
    }
    
    public Asn1UTF8String u8sLineDescriptor;
    public Asn1OpenExt extElem1;

}
}
