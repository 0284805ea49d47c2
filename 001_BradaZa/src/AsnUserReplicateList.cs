/*
 * Encodes and decodes, in BER, a SEQUENCE OF AsnUserReplicate entries held in the public elements
 * array. Decode reads child entries until the enclosing length is used up, gathers them in a list,
 * then copies them into a new typed array. Encode walks the array from the last index down to zero
 * and writes the SEQUENCE header afterwards, once the summed child length is known. Print writes
 * each entry as name[index] at the caller's indent level.
 */
using System;
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	
	public class AsnUserReplicateList:Asn1Type
	{
		override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is matched here and its length returned;
			// otherwise the caller has already read the tag and passes the length in.
			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

            System.Collections.ArrayList vec = new System.Collections.ArrayList();
            Asn1BerDecodeContext seqOfctx = new Asn1BerDecodeContext(buffer, totalLen);
            AsnUserReplicate s_; int i = 0;
            // Stops when the decode context has consumed totalLen bytes, so empty contents give a
            // zero-length array rather than null.
            while (!seqOfctx.Expired())
            {
                s_ = new AsnUserReplicate();
                // Each child is decoded with explicit tagging, so it reads its own tag and length;
                // i stays 0 throughout.
                s_.Decode(buffer, true, i);
                vec.Add(s_);
            }
            elements = new AsnUserReplicate[vec.Count];
            System.Collections.ICollection collection = vec; System.Object[] arrayobj = elements;
            Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(collection, arrayobj);
			
			// When the length is -9999, an end-of-contents tag follows the entries and must be
			// consumed so the buffer lines up for the next element.
			if (explicitTagging && totalLen == - 9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		override public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLevel, i;
			int totalLen = 0;
			
			for (i = elements.Length - 1; i >= 0; i--)
			{
				encodeLevel = elements[i].Encode(buffer, true);
				totalLen += encodeLevel;
			}
			
			if (explicitTagging)
			{
				// The header length is the sum of all child encodings, for example 10 + 12 = 22
				// for two entries.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			
			return totalLen;
		}
		
		override public void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{

            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    System.String curr = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out_Renamed, curr, _level);
                }
            }
		}
		
		
		/// <summary>
		/// Null after the parameterless constructor; Encode reads elements.Length without a check,
		/// so it must be set before encoding.
		/// </summary>
		public AsnUserReplicate[] elements;
		
		public AsnUserReplicateList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		/// <summary>
		/// Every slot starts as null and must be filled before Encode, which calls Encode on each
		/// slot.
		/// </summary>
		public AsnUserReplicateList(int numRecords)
		{
			elements = new AsnUserReplicate[numRecords];
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

        public AsnUserReplicateList(AsnUserReplicate[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
         }
    }
}
