/*
 * Holds a SEQUENCE whose only content is an optional run of extension components, and converts it
 * to and from BER and to indented text. Decode clears the field through Init and then either
 * gathers every remaining component into extElem1 or leaves it null when the content is empty.
 * Encode writes that extension and adds a SEQUENCE header only under explicit tagging, and Print
 * writes it as a braced block.
 */
namespace BradaZa {
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;



	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAdminUserRightStateExecute :Asn1Type {

		/// <summary>
		/// Null after decoding an empty SEQUENCE; Encode then writes only the optional header,
		/// giving a length of just that header.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnMgmtAdminUserRightStateExecute ()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init ()
		{
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int bufInitPos, setLen;
			Asn1Tag setTag;

			bufInitPos = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext setContext =
				new Asn1BerDecodeContext (buffer, bufInitPos);

			IntHolder setHolder = new IntHolder ();


			if (!setContext.Expired ()) {
				extElem1 = new Asn1OpenExt ();
				while (!setContext.Expired ())
					extElem1.DecodeComponent (buffer);
			}
			else
				extElem1 = null;

			// A closing end-of-contents tag is read only when tagging is explicit and bufInitPos
			// equals this exact value; otherwise decoding stops after the last component.
			if (explicitTagging && (bufInitPos == unchecked((int)(0xFFFFD8F1))))
				MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int
		Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0, setLen;

			if (extElem1 != null) {
				setLen = extElem1.Encode (buffer, false);
				totLen += setLen;
			}

			if (explicitTagging) {
				totLen +=
					buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}

		public override void Print (TextWriter _out, String _varName, int _level)
		{

			Indent (_out, _level); _out.WriteLine (_varName + " {");

			if (extElem1 != null)
				extElem1.Print (_out,
					"extElem1",
					_level + 1);

			Indent (_out, _level); _out.WriteLine ("}");
		}
	}
}
