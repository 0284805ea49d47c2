/*
 * Holds an ASN.1 SEQUENCE OF contact IDs as an array and converts it to and from BER. Decode
 * gathers elements into a list until the enclosing length is used up, then copies them into a new
 * array. Encode walks the array backwards.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.Collections;
	using System.IO;
	
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactIDs : Asn1Type
	{
		public AsnContactID[] elements;
		
		public AsnContactIDs()
		{
			this.elements = null;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		/// <summary>
		/// Creates numRecords null slots, each of which must be filled before Encode calls it.
		/// </summary>
		public AsnContactIDs(int numRecords)
		{
			this.elements = new AsnContactID[numRecords];
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnContactIDs(AsnContactID[] elements_)
		{
			this.elements = elements_;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total_len = 0;
			total_len = explicitTagging?this.MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			ArrayList seq_of_list = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
			int elemLen = 0;
			// An empty sequence skips the loop and leaves a zero-length array, not null. elemLen
			// stays 0, and each element is decoded with explicit tagging.
			while (!context.Expired())
			{
				AsnContactID elem = new AsnContactID();
				elem.Decode(buffer, true, elemLen);
				
				seq_of_list.Add(elem);
			}
			this.elements = new AsnContactID[seq_of_list.Count];
			Asn1Util.ToArray(seq_of_list, elements);
			
			if (explicitTagging == true && total_len == Asn1Type.INDEFINITE_LENGTH)
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_len = 0;
			// The loop runs last to first, so that with writes landing in front, the elements come
			// out in array order.
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				int enc_len = elements[i].Encode(buffer, true);
				total_len += enc_len;
			}
			
			if (explicitTagging)
			{
				total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
			}
			return total_len;
		}
		
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			// Prints each element at the same level under names like ids[0] and ids[1], with no
			// braces; a null array prints nothing.
			if (elements != null)
			{
				for (int _t_ = 0; _t_ < elements.Length; _t_++)
				{
					System.String _t1Name = _varName + "[" + _t_.ToString() + "]";
					elements[_t_].Print(_out, _t1Name, _level + 0);
				}
			}
		}
	}
}
