using System;
using System.Runtime.InteropServices;


namespace BradaZa
{

using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// Request for one user's absent state. It holds a required contact id followed by any extension
/// elements, which are kept so they survive a re-encode.
/// </summary>
[ComVisible(false)]
public class AsnAbsentStateGetUserArgument : Asn1Type {

    /* encode/decode member variables */

    public AsnContactID contactId;
    /// <summary>
    /// Only Decode sets this.
    /// </summary>
    public Asn1OpenExt extElem1;



    /*
     * Constructors 
     */
    public AsnAbsentStateGetUserArgument () {
        SetKey( _UC_Server_Access_Protocol_MainValues._rtkey);
    }



    /* optional constructor */
    public AsnAbsentStateGetUserArgument (
        AsnContactID contactId_) {
            contactId = contactId_;
        SetKey( _UC_Server_Access_Protocol_MainValues._rtkey);
    }




    /* optional constructor */
    public AsnAbsentStateGetUserArgument (
        string contactId_) {
            // The string is wrapped in a new AsnContactID.
            contactId = new AsnContactID(contactId_);
        SetKey( _UC_Server_Access_Protocol_MainValues._rtkey);
    }





#region Methods

    /* Initialize member variables */

    public void Init () {
        // Clears both members so nothing from an earlier decode remains.
        contactId = null;
        extElem1 = null;
    }



    /* BER Decode method */

    /**
     * Decodes data into this object from a BER or DER encoding buffer.
     *
     * @param buffer  Buffer containing BER or DER encoded data.
     * @param explicitTagging  Flag specifying whether EXPLICIT tagging
     *                         UNIVERSAL (16) is expected.
     * @param implicitLength   Length of constructed encoding to decode if
     *                         using implicit tagging.  .
     *
     * @exception  Com.Garlabex.Asn1.Runtime.Asn1Exception
     *          Thrown if a decoding error occurs.
     */
    public override void Decode(
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength)
    {
        // With explicit tagging, the outer SEQUENCE tag is read here. Otherwise the caller passes
        // the content length.
        int implicitLen = (explicitTagging) ?
                           MatchTag (buffer, Asn1Tag.SEQUENCE) :
                           implicitLength;

        Init();

        Asn1BerDecodeContext context1 = new Asn1BerDecodeContext (buffer, implicitLen);
        IntHolder lenHolder = new IntHolder();






        // The contact id is matched on the UTF8String tag (universal 12), so it travels as a
        // UTF8String. Without it, Asn1MissingRequiredException is thrown.
        bool decoded1 = context1.MatchElemTag (0, 0, 12, lenHolder, false);
        if (decoded1) {
            contactId = new AsnContactID();
            contactId.Decode (buffer, true, lenHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Leftover content is extension data. A second UTF8String there counts as a repeated
        // contact id and throws Asn1SeqOrderException.
        if ( !context1.Expired()) {
            for (;;) {
                Asn1Tag nextElemTag = buffer.PeekTag();
                bool missingOrOutOfOrder = nextElemTag.Equals(0, 0, 12);
                if (missingOrOutOfOrder) {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!context1.Expired()) { 
                    extElem1.DecodeComponent(buffer);
                }
                break;
            }
        } else {
            extElem1 = null;
        }

        // -9999 marks an indefinite length, so the end-of-contents marker is read here.
        if (explicitTagging && (implicitLen == -9999)) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }



    /* BER Encode method */

    /**
     * BER encodes the data of this object into the supplied buffer.
     *
     * @param buffer  Buffer in which to write encoded data.
     * @param explicitTagging  Flag specifying whether or not to encode with
     *                         EXPLICIT or IMPLICIT tagging.
     *
     * @return  Total encoded length.
     *
     * @exception  Com.Garlabex.Asn1.Runtime.Asn1Exception
     *          Thrown if an encoding error occurs.
     */
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalBytes = 0;
        int encodeLen;





        // The buffer fills backwards, so extensions are written before the contact id and the
        // header comes last.
        if (extElem1 != null) {
            encodeLen = extElem1.Encode (buffer, false);
            totalBytes += encodeLen;
        }

        // A null contactId throws NullReferenceException here.
        encodeLen = contactId.Encode (buffer, true);
        totalBytes += encodeLen;

        if (explicitTagging) {
            totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
        }

        return totalBytes;
    }


    /**
     * Prints the value of this ASN.1 type.
     *
     * @param _out  TextWriter to print to.
     */
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (contactId != null) {
            contactId.Print(_out, "contactId", _level + 1);
        }


        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }
        Indent(_out, _level); _out.WriteLine("}");
    }



#endregion
}

}
