/*
 * Handles a SEQUENCE OF AsnComputerReplicate, stored in an array. Decode reads complete sequences
 * until the enclosing length runs out, and Encode writes them back in reverse order so that they
 * come out in array order.
 */
using System;
using System.Collections;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	//////////////////////////////////////////////////////////////////
	//
	// Asn1 Class: AsnComputerReplicateList
	//
	//////////////////////////////////////////////////////////////////

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnComputerReplicateList : Asn1Type
	{
		public AsnComputerReplicate[] elements;

		public AsnComputerReplicateList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnComputerReplicateList(int numRecords)
		{
			elements = new AsnComputerReplicate[numRecords];
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnComputerReplicateList(AsnComputerReplicate[] elements_)
		{
			this.elements = elements_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			// The number of elements is not known until the content runs out, so decoded items are
			// gathered in a growable list and copied into the array afterwards.
			ArrayList vList = new ArrayList();

			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, totalLength);
			while (!context.Expired())
			{
				AsnComputerReplicate element = new AsnComputerReplicate();
				// Each element carries its own universal SEQUENCE tag, so it is decoded with
				// explicit tagging; the implicit length of 0 is then unused.
				element.Decode(buffer, true, 0);
				vList.Add(element);
			}

			elements = new AsnComputerReplicate[vList.Count];
			Asn1Util.ToArray(vList, elements);

			if (explicitTagging && totalLength == INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;

			// Going from last to first matters because the buffer grows backward; elements[0] ends
			// up first in the output.
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				int encodeLength = elements[i].Encode(buffer, true);
				totalLength += encodeLength;
			}

			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		/// <summary>
		/// Prints each element at the same level under the name var[i], with no enclosing braces; a
		/// null array prints nothing.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					String elemName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, elemName, _level);
				}
			}
		}
	}
}
