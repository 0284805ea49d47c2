/*
 * Enumerated type for function-key kinds, with one defined value, eAdministrativeFunctionKeyDial
 * (0). BER handling is delegated to Asn1Enumerated; this class adds only the explicit tag header
 * on encode and a name lookup for printing.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnAdministrativeFunctionKeyTypes : Asn1Enumerated
{
  public const int eAdministrativeFunctionKeyDial = 0;

  public AsnAdministrativeFunctionKeyTypes ()
  {
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);}

  public AsnAdministrativeFunctionKeyTypes (int value_) : base(value_)
  {
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);}

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    base.Decode (buffer, explicitTagging, implicitLength); 
  } // end Decode ()

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // The content is encoded without a tag, so the header is written only once, here, and only
    // when explicitTagging asks for it.
    int size = base.Encode (buffer, false); 
    if (explicitTagging) 
    {
      size += buffer.EncodeTagAndLength (_TAG, size);
    }
    return size;
  } // end Encode ()

  public override string ToString ()
  {
    int val = mValue;
    switch (val)
    {
      case 0:
        return "eAdministrativeFunctionKeyDial";

      // Every value other than 0 is shown as UNDEFINED.
      default:
          return "UNDEFINED";
    }
  } // end ToString ()

  public override void Print (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine
      (_varName + " = " + ToString ());
  } // end Print ()
} // end AsnAdministrativeFunctionKeyTypes

}
