/*
 * Reads and writes a BER SEQUENCE whose only defined member is a required NULL, and keeps any
 * further components as extension data. Decode resets both fields through Init before reading.
 * Encode writes the extensions first and the NULL last because the buffer fills from the end, then
 * adds the sequence header when tagging is explicit.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  public class AsnKeepAliveArgument :  Asn1Type
  {
    public Asn1Null dummy;
    public Asn1OpenExt extElem1;

    public AsnKeepAliveArgument () 
    {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init ()
    {
      dummy = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    {
      int bytesDecoded = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;


      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, bytesDecoded);
      IntHolder lenHolder = new IntHolder ();
      // Universal tag 5 is NULL, and a sequence without it is rejected.
      if (context.MatchElemTag (0, 0, 5, lenHolder, false)) 
      {
        dummy = new Asn1Null();
        dummy.Decode (buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);

      if(!context.Expired()) 
      {
        Asn1Tag tmpTag = buffer.PeekTag();
        // A second NULL in the trailing data counts as a misplaced member, not an extension.
        if(tmpTag.Equals(0, 0, 5))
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
        extElem1 = null;

      if (explicitTagging && bytesDecoded == -9999)
      {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    {
      int _aal_totallen = 0;
      int _aal_lenBytes;

      if (extElem1 != null) 
      {
        _aal_lenBytes = extElem1.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
      }


      // dummy must be set before encoding even though it carries no value, for example with new
      // Asn1Null(). The NULL takes 2 bytes (tag 5, length 0), so with explicitTagging the total is
      // 4.
      _aal_lenBytes = dummy.Encode (buffer, true);
      _aal_totallen += _aal_lenBytes;

      if (explicitTagging) 
      {
        _aal_totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _aal_totallen);
      }

      return _aal_totallen;
    }

    public override void Print (TextWriter _out, string _varName, int _level) 
    {
      Indent (_out, _level); _out.WriteLine (_varName + " {");
      if (dummy != null) dummy.Print (_out, "dummy", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level); _out.WriteLine ("}");
    }
  }
}
