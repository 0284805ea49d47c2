/*
 * Holds a BER SEQUENCE OF appointment forward entries as an array. Decode reads entries until the
 * enclosing content is used up and copies them into a new array, Encode writes them from the last
 * index down and then adds the outer SEQUENCE header, and Print lists them by index.
 */
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnAppointmentForwardEntries : Asn1Type
	{

		public AsnAppointmentForwardEntries ()
		{
			elements = null;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Creates numRecords null slots, and each must be filled before Encode, which calls Encode
		/// on every slot.
		/// </summary>
		public AsnAppointmentForwardEntries (int numRecords)
		{
			elements = new AsnAppointmentForwardEntry [numRecords];
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnAppointmentForwardEntries
		(
			AsnAppointmentForwardEntry[] elements_) {
elements = elements_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len;
			if (explicitTagging)
				len = MatchTag (buffer, Asn1Tag.SEQUENCE);
			else
				len = implicitLength;
			ArrayList elemList = new ArrayList ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			AsnAppointmentForwardEntry elemVal;
			int elemCount = 0;
			// Each entry reads its own SEQUENCE tag and length because explicitTagging is true, so
			// the entry's Decode does not use the elemCount argument. Empty content yields a
			// zero-length array.
			while (!context.Expired ()) {
				elemVal = new AsnAppointmentForwardEntry ();
				elemVal.Decode (buffer, true, elemCount);
				elemList.Add (elemVal);
			}
			elements = new AsnAppointmentForwardEntry [elemList.Count];
			Asn1Util.ToArray (elemList, elements);
			if (explicitTagging && len == -9999) { // indefinite length, must have EOC
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}


			// throws IOException, Asn1Exception
			public override int
			Encode
			(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{ // Encode()
				int totalLength = 0;
				int encodedLength;
				// Needs elements to be non-null: after the default constructor it is null, and
				// this loop throws.
				for (int i = elements.Length - 1; i >= 0; i--)
				{
				encodedLength = elements [i].Encode (buffer, true);
					totalLength += encodedLength;
				}

				if (explicitTagging) {
					totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
				}

				return totalLength;
		} // Encode()

			public override void Print(TextWriter _out, string _varName, int _level) {
				// Entries print at the caller's level with indexed names such as list[0], without
				// an enclosing block; a null array prints nothing.
				if (elements != null) {
					for (int i = 0 ; i < elements.Length ; i++) {
						string _var = _varName + "[" + i + "]";
						elements[i].Print(_out, _var, _level);
					} // for
				}
			} // Print()

			public AsnAppointmentForwardEntry[]
	elements;
	} // class AsnAppointmentForwardEntries
} // namespace BradaZa
