/*
 * Holds a SEQUENCE OF AsnClientContentDeleted as a plain array. Decode reads elements until the
 * enclosing length is used up, and Encode writes them back in reverse order. Print lists each
 * element under an indexed name, with no enclosing block.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientContentDeletedList : Asn1Type
	{
		public AsnClientContentDeleted[] elements;

		public AsnClientContentDeletedList()
		{
		  elements = null;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// All slots start null and each must be set before Encode or Print, because both call into
		/// every element.
		/// </summary>
		public AsnClientContentDeletedList(int numRecords)
		{
			elements = new AsnClientContentDeleted[numRecords];
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentDeletedList(AsnClientContentDeleted[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int sublen = explicitTagging ?
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      ArrayList list = new ArrayList();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sublen);

      // An empty sequence yields a zero-length array, not null.
      while (!context.Expired())
      {
        AsnClientContentDeleted element = new AsnClientContentDeleted();
        element.Decode(buffer, true, 0);
        list.Add(element);
      }
      // The ArrayList gathers elements because their count is not known until decoding ends.
      elements = new AsnClientContentDeleted[list.Count];    Asn1Util.ToArray(list, elements);
      if (explicitTagging && sublen == Asn1Const.Asn1IndefLen)
      MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0, codeLength;
      int i;

      // Starting from the last element keeps the output in array order, because the buffer is
      // filled back to front.
      for (i = elements.Length - 1; i >= 0; i--)
      {
        codeLength = elements[i].Encode(buffer, true);
        totalLength += codeLength;
      }

      if (explicitTagging)
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);

      return totalLength;
    }

		public override void Print
			(TextWriter _out,
			 String _varName,
			 int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; ++i)
				{
					String newvarName = _varName + "[" + i + "]";
					elements[i].Print(_out, newvarName, _level);
				}
			}
		}

	} // End of class AsnClientContentDeletedList
}
