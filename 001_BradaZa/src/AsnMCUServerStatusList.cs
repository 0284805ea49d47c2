/*
 * Holds a SEQUENCE OF AsnMCUServerStatus as an array and converts it to and from BER. Decode reads
 * elements until the enclosing content is used up, gathering them in an ArrayList before copying
 * them to the array. Encode writes them back to front so they come out in array order.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.Collections;
	using System.IO;

	public class AsnMCUServerStatusList : Asn1Type
	{
		public AsnMCUServerStatus[] elements;

		public AsnMCUServerStatusList() : base()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Makes an array of numRecords null slots; every slot must be filled before Encode, which
		/// calls each element without a null check.
		/// </summary>
		public AsnMCUServerStatusList(int numRecords) : base()
		{
			elements = new AsnMCUServerStatus[numRecords];
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUServerStatusList(AsnMCUServerStatus[] elements_) : base()
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			ArrayList list = new ArrayList();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);

			AsnMCUServerStatus element;
			int i = 0;
			while (!_context.Expired())
			{
				element = new AsnMCUServerStatus();
				// Each element is decoded with explicit tagging, so it reads its own SEQUENCE
				// header and ignores the third argument as a length.
				element.Decode(buffer, true, i);
				list.Add(element);
			}
			elements = new AsnMCUServerStatus[list.Count];
			Asn1Util.ToArray(list, elements);

			if ((explicitTagging) && (len == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _valueLen = 0;
			int _totalLen;

			for (int i = elements.Length - 1; i >= 0; i--)
			{
				_totalLen = elements[i].Encode(buffer, true);
				_valueLen += _totalLen;
			}

			if (explicitTagging)
			{
				_valueLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _valueLen);
			}
			return _valueLen;
		}

		/// <summary>
		/// Writes no header of its own: each element appears at the caller's level under the name
		/// plus its index, such as listServers[0], listServers[1]. A null array prints nothing.
		/// </summary>
		public override void Print(TextWriter _out, System.String _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					System.String indexedName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, indexedName, _level);
				}
			}
		}
	}
}
