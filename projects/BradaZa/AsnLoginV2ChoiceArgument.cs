/*
 * Represents the authentication alternative of a login request as one of three credential types.
 * Each type travels under its own context-specific constructed tag: [0] for basic, [2] for NTLM
 * and [3] for Kerberos. Decode reads the tag, creates the matching credential object, stores it
 * with SetElement and decodes its contents into it. Encode reads the stored choice ID, casts the
 * element back to that type and writes its contents followed by the tag. The choice IDs (1, 2, 3)
 * are not the tag numbers, so both mappings must be changed together when alternatives change.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnLoginV2ChoiceArgument : Asn1Choice
	{ 
		/// <summary>
		/// Choice IDs held in choiceID; _AUTHBASIC is 1 but goes on the wire as tag [0].
		/// </summary>
		public const byte _AUTHBASIC = 1;
		public const byte _AUTHNTLM = 2;
		public const byte _AUTHKERBEROS = 3;

		public AsnLoginV2ChoiceArgument()
		{
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2ChoiceArgument(byte choiceId_, Asn1Type element_)
		{
			SetElement (choiceId_, element_);
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		/// <summary>
		/// Name of the set alternative for Print, or UNDEFINED when no known alternative is set.
		/// </summary>
		public override string ElemName
		{
			get {
				switch (choiceID)
				{
					case _AUTHBASIC: return "authBasic";
					case _AUTHNTLM: return "authNTLM";
					case _AUTHKERBEROS: return "authKerberos";
					default: return "UNDEFINED";
				}

			}
		}


		/// <summary>
		/// Each setter stores the element and its choice ID in one call, so Encode's cast matches
		/// the stored type.
		/// </summary>
		public void Set_authBasic (AsnAuthBasicCredential value) {SetElement (_AUTHBASIC, value);}
		public void Set_authNTLM (AsnAuthNTLMCredential value) {SetElement (_AUTHNTLM, value);}
		public void Set_authKerberos (AsnAuthKerberosCredential value) {SetElement (_AUTHKERBEROS, value);}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
		    // The passed length is overwritten at once by the length that follows the
		    // alternative's own tag, which this method reads itself.
		    int length = implicitLength;
			Asn1Tag choiceTag = new Asn1Tag();
			buffer.Mark();
			length = buffer.DecodeTagAndLength(choiceTag);

			if (choiceTag.Equals (0x80, 0x20, 0x0)) {
				AsnAuthBasicCredential authBasic = new AsnAuthBasicCredential ();
				SetElement(AsnLoginV2ChoiceArgument._AUTHBASIC, authBasic);
				element.Decode (buffer, false, length);
                if (length == Asn1Value.INDEFINITE_LENGTH)
				    MatchTag (buffer, Asn1Tag.EOC);
			} else if (choiceTag.Equals (0x80, 0x20, 0x2)) {
				AsnAuthNTLMCredential authNTLM = new AsnAuthNTLMCredential ();
				SetElement(AsnLoginV2ChoiceArgument._AUTHNTLM, authNTLM);
				element.Decode (buffer, false, length);
                if (length == Asn1Value.INDEFINITE_LENGTH)
				    MatchTag (buffer, Asn1Tag.EOC);
			} else if (choiceTag.Equals (0x80, 0x20, 0x3)) {
				AsnAuthKerberosCredential authKerberos = new AsnAuthKerberosCredential ();
				SetElement(AsnLoginV2ChoiceArgument._AUTHKERBEROS, authKerberos);
				element.Decode (buffer, false, length);
                if (length == Asn1Value.INDEFINITE_LENGTH)
				    MatchTag (buffer, Asn1Tag.EOC);
			} else {
				// Any other tag, including [1], stops decoding with an exception carrying the
				// buffer and the tag found.
				throw new Asn1InvalidChoiceOptionException (buffer, choiceTag);
			}

		}

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength=0, encodingLength=0;

		switch (choiceID) {
			case _AUTHBASIC: {
				// The cast relies on the element having been stored under this choice ID; an
				// element of another type throws InvalidCastException.
				AsnAuthBasicCredential authBasic = (AsnAuthBasicCredential)(GetElement ());
				encodingLength = authBasic.Encode (buffer, false);
				totalLength += encodingLength;
				totalLength += buffer.EncodeTagAndLength (0x80, 0x20, 0, encodingLength);
				break;
			}
			case _AUTHNTLM: {
				AsnAuthNTLMCredential authNTLM = (AsnAuthNTLMCredential)(GetElement ());
				encodingLength = authNTLM.Encode (buffer, false);
				totalLength += encodingLength;
				totalLength += buffer.EncodeTagAndLength (0x80, 0x20, 2, encodingLength);
				break;
			}
			case _AUTHKERBEROS: {
				AsnAuthKerberosCredential authKerberos = (AsnAuthKerberosCredential)(GetElement ());
				encodingLength = authKerberos.Encode (buffer, false);
				totalLength += encodingLength;
				totalLength += buffer.EncodeTagAndLength (0x80, 0x20, 3, encodingLength);
				break;
			}
			// Reached when no alternative has been set or the ID is unknown; nothing is written.
			default:
					throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException();
			}
			return totalLength;
		}

		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			// Only the chosen element is printed, under the name ElemName gives for it.
			if (element != null)
				element.Print (_out, ElemName, _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
