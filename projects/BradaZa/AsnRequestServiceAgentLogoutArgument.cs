using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnRequestServiceAgentLogoutArgument : Asn1Type {

		public AsnServiceAgent	serviceAgentState;
		public Asn1UTF8String	u8sLogoutData;
		public Asn1OpenExt	extElem1;

		public AsnRequestServiceAgentLogoutArgument()
		{
			SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		/// <summary>
		/// <para> Hier meldet sich ein Agent von ACDs ab. </para>
		/// <para> if <b>agentState.stationNumber<b/> is present, <b>logout e/agent-acd</b> for this ACD. (DeleteAgent command) </para>
		/// <para> if <b>agentState.personalNumber</b> is present, <b>clear personal number</b> for this ACD. (DeleteAgentPersonalNumber) command </para>
		/// <para> if <b>agentState.agentStateACD</b> is present, <b>remove do not disturb</b> for this ACD. (EndOfferingCalls command) </para>
		/// <para> failed actions for single ACDs can be sumarized as agent status, so they need to be resubmitted. </para>
		/// <para> Careful: both entrys are no subsets! # 
		/// stationNumer is the logoutvalue for the ACD 
		/// personalnumber could be shorter, but it is not sufficient to only give the last n digits as 
		/// a logout of an agent can be recognized in multiple ways and for a logout all 
		/// informations is needed </para>
		/// </summary>
		public AsnRequestServiceAgentLogoutArgument(AsnServiceAgent serviceAgentState_, Asn1UTF8String u8sLogoutData_)
		{
			serviceAgentState = serviceAgentState_;
			u8sLogoutData = u8sLogoutData_;
			SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		/// <summary>
		/// <para> Hier meldet sich ein Agent von ACDs ab. </para>
		/// <para> if <b>agentState.stationNumber<b/> is present, <b>logout e/agent-acd</b> for this ACD. (DeleteAgent command) </para>
		/// <para> if <b>agentState.personalNumber</b> is present, <b>clear personal number</b> for this ACD. (DeleteAgentPersonalNumber) command </para>
		/// <para> if <b>agentState.agentStateACD</b> is present, <b>remove do not disturb</b> for this ACD. (EndOfferingCalls command) </para>
		/// <para> failed actions for single ACDs can be sumarized as agent status, so they need to be resubmitted. </para>
		/// <para> Careful: both entrys are no subsets! # 
		/// stationNumer is the logoutvalue for the ACD 
		/// personalnumber could be shorter, but it is not sufficient to only give the last n digits as 
		/// a logout of an agent can be recognized in multiple ways and for a logout all 
		/// informations is needed </para>
		/// </summary>
		public AsnRequestServiceAgentLogoutArgument(AsnServiceAgent serviceAgentState_, String u8sLogoutData_)
		{
			serviceAgentState = serviceAgentState_;
			u8sLogoutData = new Asn1UTF8String(u8sLogoutData_);
			SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		public void Init() {
			serviceAgentState = null;
			u8sLogoutData = null;
			extElem1 = null;
		}

		/// <summary>
		/// Required order is the agent-state SEQUENCE, then a UTF8String (universal tag 12). Either
		/// one missing raises Asn1MissingRequiredException.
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
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {

				u8sLogoutData = new Asn1UTF8String ();
				u8sLogoutData.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				Asn1MissingRequiredException excep = 
					new Asn1MissingRequiredException(buffer);
				
				throw excep; 
			}
			// Seeing either required tag again after both were read is an order error, not an
			// extension.
			if (!context.Expired()) {
				Asn1Tag peekedTag = buffer.PeekTag ();
				if (peekedTag.Equals (0, 32, 16) || peekedTag.Equals (0, 0, 12)) {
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
		/// Reverse order suits the backwards-filling buffer: extensions, then logout data, then
		/// agent state, then the header. u8sLogoutData and serviceAgentState must be set before
		/// encoding.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLength = 0;		
			int encodedLength;

			if (extElem1 != null) {
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}

			encodedLength = u8sLogoutData.Encode (buffer, true);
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
			if (u8sLogoutData != null) {
				u8sLogoutData.Print (_out, "u8sLogoutData", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}

/* end of file software/V4/generated/AsnRequestServiceAgentLogoutArgument.cs */
