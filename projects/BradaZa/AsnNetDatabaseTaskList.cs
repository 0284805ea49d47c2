/*
 * Holds an ordered list of AsnNetDatabaseTask values encoded as a BER SEQUENCE OF. Decode reads
 * tasks until the content length is used up and stores them in elements. Encode writes them back
 * to front under a SEQUENCE header, and Print outputs each task under an indexed name.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using System.Collections;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnNetDatabaseTaskList : Asn1Type
	{
		public AsnNetDatabaseTask[] elements;

		public AsnNetDatabaseTaskList()
		{
			elements = null;
			SetKey(BradaZa._UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		/// <summary>
		/// Allocates numRecords empty slots, and each must be filled before Encode, which calls
		/// Encode on every slot.
		/// </summary>
		public AsnNetDatabaseTaskList(int numRecords)
		{
			elements = new AsnNetDatabaseTask[numRecords];
			SetKey(BradaZa._UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public AsnNetDatabaseTaskList(AsnNetDatabaseTask[] elements_)
		{
			elements = elements_;

			SetKey(BradaZa._UC_Server_Access_Protocol_TasksValues._rtkey);
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// The task count is unknown until the content runs out, so tasks go into a growable
			// list and are copied to an array afterwards. Empty content yields a zero-length
			// array, not null.
			var elementList = new ArrayList();

			Asn1BerDecodeContext _context_b = new Asn1BerDecodeContext(buffer, totalLen);
			while (!_context_b.Expired())
			{
				var element = new AsnNetDatabaseTask();
				// Each task reads its own tag, so no implicit length is passed.
				element.Decode(buffer, true, 0);
					elementList.Add(element);
			}

			elements = new AsnNetDatabaseTask[elementList.Count];
			Asn1Util.ToArray(elementList, elements);

			/* if indefinite length read end-of-contents */
			if (explicitTagging && totalLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		} // End of Decode()


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{

			// SequenceOf - append in reverse order
			int totalLen = 0;
			// Walks from the last index down because the buffer fills back to front; the first
			// task therefore ends up first in the output.
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				int _len = elements[i].Encode(buffer, true);
				totalLen += _len;
			}
				
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		} // End of Encode()


		// Prints this element to the given output.
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Prints nothing for a null array. Each task is named like tasks[0], tasks[1] and
			// printed at the caller's level, without enclosing braces.
			if (elements != null)
				for (int i = 0; i < elements.Length; i++)
				{
					string _indexedVarName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, _indexedVarName, _level);
				}
		} // End of Print

	} // End of class

} // End of Namespace
