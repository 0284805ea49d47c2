/*
 * Holds a list of AsnLineForward records, encoded in BER as a SEQUENCE OF. Decode reads records
 * until the enclosing length is used up, and Encode writes them from last to first so the header
 * can precede them while array order is kept.
 */
namespace BradaZa;
using Com.Garlabex.Asn1.Runtime;

[System.Runtime.InteropServices.ComVisible(false)]    
public class AsnLineForwards : Asn1Type
{

    public AsnLineForwards()
    {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// Creates an array of numRecords null slots, each of which must be filled before Encode or
    /// Print.
    /// </summary>
    public AsnLineForwards(int numRecords)
    {
        elements = new AsnLineForward[numRecords];
        SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    public AsnLineForwards(AsnLineForward[] elements_)
    {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// Each record is decoded with explicit tagging, so it matches its own SEQUENCE tag and the 0
    /// passed as elemLen is not used as its length. Empty content yields a zero-length array, not
    /// null.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int len = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        System.Collections.ArrayList _seq0_ = new System.Collections.ArrayList();
        Asn1BerDecodeContext _bctx = new Asn1BerDecodeContext(buffer, len);
        int elemLen = 0;
        while (!_bctx.Expired())
        {
            AsnLineForward _tmp = new AsnLineForward();
            _tmp.Decode(buffer, true, elemLen);
            _seq0_.Add(_tmp);
        }
        elements = new AsnLineForward[_seq0_.Count];
        Asn1Util.ToArray(_seq0_, elements);
        if (explicitTagging && len == -9999)
        {
            this.MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// elements must be non-null. Iterating backwards puts the records in array order in the final
    /// output.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalBytes = 0;
        for (int _i1 = elements.Length - 1; _i1 >= 0; _i1--)
        {
            totalBytes += elements[_i1].Encode(buffer, true);
        }
        if (explicitTagging)
        {
            totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
        }
        return totalBytes;
    }

    /// <summary>
    /// Prints each record as name[index] at the same level, with no surrounding braces; a null
    /// array prints nothing.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        if (this.elements != null)
        {
            for (int _i1 = 0; _i1 < elements.Length; _i1++)
            {
                string _SeqName0_ = _varName + "[" + _i1 + "]";
                elements[_i1].Print(_out, _SeqName0_, _level);
            }
        }
    }

    public AsnLineForward[] elements;
};
