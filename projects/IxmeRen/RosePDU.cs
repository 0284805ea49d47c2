/*
 * Holds one ROSE message (invoke, return result, return error or reject) as a BER CHOICE marked by
 * a context-specific constructed tag numbered 1 to 4. Decode reads that tag and length and lets
 * the matching element decode its content. Encode writes the chosen element untagged and wraps it
 * in the same tag. The choice ids equal the tag numbers, so the setters, ElemName, Decode and
 * Encode must agree on them.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace IxmeRen
{
	[ComVisible(false)]
	public class RosePDU : Asn1Choice
	{
		public const Byte _INVOKEPDU = 1;
		public const Byte _RETURNRESULTPDU = 2;
		public const Byte _RETURNERRORPDU = 3;
		public const Byte _REJECTPDU = 4;

		public RosePDU() { SetKey(_SimpleROSEValues._rtkey); }
		/// <summary>
		/// Selects the alternative directly; Encode throws for any id outside the four constants.
		/// </summary>
		public RosePDU(
		  Byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
			SetKey(_SimpleROSEValues._rtkey);
		}

		/// <summary>
		/// Name of the current alternative, used by Print; an unset or unknown choice gives
		/// UNDEFINED.
		/// </summary>
		public override string ElemName
		{
			get
			{

				switch (choiceID)
				{

					case _INVOKEPDU:
						return "invokePDU";

					case _RETURNRESULTPDU:
						return "returnResultPDU";

					case _RETURNERRORPDU:
						return "returnErrorPDU";

					case _REJECTPDU:
						return "rejectPDU";

					default:
						return "UNDEFINED";
				};
			}
		}

		/// <summary>
		/// Each setter stores the value under the literal id that matches its constant.
		/// </summary>
		public void Set_invokePDU(InvokePDU value)
		{
			SetElement(1, value);

		}

		public void Set_returnResultPDU(ReturnResultPDU value)
		{
			SetElement(2, value);

		}

		public void Set_returnErrorPDU(ReturnErrorPDU value)
		{
			SetElement(3, value);

		}

		public void Set_rejectPDU(RejectPDU value)
		{
			SetElement(4, value);

		}

		public override void Decode(
		  Asn1BerDecodeBuffer buffer,
		  bool explicitTagging,
		  int implicitLength)
		{
			Asn1Tag TAG = new Asn1Tag();
			buffer.Mark();
			// Reads the outer tag and returns the content length, which is ASN1_INDEFINITE_LENGTH
			// for indefinite-form encodings.
			int tlvByteCount = buffer.DecodeTagAndLength(TAG);

			if (TAG.Equals((short)TagClass.CONTEXT_SPECIFIC, (short)TagForm.CONSTRUCTED, 1))
			{
				InvokePDU element_1;
				element_1 = new InvokePDU();
				SetElement(_INVOKEPDU, element_1);
				// The element decodes with implicit tagging because the context tag just read
				// stands in for its own, and it uses the length taken from the outer header.
				element.Decode(buffer, false, tlvByteCount);

				// An indefinite-length body is closed by an end-of-contents tag, matched here once
				// the element has decoded.
				if (tlvByteCount == ASN1_INDEFINITE_LENGTH)
					MatchTag(buffer, Asn1Tag.EOC);
				return;
			}
			else
				if (TAG.Equals((short)TagClass.CONTEXT_SPECIFIC, (short)TagForm.CONSTRUCTED, 2))
			{
				ReturnResultPDU element_1;
				element_1 = new ReturnResultPDU();
				SetElement(_RETURNRESULTPDU, element_1);
				element.Decode(buffer, false, tlvByteCount);

				if (tlvByteCount == ASN1_INDEFINITE_LENGTH)
					MatchTag(buffer, Asn1Tag.EOC);
				return;
			}
			else
				if (TAG.Equals((short)TagClass.CONTEXT_SPECIFIC, (short)TagForm.CONSTRUCTED, 3))
			{
				ReturnErrorPDU element_1;
				element_1 = new ReturnErrorPDU();
				SetElement(_RETURNERRORPDU, element_1);
				element.Decode(buffer, false, tlvByteCount);

				if (tlvByteCount == ASN1_INDEFINITE_LENGTH)
					MatchTag(buffer, Asn1Tag.EOC);
				return;
			}
			else
				if (TAG.Equals((short)TagClass.CONTEXT_SPECIFIC, (short)TagForm.CONSTRUCTED, 4))
			{
				RejectPDU element_1;
				element_1 = new RejectPDU();
				SetElement(_REJECTPDU, element_1);
				element.Decode(buffer, false, tlvByteCount);

				if (tlvByteCount == ASN1_INDEFINITE_LENGTH)
					MatchTag(buffer, Asn1Tag.EOC);
				return;
			}
			else
			{
				// Any tag other than context-specific constructed 1 to 4 is rejected.
				throw new Asn1InvalidChoiceOptionException(buffer, TAG);
			}
		} // end decode

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;

			switch (choiceID)
			{
				case _INVOKEPDU:
					{
						{
							// Content is encoded without its own tag, because the context tag
							// added next takes its place.
							int encodedByteCount = ((InvokePDU)GetElement()).Encode(buffer, false);
							totalEncodedLen += encodedByteCount;
						}
						// The header takes the content length. For example, a 10-byte element gets
						// tag and length bytes A1 0A, so the method returns 12 in total.
						totalEncodedLen += buffer.EncodeTagAndLength(
						 (short)TagClass.CONTEXT_SPECIFIC,
						 (short)TagForm.CONSTRUCTED,
						 1,
						 totalEncodedLen);
						break;
					}

				case _RETURNRESULTPDU:
					{
						{
							int encodedByteCount = ((ReturnResultPDU)GetElement()).Encode(buffer, false);
							totalEncodedLen += encodedByteCount;
						}
						totalEncodedLen += buffer.EncodeTagAndLength(
						 (short)TagClass.CONTEXT_SPECIFIC,
						 (short)TagForm.CONSTRUCTED,
						 2,
						 totalEncodedLen);
						break;
					}

				case _RETURNERRORPDU:
					{
						{
							int encodedByteCount = ((ReturnErrorPDU)GetElement()).Encode(buffer, false);
							totalEncodedLen += encodedByteCount;
						}
						totalEncodedLen += buffer.EncodeTagAndLength(
						 (short)TagClass.CONTEXT_SPECIFIC,
						 (short)TagForm.CONSTRUCTED,
						 3,
						 totalEncodedLen);
						break;
					}

				case _REJECTPDU:
					{
						{
							int encodedByteCount = ((RejectPDU)GetElement()).Encode(buffer, false);
							totalEncodedLen += encodedByteCount;
						}
						totalEncodedLen += buffer.EncodeTagAndLength(
						 (short)TagClass.CONTEXT_SPECIFIC,
						 (short)TagForm.CONSTRUCTED,
						 4,
						 totalEncodedLen);
						break;
					}

				default:
					{
						// Reached when choiceID holds none of the four ids.
						throw new Asn1InvalidChoiceOptionException();
					}
			} // switch

			return totalEncodedLen;
		} // end encode

		public override void Print(
		  TextWriter _out,
		  string _varName,
		  int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " " + "{");

			// With no element chosen, only the empty braces are printed.
			if (element != null)
			{
				element.Print(_out, ElemName, _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end RosePDU
}
