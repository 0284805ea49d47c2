/*
 * Holds a BER SEQUENCE OF user profiles as an array. Decode reads profiles until the enclosing
 * content is used up and then fixes them into the array. Encode writes the array back in reverse
 * order, and Print dumps each entry under an indexed name.
 */
namespace BradaZa
{
  using System.Collections;

  using Com.Garlabex.Asn1.Runtime;
  using System.Runtime.InteropServices;

  // ************************************************************
  //
  // AsnUserProfileList - represents ASN.1 type AsnUserProfileList
  //
  // ************************************************************
  [ComVisible(false)]
  public class AsnUserProfileList : Asn1Type
  {

    //
    //  Fields of AsnUserProfileList
    //
    public AsnUserProfile[] elements;

    //
    //  Constructors
    //
    public AsnUserProfileList() : base()
    {
      // Null until Decode or a caller supplies elements. Encode needs a non-null array.
      elements = null;

      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnUserProfileList(int numRecords) : base()
    {
      // Every slot starts null and must be filled before Encode or Print use it.
      this.elements = new AsnUserProfile[numRecords];

      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    //
    //  Initialize the elements of an object
    //    
    public AsnUserProfileList(AsnUserProfile[] elements_)
    {
      this.elements = elements_;

      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    //
    //  BER Decoder
    //      
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int explLen = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      ArrayList tempVector = new ArrayList();
      Asn1BerDecodeContext _bcontext = new Asn1BerDecodeContext(buffer,
        explLen);

      while (!_bcontext.Expired())
      {
        // decode AsnUserProfile
        AsnUserProfile element = new AsnUserProfile();
        // Each profile reads its own SEQUENCE tag, and the 0 length is not used when explicit
        // tagging is on.
        element.Decode(buffer, true, 0);
        tempVector.Add(element);
      }


      // An empty SEQUENCE gives a zero-length array, not null.
      elements = new AsnUserProfile[tempVector.Count];
      Asn1Util.ToArray(tempVector, elements);

      if (explicitTagging && explLen == -9999)
      MatchTag(buffer, Asn1Tag.EOC);
    }

    //
    //  BER Encoder
    //
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalEncodedLen = 0, encodedLen;

      // The array is walked backwards because each encoded profile goes in front of the previous
      // one, which keeps the original order in the output.
      for (int i = elements.Length - 1; i >= 0; i--)
      {

        encodedLen = elements[i].Encode(buffer, true);
        totalEncodedLen += encodedLen;

      }


      if (explicitTagging)
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

      return totalEncodedLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName,
      int _level)
    {
      // Entries print at the caller's level with names such as list[0], without surrounding
      // braces.
      if (this.elements != null)
        for (int i = 0; i < elements.Length; i++)
        {
          string elmName = _varName + "[" + i.ToString() + "]";
          this.elements[i].Print(_out, elmName, _level);
        }
    }
  }
} // AsnUserProfileList
