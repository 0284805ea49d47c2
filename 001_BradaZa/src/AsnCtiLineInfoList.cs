using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
///
///<summary> Source for the AsnCtiLineInfoList type.</summary>
///
public class AsnCtiLineInfoList : Asn1Type
{
    ///
    /// <summary> Constructor for the AsnCtiLineInfoList
    /// type. </summary>
    ///
    public AsnCtiLineInfoList() : base()
    {
        // elements stays null until it is assigned or decoded. Encode reads elements.Length and so
        // needs a non-null array.
        elements = null;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    ///
    /// <summary> Constructor to create a 
    /// sequence of a specified size. </summary>
    ///
    public AsnCtiLineInfoList(Int32 numRecords) : base()
    {
        // The array holds numRecords null slots; each one must be filled before Encode, which
        // calls Encode on every element.
        elements = new AsnCtiLineInfo[numRecords];
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    ///
    /// <summary> Constructor for the AsnCtiLineInfoList
    /// type. </summary>
    ///
    public AsnCtiLineInfoList(AsnCtiLineInfo[] elements_) : base()
    {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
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
            int totalDecodedLength;
            // With explicit tagging the outer SEQUENCE header is matched here; otherwise the
            // caller-supplied content length limits the list.
            totalDecodedLength = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            ArrayList array = new ArrayList();
            Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, totalDecodedLength);
            
            AsnCtiLineInfo element;
            int elemCount = 0;
            // Elements are decoded until the list's length is used up. An empty list gives a
            // zero-length array, not null.
            while (!context.Expired())
            {
                // Each element carries its own SEQUENCE tag, so it is decoded with explicit
                // tagging.
                element = new AsnCtiLineInfo();
                element.Decode(buffer, true, elemCount);
                array.Add(element);
            }

            // Decode replaces any previous contents of elements rather than appending to them.
            elements = new AsnCtiLineInfo[array.Count];
            Asn1Util.ToArray(array, elements);
            // -9999 marks an indefinite-length list, which ends with an end-of-contents marker to
            // consume.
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
            
            // The list is walked from last to first because the encode buffer fills backwards,
            // which leaves the elements in array order on the wire.
            for (int elemCount = elements.Length - 1; elemCount >= 0;
                 elemCount--)
            {
                // A null slot throws here; every entry must be set.
                encodedLength = elements[elemCount].Encode(buffer, true);
                totalEncodedLength += encodedLength;
            }
            if (explicitTagging)
            {
                totalEncodedLength +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
    }

    ///<summary> Method to print the value of this ASN.1 type using the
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
        // A null list prints nothing. The list has no braces of its own; each element prints at
        // the same level under the name var[i], for example lines[0], lines[1].
        if (elements != null)
        {
            for (int elemCount = 0;
                 elemCount < elements.Length; elemCount++)
            {
                string _elemVarName = _varName + "[" + elemCount + "]";
                elements[elemCount].Print(_out, _elemVarName, _level);
            }
        }
    }
    
    public AsnCtiLineInfo[] elements; 
}
}
