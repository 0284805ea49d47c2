/*
 * Wraps an AsnServiceAgentList as the single required component of a BER SEQUENCE that also
 * accepts extension elements. Decode expects the header, then the list, then any extensions.
 * Encode makes its calls in the reverse order: extensions, then the list, then the header. This
 * places the header ahead of the contents.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnRequestServiceAgentsStatusUpdateArgument : Asn1Type {

		public AsnServiceAgentList	listServiceAgents;
		public Asn1OpenExt	extElem1;

		public AsnRequestServiceAgentsStatusUpdateArgument()
		{
			SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		/// <summary>
		/// <para> Hier melden ein Agent Änderungen für mehrere ACDs zugleich.</para>
		/// <para> if only one ACD needs to be processed, RequestServiceAgentStateChangeArgument can be used but is deprecated. </para>
		/// <para> both functions can be used at the same time </para>
		/// </summary>
		public AsnRequestServiceAgentsStatusUpdateArgument(AsnServiceAgentList listServiceAgents_)
		{
			listServiceAgents = listServiceAgents_;
			SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		public void Init() {
			listServiceAgents = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicitTagging, MatchTag checks the SEQUENCE tag and returns the content
			// length, which may be indefinite. Otherwise the caller has already consumed the
			// header and passes the length in.
			int implicitLengthList = 
				explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : /* check and discard */
				implicitLength;

			Init();

			Asn1BerDecodeContext	context = new Asn1BerDecodeContext(buffer, implicitLengthList);
			IntHolder	lenHolder = new IntHolder();
			// A missing list raises Asn1MissingRequiredException at once, so a successfully
			// decoded instance always has listServiceAgents set.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {

				listServiceAgents = new AsnServiceAgentList ();
				listServiceAgents.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				Asn1MissingRequiredException excep = 
					new Asn1MissingRequiredException(buffer);
				
				throw excep; 
			}
			// Anything left after the list becomes extElem1, unless it starts with the list's own
			// tag, which signals a repeated or misplaced component.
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
			if (explicitTagging && implicitLengthList == Asn1Type.INDEFINITE_LENGTH) 
				MatchTag (buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Sums the byte count of each part: the extension bytes, the list bytes with the list's
		/// own header, and, when explicitTagging is true, the outer SEQUENCE tag and a length
		/// computed from that sum.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLength = 0;		
			int encodedLength;

			if (extElem1 != null) {
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}

			encodedLength = listServiceAgents.Encode (buffer, true);
			totalEncodedLength += encodedLength;

			if (explicitTagging) {
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
		    Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (listServiceAgents != null) {
				listServiceAgents.Print (_out, "listServiceAgents", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}

/* end of file software/V4/generated/AsnRequestServiceAgentsStatusUpdateArgument.cs */
