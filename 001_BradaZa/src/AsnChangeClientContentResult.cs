/*
 * Holds a BER SEQUENCE with a single required INTEGER, iRevision, plus any unknown trailing
 * elements, and converts it to and from bytes. Decode reads iRevision, then collects leftovers
 * into extElem1. Encode writes the same content back to front, and Print shows the non-null
 * fields.
 */
using Com.Garlabex.Asn1.Runtime;  
using System.IO;
using System;
namespace BradaZa
{
public class AsnChangeClientContentResult : Asn1Type
{
    public AsnChangeClientContentResult()
    {
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnChangeClientContentResult(Asn1Integer iRevision_)
    {
        iRevision = iRevision_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Wraps the long value in a new Asn1Integer.
    /// </summary>
    public AsnChangeClientContentResult(long iRevision_)
    {
        iRevision = new Asn1Integer(iRevision_);
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }


    /// <summary>
    /// Clears both fields so a reused instance keeps nothing from an earlier decode.
    /// </summary>
    public void Init()
    {
        iRevision = null;

        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int seqTaglen, llen;
        seqTaglen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqTaglen);
        IntHolder lenHolder = new IntHolder();

        // iRevision must come first. Without it, Asn1MissingRequiredException is thrown.
        if (_context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iRevision = new Asn1Integer();
            iRevision.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (_context.Expired() == false)
        {
            Asn1Tag _tag = buffer.PeekTag();

            // A second INTEGER after iRevision counts as a repeated field and raises
            // Asn1SeqOrderException. Any other tag is read into extElem1 until the sequence's
            // bytes are used up.
            if (_tag.Equals(0, 0, 2))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();

            while (_context.Expired() == false)
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        // When the explicit outer length came back as -9999, the closing end-of-contents marker is
        // consumed here.
        if (explicitTagging && seqTaglen == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLen = 0, llen;

        // Extension data is written first because the buffer is filled back to front, so it ends
        // up after iRevision.
        if (extElem1 != null)
        {
            llen = extElem1.Encode(buffer, false);
            totalLen += llen;
        }

        // A null iRevision throws NullReferenceException here.
        llen = iRevision.Encode(buffer, true);
        totalLen += llen;

        if (explicitTagging)
        {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (iRevision != null)
            iRevision.Print(_out, "iRevision", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

    // Variable Declarations
    public Asn1Integer iRevision;
    public Asn1OpenExt extElem1;

}
}
