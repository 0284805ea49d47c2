/*
 * Converts between an array of AsnMgmtEUCWebServiceConfig and a BER SEQUENCE OF those entries.
 * Decode gathers elements until the contents end, then copies them into a fresh array. Encode
 * writes them in reverse, because the buffer fills from the end.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Collections;
	using Com.Garlabex.Asn1.Runtime;

	[ComVisibleAttribute(false)]
	public class AsnMgmtEUCWebServiceConfigList : Asn1Type
	{
		public AsnMgmtEUCWebServiceConfig[] elements;
		public AsnMgmtEUCWebServiceConfigList()
		{
			elements = null;
			
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Creates an array of numRecords null slots. Each slot must be filled before Encode.
		/// </summary>
		public AsnMgmtEUCWebServiceConfigList(int numRecords)
		{
			elements = new AsnMgmtEUCWebServiceConfig[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtEUCWebServiceConfigList(AsnMgmtEUCWebServiceConfig[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int decodeLength = explicitTagging?MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;

			// Elements are gathered here first, because their count is only known when the
			// contents run out.
			System.Collections.ArrayList elemList = new System.Collections.ArrayList();



			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodeLength);
			// Each element decodes with explicit tagging and reads its own SEQUENCE header, so
			// this zero length is never used.
			int lenHolder = 0;
			// decode sequence of elements
			while (!context.Expired())
			{
				// decode element elements
				AsnMgmtEUCWebServiceConfig element = new AsnMgmtEUCWebServiceConfig();
				element.Decode(buffer, true, lenHolder);
				elemList.Add(element);
			}
			// Empty contents produce a zero-length array rather than null.
			elements = new AsnMgmtEUCWebServiceConfig[elemList.Count];
			Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(elemList, elements);


			if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		public override int  Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLength = 0;
			// Elements are written from the last index down. An empty array with explicit tagging
			// yields only a 2-byte header.
			int len;
			// encode sequence of elements
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				// encode element elements
				len = elements[i].Encode(buffer,true);
				encodeLength += len;
			}

			if (explicitTagging)
			{
				encodeLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
			}
			int totalEncodeLength = encodeLength;
			return totalEncodeLength;
		}
		/// <summary>
		/// Prints entries as name[0], name[1] and so on at the caller's level, with no enclosing
		/// braces. A null array prints nothing.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			if (elements != null)
			{
				for (int v_elements = 0; v_elements < elements.Length; v_elements++)
				{
					String tmpVar = _varName + "[" + v_elements + "]";
					elements[v_elements].Print(_out, tmpVar, _level);
				}
			}
		}
	} 
}
