using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnRequestServiceAgentLoginArgument : Asn1Type {

		public AsnServiceAgent	serviceAgentState;
		public AsnAgentACDLoginData	loginParameter;
		public Asn1OpenExt	extElem1;

		public AsnRequestServiceAgentLoginArgument()
		{
			SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		/// <summary>
		/// <para> Hier kan sich ein Agent ganz oder teilweise an einer ACD anmelden. </para>
		/// <para> if <b>agentState.stationNumber</b> is present, <b>login e/agent-acd</b> for this ACD (set item in <b>loginParameter.list1</b>), otherwise, if already logged in, <b>do station move</b>. (CreateAgent command) </para>
		/// <para> if <b>agentState.personalNumber</b> is present, <b>program personal number</b> for this ACD (set item in <b>loginParameter.list1</b>), otherwise, if already logged in, <b>clear personal number</b> for this ACD. (SetAgentPersonalNumber and DeleteAgentPersonalNumber commands) </para>
		/// <para> if <b>agentState.agentStateACD</b> is present, <b>do not disturb</b> for this ACD (set item in <b>loginParameter.list1</b>), otherwise, if already logged in, <b>remove do not disturb</b> for this ACD. (StopOfferingCalls and EndOfferingCalls commands) </para>
		/// <para> if DND is active for ALL ACDs (DoNotDisturb==true is present in <b>agentState</b>), only continue if appropriately requested (must contain <b>loginParameter.doNotDisturb</b>) </para>
		/// </summary>
		public AsnRequestServiceAgentLoginArgument(AsnServiceAgent serviceAgentState_, AsnAgentACDLoginData loginParameter_)
		{
			serviceAgentState = serviceAgentState_;
			loginParameter = loginParameter_;
			SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		public void Init() {
			serviceAgentState = null;
			loginParameter = null;
			extElem1 = null;
		}

		/// <summary>
		/// Both required members are universal SEQUENCEs (tag 0,32,16), so they can be told apart
		/// only by their order: agent state first, then login parameters.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implicitLengthList = 
				explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : /* check and discard */
				implicitLength;

			Init();

			Asn1BerDecodeContext	context = new Asn1BerDecodeContext(buffer, implicitLengthList);
			IntHolder	lenHolder = new IntHolder();
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {

				serviceAgentState = new AsnServiceAgent ();
				serviceAgentState.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				Asn1MissingRequiredException excep = 
					new Asn1MissingRequiredException(buffer);
				
				throw excep; 
			}
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {

				loginParameter = new AsnAgentACDLoginData ();
				loginParameter.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				Asn1MissingRequiredException excep = 
					new Asn1MissingRequiredException(buffer);
				
				throw excep; 
			}
			// A third SEQUENCE tag after the two required members means the wire order is wrong,
			// so it is rejected rather than stored as an extension.
			if (!context.Expired()) {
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
			// An indefinite-length outer SEQUENCE ends with an end-of-contents marker, which is
			// consumed so the buffer is left after this value.
			if (explicitTagging && implicitLengthList == Asn1Type.INDEFINITE_LENGTH) 
				MatchTag (buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Fields are written in reverse order because the buffer grows backwards. Both required
		/// fields must be non-null here or Encode throws.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLength = 0;		
			int encodedLength;

			if (extElem1 != null) {
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}

			encodedLength = loginParameter.Encode (buffer, true);
			totalEncodedLength += encodedLength;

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
			if (loginParameter != null) {
				loginParameter.Print (_out, "loginParameter", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}

/* end of file software/V4/generated/AsnRequestServiceAgentLoginArgument.cs */
