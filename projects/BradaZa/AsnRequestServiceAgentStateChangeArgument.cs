/*
 * Holds a BER SEQUENCE with one required AsnServiceAgent component followed by an optional
 * extension area. Decode reads the SEQUENCE header unless the caller passes the length in, and
 * requires the first element to carry the universal constructed SEQUENCE tag. It decodes that
 * element into serviceAgentState and collects whatever remains into extElem1. Encode writes the
 * same parts in reverse, extension first and header last, and Print lists the fields that are not
 * null.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnRequestServiceAgentStateChangeArgument : Asn1Type {

		public AsnServiceAgent	serviceAgentState;
		public Asn1OpenExt	extElem1;

		public AsnRequestServiceAgentStateChangeArgument()
		{
			SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		/// <summary>
		/// <para> Hier melden ein Agent bzw. ein anderes Systemelement Änderungen am Login-Status. </para>
		/// <para> if <b>serviceAgentState</b> contains exactly one field, it needs to be a personalNumber or a stationNumber.
		/// In this case, all ACD interfaces catch the change and send no updates! (deprecated) </para>
		/// </summary>
		public AsnRequestServiceAgentStateChangeArgument(AsnServiceAgent serviceAgentState_)
		{
			serviceAgentState = serviceAgentState_;
			SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		/// <summary>
		/// Clears every field. Decode calls this first so that values from an earlier decode cannot
		/// carry over into a message that lacks them.
		/// </summary>
		public void Init() {
			serviceAgentState = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implicitLengthList = 
				explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : /* check and discard */
				implicitLength;

			Init();

			Asn1BerDecodeContext	context = new Asn1BerDecodeContext(buffer, implicitLengthList);
			IntHolder	lenHolder = new IntHolder();
			// Tag 0, 32, 16 is the universal constructed SEQUENCE tag. If the first element does
			// not carry it, the required component is missing and decoding stops with an
			// exception.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {

				serviceAgentState = new AsnServiceAgent ();
				serviceAgentState.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				Asn1MissingRequiredException excep = 
					new Asn1MissingRequiredException(buffer);
				
				throw excep; 
			}
			if (!context.Expired()) {
				// A second element with the serviceAgentState tag after it is rejected as out of
				// order instead of being taken as an extension.
				Asn1Tag peekedTag = buffer.PeekTag ();
				if (peekedTag.Equals (0, 32, 16)) {
					throw new Asn1SeqOrderException() ; 
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && implicitLengthList == Asn1Type.INDEFINITE_LENGTH) 
				MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLength = 0;		
			int encodedLength;

			if (extElem1 != null) {
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}

			// serviceAgentState is written without a null check, so it must be set before Encode
			// is called. Explicit tagging is passed, so its own SEQUENCE header is included.
			encodedLength = serviceAgentState.Encode (buffer, true);
			totalEncodedLength += encodedLength;

			if (explicitTagging) {
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
		    Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (serviceAgentState != null) {
				serviceAgentState.Print (_out, "serviceAgentState", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}

/* end of file software/V4/generated/AsnRequestServiceAgentStateChangeArgument.cs */
