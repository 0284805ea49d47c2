/*
 * Wraps the enumerated error code of the make-call operation, with one named value, general (100),
 * and BER-encodes it through the Asn1Enumerated base.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnAVMakeCallErrorEnum : Asn1Enumerated {
  public const int general  =    100;

     //
     // Constructors
     //
     public AsnAVMakeCallErrorEnum () 
     {      SetKey (
               _UC_Server_Access_Protocol_AVValues._rtkey
            );
     }
     public AsnAVMakeCallErrorEnum (int value_) 
       : base (value_)
     {SetKey (
               _UC_Server_Access_Protocol_AVValues._rtkey
            );
     }

     //
     // Methods
     //
    public override void Decode
      (Asn1BerDecodeBuffer buffer
    , bool                 explicitTagging
    , int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    // Encode method
    //
    public override int Encode
       (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0;

      // The base writes only the contents; _TAG is added around them when explicitTagging is set,
      // and its bytes count toward the result.
      int len = base.Encode (buffer, false);
      encodedLength += len;

      if (explicitTagging) {
         encodedLength += buffer.EncodeTagAndLength
            (_TAG, encodedLength);
      }
      return encodedLength;
    }
    public override string ToString () 
    {
       // Any value other than 100 shows as UNDEFINED, which is also what Print writes.
       switch (mValue) {
          case general:    return "general";
          default: return "UNDEFINED";
       }
    }

    //
    // Print method
    //
    public override void Print (TextWriter _out,
        string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
};

} //namespace
