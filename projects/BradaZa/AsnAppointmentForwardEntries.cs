/*
 * Holds a BER SEQUENCE OF AsnAppointmentForwardEntry as a plain array. Decode reads entries until
 * the outer length is used up. Encode writes them last to first, so they come out in array order.
 */
using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAppointmentForwardEntries:Asn1Type
	{
		public AsnAppointmentForwardEntry[] elements;

        public AsnAppointmentForwardEntries()
        {
            this.elements = null;
            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnAppointmentForwardEntries(int numRecords)
        {
            // Entries start null; each must be assigned before Encode, which calls into every
            // element.
            this.elements = new AsnAppointmentForwardEntry[numRecords];
            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
		
		
		public AsnAppointmentForwardEntries(AsnAppointmentForwardEntry[] elements_)
		{
			this.elements = elements_;
			base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			
			int len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			ArrayList vec = new ArrayList();
			
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, len);
			int lenVar1 = 0;
			// Each entry is decoded with explicit tagging and reads its own tag, so lenVar1 stays
			// 0; empty content yields a zero-length array, not null.
			while (!(ctx.Expired()))
			{
				AsnAppointmentForwardEntry elem = new AsnAppointmentForwardEntry();
				elem.Decode(buffer, true, lenVar1);
				
				vec.Add(elem);
			}
			elements = new AsnAppointmentForwardEntry[vec.Count];
			Asn1Util.ToArray(vec, elements);
			if (explicitTagging && len == Asn1Type.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			
			int sizeVar1 = 0;
			int totalSize = 0;
			
			// Last element first, because later writes land in front; for three entries the order
			// written is 2, 1, 0, and the header follows.
			for (int iVar1 = (elements.Length - 1); iVar1 >= 0; iVar1--)
			{
				sizeVar1 = elements[iVar1].Encode(buffer, true);
				totalSize += sizeVar1;
			}
			
			if (explicitTagging)
			{
				totalSize += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalSize);
			}
			return totalSize;
		}
		
		public override void  Print(TextWriter out_Renamed, System.String varName, int level_Renamed)
		{
			
			// No wrapper line is printed: each entry appears as name[index] at the caller's level,
			// and a null array prints nothing.
			if (elements != null)
			{
				for (int i0 = 0; i0 < elements.Length; i0++)
				{
					System.String elemName = varName + "[" + i0 + "]";
					elements[i0].Print(out_Renamed, elemName, level_Renamed);
				}
			}
		}
	}
}
