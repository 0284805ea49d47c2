/*
 * Holds a SEQUENCE OF server entries as an array. Decode reads AsnMgmtRedisServer values one after
 * another until the sequence's length is used up, then copies them into elements. Encode writes
 * them from the last index down and adds a SEQUENCE header only when tagging explicitly.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnMgmtRedisServerList : Asn1Type
	{
		public AsnMgmtRedisServer[] elements;

		public AsnMgmtRedisServerList() 
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Creates numRecords null slots, each of which must be filled before Encode or Print calls
		/// into it.
		/// </summary>
		public AsnMgmtRedisServerList(int numRecords) 
		{
			elements = new AsnMgmtRedisServer[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtRedisServerList(
				AsnMgmtRedisServer[] elements_
				) 
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implicitLen;    /* implicit length of sequence of object */
			ArrayList vec = new ArrayList();
			AsnMgmtRedisServer e;

			implicitLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength ;

			Asn1BerDecodeContext _context_ = new Asn1BerDecodeContext(buffer, implicitLen);
			
			for (int elemCount = 0; !_context_.Expired() ; elemCount++)
			{
				/* decode elements */
				e = new AsnMgmtRedisServer();
				// With explicitTagging true each entry reads its own SEQUENCE tag and length, so
				// AsnMgmtRedisServer.Decode does not use the elemCount passed here.
				e.Decode(buffer, true, elemCount);
				vec.Add(e);
			}
			// An empty sequence yields a zero-length array, not null.
			elements = new AsnMgmtRedisServer[vec.Count];
			Asn1Util.ToArray(vec, elements);

			if (explicitTagging && implicitLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			/* declare variables */
			int totalLen = 0;   /* total encoding length */
			int dataLen;    /* entry encoding length */

			// The reverse loop keeps elements[0] first in the output; an empty array writes only
			// the header, or nothing when untagged.
			for (int i = elements.Length - 1 ; i >= 0 ; i--)
			{
				dataLen = elements[i].Encode(buffer, true);
				totalLen += dataLen;
			}

			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		/// <summary>
		/// Entries print at the caller's level under names such as listSentinels[0]; a null array
		/// prints nothing.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			if (elements != null) 
			{
				string eltName;
				for (int i = 0 ; i < elements.Length; i++) 
				{
					eltName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, eltName, _level);
				}
			}
		}

	} // end of class AsnMgmtRedisServerList
}
