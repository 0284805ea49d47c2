/*
 * Represents the reply to a login request as one of five outcomes: supported authentication
 * methods, success, redirect to another server, busy server, or NTLM renegotiation. Each outcome
 * is wrapped in a context-specific constructed tag whose number is its choice ID minus one, so [0]
 * through [4]. Decode maps the tag read from the buffer to a new object of the matching type and
 * decodes it in place. Encode goes the other way, writing the stored element's contents and then
 * its tag and length. Print shows only the chosen outcome.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnLoginV2Result : Asn1Choice
	{ 
		/// <summary>
		/// Choice IDs 1 to 5; ID n is sent under tag [n-1], for example _SERVERBUSY (4) under [3].
		/// </summary>
		public const byte _SUPPORTEDAUTHMETHODS = 1;
		public const byte _SUCCCEEDED = 2;
		public const byte _SERVERREDIRECT = 3;
		public const byte _SERVERBUSY = 4;
		public const byte _NTLMRENEGOTIATE = 5;

		public AsnLoginV2Result()
		{
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2Result(byte choiceId_, Asn1Type element_)
		{
			SetElement (choiceId_, element_);
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		/// <summary>
		/// Name of the set outcome for Print, or UNDEFINED when none is set.
		/// </summary>
		public override string ElemName
		{
			get {
				switch (choiceID)
				{
					case _SUPPORTEDAUTHMETHODS: return "supportedAuthMethods";
					case _SUCCCEEDED: return "succceeded";
					case _SERVERREDIRECT: return "serverRedirect";
					case _SERVERBUSY: return "serverBusy";
					case _NTLMRENEGOTIATE: return "ntlmRenegotiate";
					default: return "UNDEFINED";
				}

			}
		}


		/// <summary>
		/// Each setter stores the element and its choice ID together, which is what Encode's cast
		/// depends on.
		/// </summary>
		public void Set_supportedAuthMethods (AsnLoginV2ResultSupportedAuthMethods value) {SetElement (_SUPPORTEDAUTHMETHODS, value);}
		public void Set_succceeded (AsnLoginV2ResultSuccess value) {SetElement (_SUCCCEEDED, value);}
		public void Set_serverRedirect (AsnLoginV2ResultServerRedirect value) {SetElement (_SERVERREDIRECT, value);}
		public void Set_serverBusy (AsnLoginV2ResultServerBusy value) {SetElement (_SERVERBUSY, value);}
		public void Set_ntlmRenegotiate (AsnLoginV2ResultRenegotiateNTLM value) {SetElement (_NTLMRENEGOTIATE, value);}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
		    int length = implicitLength;
            Asn1Tag choiceTag = new Asn1Tag();
			buffer.Mark();
			// The length following the outcome's tag is what the chosen type decodes with;
			// implicitLength is not used after this point.
			length = buffer.DecodeTagAndLength(choiceTag);

			if (choiceTag.Equals (0x80, 0x20, 0x0)) {
				AsnLoginV2ResultSupportedAuthMethods supportedAuthMethods = new AsnLoginV2ResultSupportedAuthMethods ();
				SetElement(AsnLoginV2Result._SUPPORTEDAUTHMETHODS, supportedAuthMethods);
				element.Decode (buffer, false, length);
                // Indefinite length means the contents end with an end-of-contents marker, matched
                // here so the buffer stands after the whole alternative.
                if (length == Asn1Value.INDEFINITE_LENGTH)
				    MatchTag (buffer, Asn1Tag.EOC);
			} else if (choiceTag.Equals (0x80, 0x20, 0x1)) {
				AsnLoginV2ResultSuccess succceeded = new AsnLoginV2ResultSuccess ();
				SetElement(AsnLoginV2Result._SUCCCEEDED, succceeded);
				element.Decode (buffer, false, length);
                if (length == Asn1Value.INDEFINITE_LENGTH)
				    MatchTag (buffer, Asn1Tag.EOC);
			} else if (choiceTag.Equals (0x80, 0x20, 0x2)) {
				AsnLoginV2ResultServerRedirect serverRedirect = new AsnLoginV2ResultServerRedirect ();
				SetElement(AsnLoginV2Result._SERVERREDIRECT, serverRedirect);
				element.Decode (buffer, false, length);
                if (length == Asn1Value.INDEFINITE_LENGTH)
				    MatchTag (buffer, Asn1Tag.EOC);
			} else if (choiceTag.Equals (0x80, 0x20, 0x3)) {
				AsnLoginV2ResultServerBusy serverBusy = new AsnLoginV2ResultServerBusy ();
				SetElement(AsnLoginV2Result._SERVERBUSY, serverBusy);
				element.Decode (buffer, false, length);
                if (length == Asn1Value.INDEFINITE_LENGTH)
				    MatchTag (buffer, Asn1Tag.EOC);
			} else if (choiceTag.Equals (0x80, 0x20, 0x4)) {
				AsnLoginV2ResultRenegotiateNTLM ntlmRenegotiate = new AsnLoginV2ResultRenegotiateNTLM ();
				SetElement(AsnLoginV2Result._NTLMRENEGOTIATE, ntlmRenegotiate);
				element.Decode (buffer, false, length);
                if (length == Asn1Value.INDEFINITE_LENGTH)
				    MatchTag (buffer, Asn1Tag.EOC);
			} else {
				// A tag outside [0] to [4] is not an outcome this type knows, so decoding stops
				// with an exception carrying that tag.
				throw new Asn1InvalidChoiceOptionException (buffer, choiceTag);
			}

		}

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength=0, encodingLength=0;

		// Each case casts to the type that the setter or Decode stored for that ID; a mismatched
		// element throws InvalidCastException.
		switch (choiceID) {
			case _SUPPORTEDAUTHMETHODS: {
				AsnLoginV2ResultSupportedAuthMethods supportedAuthMethods = (AsnLoginV2ResultSupportedAuthMethods)(GetElement ());
				encodingLength = supportedAuthMethods.Encode (buffer, false);
				totalLength += encodingLength;
				// The tag and length go in after the contents because the buffer is filled
				// last-first; encodingLength covers the contents only, and the header size is
				// added from the return value. For example, 10 content bytes under [0] get a
				// 2-byte header, giving 12.
				totalLength += buffer.EncodeTagAndLength (0x80, 0x20, 0, encodingLength);
				break;
			}
			case _SUCCCEEDED: {
				AsnLoginV2ResultSuccess succceeded = (AsnLoginV2ResultSuccess)(GetElement ());
				encodingLength = succceeded.Encode (buffer, false);
				totalLength += encodingLength;
				totalLength += buffer.EncodeTagAndLength (0x80, 0x20, 1, encodingLength);
				break;
			}
			case _SERVERREDIRECT: {
				AsnLoginV2ResultServerRedirect serverRedirect = (AsnLoginV2ResultServerRedirect)(GetElement ());
				encodingLength = serverRedirect.Encode (buffer, false);
				totalLength += encodingLength;
				totalLength += buffer.EncodeTagAndLength (0x80, 0x20, 2, encodingLength);
				break;
			}
			case _SERVERBUSY: {
				AsnLoginV2ResultServerBusy serverBusy = (AsnLoginV2ResultServerBusy)(GetElement ());
				encodingLength = serverBusy.Encode (buffer, false);
				totalLength += encodingLength;
				totalLength += buffer.EncodeTagAndLength (0x80, 0x20, 3, encodingLength);
				break;
			}
			case _NTLMRENEGOTIATE: {
				AsnLoginV2ResultRenegotiateNTLM ntlmRenegotiate = (AsnLoginV2ResultRenegotiateNTLM)(GetElement ());
				encodingLength = ntlmRenegotiate.Encode (buffer, false);
				totalLength += encodingLength;
				totalLength += buffer.EncodeTagAndLength (0x80, 0x20, 4, encodingLength);
				break;
			}
			default:
					// Reached when no outcome has been set; nothing is written.
					throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException();
			}
			return totalLength;
		}

		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			// element stays null until a constructor, setter or Decode sets it, and then only the
			// braces are printed.
			if (element != null)
				element.Print (_out, ElemName, _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
