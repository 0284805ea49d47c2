/*
 * Holds a SEQUENCE OF identifier-keyed capability records as an array and converts it to and from
 * BER. Decode reads records until the enclosing length is exhausted and copies them into an
 * exactly sized array. Encode visits the array from the end and adds the outer header. Print
 * writes each record under an indexed name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientCapabilitiesV2ByIDList : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public global::BradaZa.AsnClientCapabilitiesV2ByID[]  elements;
		
		public AsnClientCapabilitiesV2ByIDList()
		{
			elements = null;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilitiesV2ByIDList(int numRecords)
		{
			elements = new global::BradaZa.AsnClientCapabilitiesV2ByID[numRecords];
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilitiesV2ByIDList(global::BradaZa.AsnClientCapabilitiesV2ByID[] elements_)
		{
			elements = elements_;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			System.Collections.ArrayList vec = new System.Collections.ArrayList();
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLen);
			
			// Stops when the outer context is used up, so empty contents yield a zero-length
			// array. Each record decodes with explicitTagging true, so the totalLen passed in is
			// ignored by it.
			while (!lcxt.Expired())
			{
				global::BradaZa.AsnClientCapabilitiesV2ByID element = new global::BradaZa.AsnClientCapabilitiesV2ByID();
				element.Decode(buffer, true, totalLen);
				vec.Add(element);
			}
			elements = new global::BradaZa.AsnClientCapabilitiesV2ByID[vec.Count];
			Asn1Util.ToArray(vec, elements);
			
			if (explicitTagging && (totalLen == Asn1Type.INDEFINITE_LENGTH)) 
			{
				MatchTag (buffer, Asn1Tag.EOC);
			}
		} // Decode
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			
			// Encoding from the last element preserves array order, because the buffer is filled
			// back to front. The elements array must be non-null. An empty array gives only the
			// header, two bytes when explicit.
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
		/// There is no header line for the list; records print at the caller's level as name[0],
		/// name[1] and so on. A null array prints nothing.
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
	} // AsnClientCapabilitiesV2ByIDList
} // global::BradaZa
