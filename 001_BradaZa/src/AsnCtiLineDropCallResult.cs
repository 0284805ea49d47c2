/*
 * Holds a required BOOLEAN result plus any unrecognized trailing components, and converts them to
 * and from a BER-encoded SEQUENCE; Print writes a nested text dump. Decode resets the fields with
 * Init, reads the boolean, and collects anything left inside the sequence into an open extension.
 * Encode emits the extension, then the boolean, then the SEQUENCE header, reversing Decode's
 * order. It requires bSuccess to be set, since that field is used without a null check.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
///
///<summary> Source for the AsnCtiLineDropCallResult type.</summary>
///
public class AsnCtiLineDropCallResult : Asn1Type
{
    
    ///
    /// <summary> Constructor for the AsnCtiLineDropCallResult
    /// type.</summary>
    ///
    public AsnCtiLineDropCallResult() : base()
    {
        bSuccess = null;
        extElem1 = null;
    
        // Every constructor finishes with the same SetKey call.
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    ///
    /// <summary> Constructor for the AsnCtiLineDropCallResult
    /// type using the specified component values.</summary>
    ///
    /// <param name="bSuccess_">
    /// bSuccess component value.
    /// </param>
    ///
    public AsnCtiLineDropCallResult(Asn1Boolean bSuccess_)
        : base() {
        
        bSuccess = bSuccess_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    ///
    /// <summary> Constructor for the AsnCtiLineDropCallResult
    /// type using the specified component values.</summary>
    ///
    /// <param name="bSuccess_">
    /// bSuccess component value.
    /// </param>
    ///
    public AsnCtiLineDropCallResult(bool bSuccess_) : base()
    {
        // The bool is wrapped in a new Asn1Boolean; extElem1 keeps its default null, so Encode
        // writes no extension.
        bSuccess = new Asn1Boolean(bSuccess_);

        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    /// <summary>
    /// Decode calls this first, so no value from an earlier decode survives when the object is
    /// reused.
    /// </summary>
    public void Init()
    {
        bSuccess = null;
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
            // Universal primitive tag 1 is BOOLEAN; if the sequence is empty or starts with
            // anything else, Asn1MissingRequiredException is thrown.
            if (context.MatchElemTag((short)0x0, (short)0x0, (short)0x1, length, false))
            {
                bSuccess = new Asn1Boolean();
                
                bSuccess.Decode(buffer, true, length.mValue);
                
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                 // A second BOOLEAN here counts as a misplaced root component and throws
                 // Asn1SeqOrderException; any other tag is accepted as the start of the extension.
                 if (tag.Equals((short)0x0, (short)0x0, (short)0x1))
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
    
            // When an explicitly tagged value reported a length of -9999, the EOC tag that closes
            // it is read here.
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
    
            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }
             
                encodedLength = bSuccess.Encode(buffer, true);
                totalEncodedLength += encodedLength;
                
    
            // Without explicit tagging only the content length is returned, leaving the caller to
            // write its own tag.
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
        
            if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        
        Indent(_out, _level);
        _out.WriteLine("}");
    }
    
    public Asn1Boolean bSuccess;
    public Asn1OpenExt extElem1;

}
}
