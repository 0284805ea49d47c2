/*
 * Holds the result of an upgrade-start request as a BER SEQUENCE with one mandatory INTEGER,
 * iResult, followed by any unknown extension elements kept as opaque data in extElem1. Decode
 * reads an optional SEQUENCE header, clears both fields, requires the INTEGER and then gathers
 * whatever remains inside the sequence length as extensions. Encode writes the parts back in
 * reverse, so the header can carry the summed length.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
    public  class AsnMgmtUpgradeStartResult : Asn1Type
    {
        /**
	     * Class definition for Sequence
	     */
	     //...............................................................
	     // Attribute Members

	     #region Attribute Members


        public Asn1Integer iResult;
        /* eUpgradeStartOk: 0, eUpgradeStartNotAdmin: 1, eUpgradeStartDbAlreadyConverted: 2, eUpgradeStartDbNotEmpty: 3  */
        public Asn1OpenExt extElem1;
		#endregion
         //...............................................................
		 // Constructors
		
		#region Constructors

        public AsnMgmtUpgradeStartResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtUpgradeStartResult(
            Asn1Integer
            iResult_)
        {
            iResult = iResult_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        // Constructor only inits mandatory members

        public AsnMgmtUpgradeStartResult(
                                                        long
                        iResult_)
        {
            iResult = new Asn1Integer(iResult_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        #endregion

		 //...............................................................
		 // Methods

		#region Methods

        public void Init()
        {
            // Reset before decoding so a field absent from the new input, such as extElem1, keeps
            // no value from an earlier decode.
            iResult = null;
            extElem1 = null;

        }
        /// <summary>
		/// Decoding methods
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="explicitTagging"></param>
		/// <param name="implicitLength"></param>

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int
					implicitLength)
		{
			int tlen = -1;

			if (explicitTagging) {
				// Without explicit tagging the caller has already read the tag and passes the
				// length in instead.
				tlen = MatchTag(buffer, Asn1Tag.SEQUENCE);
			}
			else {
				tlen = implicitLength;
			}
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlen);
			// decode mandatory components
			IntHolder lenh = new IntHolder();
			// Universal class, primitive form, tag 2 is the INTEGER tag; its content length comes
			// back in lenh, and a mismatch means iResult is absent.
			if (context.MatchElemTag((short)0, (short)0, 2, lenh, false)) 
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, lenh.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// decode extensions
			if (context.Expired()) {
				extElem1 = null;
			}
			else {
				// Peeking leaves the tag in the buffer for the extension decoder to read.
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals((short)0, (short)0, 2)) { // not really an error - just condition to stop decoding open extensions
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Every element left before the sequence length runs out is stored as an opaque
				// extension component.
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}

			if (explicitTagging) {
				// When the length came back as -9999, the sequence is closed by an end-of-contents
				// tag, which is read here.
				if (tlen == -9999) MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int encodedLength;

			// encode extensions
			if (extElem1 != null) {
				// The header is written last with the summed length, so the buffer fills from its
				// end and extensions must go in before iResult.
				encodedLength = extElem1.Encode(buffer, false);
				totalLength += encodedLength;
			}


			// encode mandatory components
			encodedLength = iResult.Encode(buffer, true);
			totalLength += encodedLength;

			if (explicitTagging) {
				// Example: a 3-byte INTEGER and no extensions give totalLength 3, the SEQUENCE tag
				// and length add 2, and 5 is returned.
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iResult != null) iResult.Print(_out, "iResult", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}


        #endregion
	}
}
