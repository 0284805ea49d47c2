/*
 * Models a SEQUENCE of one required boolean followed by optional extension components, read from
 * and written to BER. Decode resets both fields, demands the boolean first, then collects anything
 * left into extElem1. Encode writes the extension, then the boolean, then an optional SEQUENCE
 * header whose length is the sum already written, and Print shows whichever fields are set.
 */
namespace BradaZa {
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;



	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAdminUserRightStateReadWrite :Asn1Type {

		public Asn1Boolean bWrite;
		public Asn1OpenExt extElem1;


		public AsnMgmtAdminUserRightStateReadWrite ()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtAdminUserRightStateReadWrite (Asn1Boolean bWrite_)
		{
			bWrite = bWrite_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtAdminUserRightStateReadWrite (bool bWrite_)
		{
			bWrite = new Asn1Boolean (bWrite_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init ()
		{
			bWrite = null;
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
			// The boolean must be the first element, under the universal BOOLEAN tag (0, 0, 1);
			// without it the whole decode fails with a missing-required error.
			if (setContext.MatchElemTag (0, 0, 1, setHolder, false)) {
				bWrite = new Asn1Boolean ();
				bWrite.Decode (buffer, true, setHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);


			if (!setContext.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				// A second BOOLEAN after the first is rejected as out of order rather than taken
				// into the extension.
				if (tag.Equals (0, 0, 1)) throw new Asn1SeqOrderException ();

				extElem1 = new Asn1OpenExt ();
				while (!setContext.Expired ())
					extElem1.DecodeComponent (buffer);
			}
			else
				extElem1 = null;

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

			// bWrite must be set before Encode because it is dereferenced with no null check,
			// while extElem1 may stay null and is then skipped.
			setLen = bWrite.Encode (buffer, true);
			totLen += setLen;

			if (explicitTagging) {
				totLen +=
					buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}

		public override void Print (TextWriter _out, String _varName, int _level)
		{

			Indent (_out, _level); _out.WriteLine (_varName + " {");

			if (bWrite != null)
				bWrite.Print (_out,
					"bWrite",
					_level + 1);

			if (extElem1 != null)
				extElem1.Print (_out,
					"extElem1",
					_level + 1);

			Indent (_out, _level); _out.WriteLine ("}");
		}
	}
}
