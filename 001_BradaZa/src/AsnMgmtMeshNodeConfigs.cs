/*
 * Wraps a SEQUENCE OF AsnMgmtMeshNodeConfig in an array and converts it to and from BER. Decode
 * builds the array from whatever elements the sequence holds, and Encode writes them back in index
 * order.
 */
namespace BradaZa
{
	using System.IO;
	using System.Collections;
	using Com.Garlabex.Asn1.Runtime;

	public class AsnMgmtMeshNodeConfigs : Asn1Type
	{
		public AsnMgmtMeshNodeConfig[] elements;

		/// <summary>
		/// Leaves elements null, so Encode would fail until an array is assigned or Decode runs.
		/// </summary>
		public AsnMgmtMeshNodeConfigs()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtMeshNodeConfigs(int numRecords)
		{
			elements = new AsnMgmtMeshNodeConfig[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtMeshNodeConfigs(AsnMgmtMeshNodeConfig[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int sequenceLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;

			ArrayList vec = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
			AsnMgmtMeshNodeConfig elem;
			int lenHolder = 0;

			// Each element reads its own SEQUENCE tag because explicit tagging is passed, so the
			// zero length is never used. An empty sequence yields a zero-length array rather than
			// null.
			while (!context.Expired())
			{
				elem = new AsnMgmtMeshNodeConfig();
				elem.Decode(buffer, true, lenHolder);
				vec.Add(elem);
			}
			elements = new AsnMgmtMeshNodeConfig[vec.Count];
			Asn1Util.ToArray(vec, (object[])elements);

			/* Decode the end-of-contents bytes if indefinite length */
			if (explicitTagging && sequenceLength == Asn1Type.Indefinite)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int codeLength;

			// Walks the array backward because the buffer fills from the end, so element 0 appears
			// first in the output. Every element must be non-null.
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				codeLength = elements[i].Encode(buffer, true);
				totalLength += codeLength;
			}

			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return(totalLength);
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			string elemName;

			// Prints nothing when elements is null; otherwise each element is printed at the same
			// level under its indexed name, for example "configs[0]".
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					elemName = _varName + "[" + i + "]";
					elements[i].Print(_out, elemName, _level);
				}
			}
		}
	}
}
