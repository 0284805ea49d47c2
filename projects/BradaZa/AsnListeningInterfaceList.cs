/*
 * Holds a BER SEQUENCE OF listening-interface records as an array. Decode reads one record after
 * another until the enclosing length is used up, Encode writes them last to first under one
 * SEQUENCE header, and Print lists each record by index.
 */
using System.Linq;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
namespace BradaZa
{
  //AsnListeningInterfaceList
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnListeningInterfaceList : Asn1Type
  {
    public AsnListeningInterface[] elements;

    /// <summary>
    /// Leaves elements null, so Encode throws on the Length access while Print writes nothing.
    /// </summary>
    public AsnListeningInterfaceList()
    {
      elements = null;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Creates numRecords null slots, and every slot must be filled before Encode, which calls each
    /// element's Encode without a null check.
    /// </summary>
    public AsnListeningInterfaceList(int numRecords)
    {
      elements = new AsnListeningInterface[numRecords];
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnListeningInterfaceList(AsnListeningInterface[] elements_)
    {
      elements = elements_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int bytesDecoded = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      System.Collections.ArrayList _list = new System.Collections.ArrayList();
      Asn1BerDecodeContext _dcxt = new Asn1BerDecodeContext(buffer, bytesDecoded);
      int lenBuf = 0;

      // Each record is decoded with explicit tagging, so it reads its own SEQUENCE tag and length
      // and the 0 passed in goes unused; an empty SEQUENCE yields a zero-length array, not null.
      while (!_dcxt.Expired())
      {
        AsnListeningInterface elem = new AsnListeningInterface();
        elem.Decode(buffer, true, lenBuf);
        _list.Add(elem);
      };

      elements = new AsnListeningInterface[_list.Count];
      System.Collections.ArrayList lhs = _list; object[] rhs = elements;
      Asn1Util.ToArray(lhs, rhs);

      if (explicitTagging && bytesDecoded == -9999)
        MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedBytes = 0;
      // Records are written from the last one to the first, so that they appear in array order on
      // the wire, in the same order Decode fills the array.
      for (int _i = elements.Length - 1; _i >= 0; _i--)
      {
        int encodedLen = elements[_i].Encode(buffer, true);
        encodedBytes += encodedLen;
      }

      if (explicitTagging)
      {
        encodedBytes +=
          buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
      }

      return encodedBytes;
    }

    public override void Print(System.IO.TextWriter _out,
      string _varName, int _level)
    {
      if (elements != null)
      {
        // Records are printed at the list's own level under names such as list[0], list[1], with
        // no enclosing braces.
        for (int _i = 0; _i < elements.Length; _i++)
        {
          string indexedVarName = _varName + "[" + _i + "]";
          elements[_i].Print(_out, indexedVarName, _level);
        }
      }
    }
  }//end AsnListeningInterfaceList

}
