/*
 * Maps an agent-group record to and from BER as a SEQUENCE of three UTF8String fields, two INTEGER
 * fields, an optional [0]-tagged parameter block and any trailing extension content. Decode clears
 * every field through Init, then reads the fields in declared order from a length-bounded decode
 * context, throwing when a required one is absent, and gathers whatever is left into extElem1.
 * Encode visits the same fields in reverse, sums each part's length and adds the outer SEQUENCE
 * header last, so all five required fields must be set before it runs. Print writes the set fields
 * as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAgentGroupInfo : Asn1Type
	{
		public Asn1UTF8String u8sAgentURI;
		public Asn1UTF8String u8sGroupURI;
		public Asn1UTF8String u8sDisplayName;
		public Asn1Integer iGroupCapabilities;
		public Asn1Integer iAgentState;
		/// <summary>
		/// Optional; when null, Encode leaves the [0] element out.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		public Asn1OpenExt extElem1;


		public AsnAgentGroupInfo() 
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentGroupInfo(Asn1UTF8String u8sAgentURI_,Asn1UTF8String u8sGroupURI_,Asn1UTF8String u8sDisplayName_,Asn1Integer iGroupCapabilities_,Asn1Integer iAgentState_,AsnOptionalParameters optionalParams_) {
			u8sAgentURI = u8sAgentURI_;
			u8sGroupURI = u8sGroupURI_;
			u8sDisplayName = u8sDisplayName_;
			iGroupCapabilities = iGroupCapabilities_;
			iAgentState = iAgentState_;optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentGroupInfo(Asn1UTF8String u8sAgentURI_,Asn1UTF8String u8sGroupURI_,Asn1UTF8String u8sDisplayName_,Asn1Integer iGroupCapabilities_,Asn1Integer iAgentState_) {
			u8sAgentURI = u8sAgentURI_;
			u8sGroupURI = u8sGroupURI_;
			u8sDisplayName = u8sDisplayName_;
			iGroupCapabilities = iGroupCapabilities_;
			iAgentState = iAgentState_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentGroupInfo(string u8sAgentURI_,string u8sGroupURI_,string u8sDisplayName_,long iGroupCapabilities_,long iAgentState_,AsnOptionalParameters optionalParams_) {
			u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
			u8sGroupURI = new Asn1UTF8String(u8sGroupURI_);
			u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
			iGroupCapabilities = new Asn1Integer(iGroupCapabilities_);
			iAgentState = new Asn1Integer(iAgentState_);
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentGroupInfo(string u8sAgentURI_,string u8sGroupURI_,string u8sDisplayName_,long iGroupCapabilities_,long iAgentState_) {
			u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
			u8sGroupURI = new Asn1UTF8String(u8sGroupURI_);
			u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
			iGroupCapabilities = new Asn1Integer(iGroupCapabilities_);
			iAgentState = new Asn1Integer(iAgentState_);
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init()
		{
			u8sAgentURI = (Asn1UTF8String)null;
			u8sGroupURI = (Asn1UTF8String)null;
			u8sDisplayName = (Asn1UTF8String)null;
			iGroupCapabilities = (Asn1Integer)null;
			iAgentState = (Asn1Integer)null;
			optionalParams = (AsnOptionalParameters)null;
			extElem1 = (Asn1OpenExt)null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is read here and its length bounds the
			// context; otherwise the caller's implicitLength is used as is.
			int bytes_decoded = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			// Clears fields from an earlier decode, so a reused instance keeps no old optional
			// value or extension.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,bytes_decoded);
			IntHolder elemLen = new IntHolder();
			// Universal tag 12 is UTF8String; a miss throws because the field is required.
			bool agentUriFound = context.MatchElemTag((short)0, (short)0, 12,elemLen, false);
			if (agentUriFound)
			{
				u8sAgentURI = new Asn1UTF8String();
				u8sAgentURI.Decode(buffer,true,elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			bool groupUriFound = context.MatchElemTag((short)0, (short)0, 12,elemLen, false);
			if (groupUriFound)
			{
				u8sGroupURI = new Asn1UTF8String();
				u8sGroupURI.Decode(buffer,true,elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			bool displayNameFound = context.MatchElemTag((short)0, (short)0, 12,elemLen, false);
			if (displayNameFound)
			{
				u8sDisplayName = new Asn1UTF8String();
				u8sDisplayName.Decode(buffer,true,elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Universal tag 2 is INTEGER; both integers are found by the same test, so their order
			// on the wire alone decides which becomes iGroupCapabilities and which iAgentState.
			bool groupCapabilitiesFound = context.MatchElemTag((short)0, (short)0, 2,elemLen, false);
			if (groupCapabilitiesFound)
			{
				iGroupCapabilities = new Asn1Integer();
				iGroupCapabilities.Decode(buffer,true,elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			bool agentStateFound = context.MatchElemTag((short)0, (short)0, 2,elemLen, false);
			if (agentStateFound)
			{
				iAgentState = new Asn1Integer();
				iAgentState.Decode(buffer,true,elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// The parameter block carries a context-specific constructed [0] tag; its contents are
			// decoded with explicitTagging false because this match has already consumed that tag.
			bool optionalParamsFound = context.MatchElemTag((short)128, (short)32, 0,elemLen, true);
			if (optionalParamsFound)
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer,false,elemLen.mValue);
				// When the element length comes back as -9999, the closing end-of-contents tag
				// must be read here before anything that follows.
				if (elemLen.mValue == -9999)
				 MatchTag(buffer, Asn1Tag.EOC);
			}
			// Anything left is extension content, but a leading tag that matches a known field
			// type means fields came out of order, which throws Asn1SeqOrderException instead of
			// being absorbed.
			if (!context.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				bool b_extmain = nextTag.Equals((short)0, (short)0, 12)
				 || nextTag.Equals((short)0, (short)0, 2)
				 || nextTag.Equals((short)128, (short)32, 0);
				if (b_extmain)
				 throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				// Every remaining component goes into the one Asn1OpenExt until the context's
				// length is used up.
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && (bytes_decoded == -9999))
			 MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;


			// Parts are written in reverse of the order Decode reads them, matching an encode
			// buffer that fills from its end; extensions go first so they land last on the wire.
			if (extElem1 != null) {
				int tmpEncodedLen = extElem1.Encode(buffer, false);
				totalEncodedLen += tmpEncodedLen;
			}




			if (optionalParams != null) {
				int tmpEncodedLen = optionalParams.Encode(buffer, false);
				totalEncodedLen += tmpEncodedLen;
				// The [0] header is added after its contents so the content size is known; for
				// example, a 10-byte block with a one-byte tag and one-byte length adds 12 in
				// total.
				totalEncodedLen += buffer.EncodeTagAndLength((short)128,(short)32,0, tmpEncodedLen);
			}



			// Required fields are encoded without a null check, so an unset one throws
			// NullReferenceException.
			int tmpEncodedLen21 = iAgentState.Encode(buffer, true);
			totalEncodedLen += tmpEncodedLen21;


			int tmpEncodedLen19 = iGroupCapabilities.Encode(buffer, true);
			totalEncodedLen += tmpEncodedLen19;


			int tmpEncodedLen17 = u8sDisplayName.Encode(buffer, true);
			totalEncodedLen += tmpEncodedLen17;


			int tmpEncodedLen15 = u8sGroupURI.Encode(buffer, true);
			totalEncodedLen += tmpEncodedLen15;


			int tmpEncodedLen13 = u8sAgentURI.Encode(buffer, true);
			totalEncodedLen += tmpEncodedLen13;
			if (explicitTagging)
			 totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			return totalEncodedLen;
		}


		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Null fields are skipped, so a partly filled object still prints.
			if (u8sAgentURI != null) u8sAgentURI.Print(_out, "u8sAgentURI", _level + 1);

			if (u8sGroupURI != null) u8sGroupURI.Print(_out, "u8sGroupURI", _level + 1);

			if (u8sDisplayName != null) u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);

			if (iGroupCapabilities != null) iGroupCapabilities.Print(_out, "iGroupCapabilities", _level + 1);

			if (iAgentState != null) iAgentState.Print(_out, "iAgentState", _level + 1);

			if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
