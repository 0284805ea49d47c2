/*
 * Holds an array of function-key entries and maps it to a BER SEQUENCE OF those entries. Decode
 * reads entries until the enclosing length is used up and stores them in a new array. Encode
 * writes them last to first and then adds the header. Print lists each entry under an indexed
 * name.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnAdministrativeFunctionKeyList : Asn1Type
{

  public AsnAdministrativeFunctionKeyList() {
    elements = null;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  /// <summary>
  /// Creates numRecords empty slots, and each one must be filled before Encode, which calls every
  /// element.
  /// </summary>
  public AsnAdministrativeFunctionKeyList (int numRecords)
  {
    elements = new AsnAdministrativeFunctionKey[numRecords];
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public AsnAdministrativeFunctionKeyList
  (AsnAdministrativeFunctionKey [] elements_)
  {
    elements = elements_;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public override void Decode
    (
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    int bufInitPos =
      explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) :
        implicitLength;
    ArrayList list = new ArrayList ();
    Asn1BerDecodeContext ctx =
      new Asn1BerDecodeContext (buffer, bufInitPos);


    while (!ctx.Expired ())
    {
      AsnAdministrativeFunctionKey element =
        new AsnAdministrativeFunctionKey ();
      // Each entry reads its own SEQUENCE tag and length, so 0 is passed as the implicit length.
      element.Decode (buffer, true, 0);
      list.Add (element);
    } // end while ()

    // An empty SEQUENCE gives a zero-length array, not null, and any previous contents are
    // replaced.
    elements = new AsnAdministrativeFunctionKey[list.Count];
    Asn1Util.ToArray (list, elements);
    if (explicitTagging && bufInitPos == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int size = 0;

    // Walking from the last index down leaves the back-filled buffer with elements in array order.
    // elements must not be null here.
    for (int i = elements.Length - 1; i >= 0; i--)
    {
      int totalSize = elements[i].Encode (buffer, true);
      size += totalSize;
    } // end for ()

    if (explicitTagging) {
      size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
    } // end if ()

    return size;
  }

  public override void Print
    (TextWriter _out, string _varName, int _level)
  {
    // No header line or braces are printed. Each entry appears at the caller's level under a name
    // such as keys[0], keys[1].
    if (elements != null)
    {
    for (int loopCnt2 = 0; loopCnt2 < elements.Length;
         loopCnt2++)
    {
      String arrayElemName =
        _varName + "["+loopCnt2 + "]";
      elements[loopCnt2].Print (_out, arrayElemName, _level);
    } // end for ()
    }
  }

  public AsnAdministrativeFunctionKey [] elements;
} // end AsnAdministrativeFunctionKeyList

}
