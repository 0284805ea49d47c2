/*
 * Holds a SEQUENCE OF client capability entries as an array and converts it to and from BER.
 * Decode reads entries until the enclosing length is used up, collects them in an ArrayList and
 * then copies them into an exactly sized array. Encode walks the array backwards and adds the
 * outer header. Print dumps each entry under an indexed name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientCapabilitiesEntryList : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public global::BradaZa.AsnClientCapabilitiesEntry[]  elements;
		
		public AsnClientCapabilitiesEntryList()
		{
			elements = null;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilitiesEntryList(int numRecords)
		{
			elements = new global::BradaZa.AsnClientCapabilitiesEntry[numRecords];
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilitiesEntryList(global::BradaZa.AsnClientCapabilitiesEntry[] elements_)
		{
			elements = elements_;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			System.Collections.ArrayList vec = new System.Collections.ArrayList();
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLen);
			
			// The loop is bounded by the outer length, not by a count, so empty contents yield a
			// zero-length array rather than null. Each entry is decoded with explicitTagging true,
			// so it reads its own SEQUENCE length and ignores the totalLen passed in.
			while (!lcxt.Expired())
			{
				global::BradaZa.AsnClientCapabilitiesEntry element = new global::BradaZa.AsnClientCapabilitiesEntry();
				element.Decode(buffer, true, totalLen);
				vec.Add(element);
			}
			elements = new global::BradaZa.AsnClientCapabilitiesEntry[vec.Count];
			Asn1Util.ToArray(vec, elements);
			
			if (explicitTagging && (totalLen == Asn1Type.INDEFINITE_LENGTH)) 
			{
				MatchTag (buffer, Asn1Tag.EOC);
			}
		} // Decode
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			
			// Starting from the last element keeps the output in array order, because the buffer
			// is filled back to front. The elements array must be non-null. An empty array encodes
			// as just the header, two bytes when explicit.
			int i = elements.Length - 1;
			while (i >= 0)
			{
				int len = elements[i].Encode(buffer, true);
				totalLen += len;
				i--;
			}
			
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		} // Encode
		
		/// <summary>
		/// No braces are printed for the list itself. Each entry appears at the caller's level as
		/// name[0], name[1] and so on, and a null array prints nothing.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null)
			{
				int listlen = elements.Length;
				for (int i = 0; i < listlen; ++i)
				{
					string element_varName;
					element_varName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, element_varName, _level);
				}
			}
		} // Print
	} // AsnClientCapabilitiesEntryList
} // global::BradaZa
