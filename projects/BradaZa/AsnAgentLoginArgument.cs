/*
 * Maps a login request to and from BER as a SEQUENCE of two required UTF8String values, an
 * optional [0]-tagged login data block and trailing extension content. Decode resets the fields,
 * reads them in that order from a length-bounded context, throws if either string is missing and
 * collects leftovers into extElem1. Encode writes the same parts in reverse and adds the SEQUENCE
 * header last, so both strings must be set first.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAgentLoginArgument : Asn1Type
	{
		public Asn1UTF8String u8sAgentURI;
		public Asn1UTF8String u8sGroupURI;
		/// <summary>
		/// Optional; when null, Encode omits the [0] element.
		/// </summary>
		public AsnAgentACDLoginData acdLoginData;
		public Asn1OpenExt extElem1;


		public AsnAgentLoginArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentLoginArgument(Asn1UTF8String u8sAgentURI_,Asn1UTF8String u8sGroupURI_,AsnAgentACDLoginData acdLoginData_) {
			u8sAgentURI = u8sAgentURI_;
			u8sGroupURI = u8sGroupURI_;
			acdLoginData = acdLoginData_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		/// <summary>
		/// Leaves acdLoginData null, producing a request without the [0] block.
		/// </summary>
		public AsnAgentLoginArgument(Asn1UTF8String u8sAgentURI_,Asn1UTF8String u8sGroupURI_) {
			u8sAgentURI = u8sAgentURI_;
			u8sGroupURI = u8sGroupURI_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentLoginArgument(string u8sAgentURI_,string u8sGroupURI_,AsnAgentACDLoginData acdLoginData_) {
			u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
			u8sGroupURI = new Asn1UTF8String(u8sGroupURI_);
			acdLoginData = acdLoginData_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentLoginArgument(string u8sAgentURI_,string u8sGroupURI_) {
			u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
			u8sGroupURI = new Asn1UTF8String(u8sGroupURI_);
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init()
		{
			u8sAgentURI = (Asn1UTF8String)null;
			u8sGroupURI = (Asn1UTF8String)null;
			acdLoginData = (AsnAgentACDLoginData)null;
			extElem1 = (Asn1OpenExt)null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bytes_decoded = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			// Resets all four fields so nothing from a previous decode survives.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,bytes_decoded);
			IntHolder elemLen = new IntHolder();
			bool agentUriFound = context.MatchElemTag((short)0, (short)0, 12,elemLen, false);
			if (agentUriFound)
			{
				u8sAgentURI = new Asn1UTF8String();
				u8sAgentURI.Decode(buffer,true,elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Both strings carry universal tag 12, so position alone decides which is the agent
			// value and which the group value.
			bool groupUriFound = context.MatchElemTag((short)0, (short)0, 12,elemLen, false);
			if (groupUriFound)
			{
				u8sGroupURI = new Asn1UTF8String();
				u8sGroupURI.Decode(buffer,true,elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Matched as context-specific constructed [0]; the inner decode runs with
			// explicitTagging false because this match already read that tag.
			bool acdLoginDataFound = context.MatchElemTag((short)128, (short)32, 0,elemLen, true);
			if (acdLoginDataFound)
			{
				acdLoginData = new AsnAgentACDLoginData();
				acdLoginData.Decode(buffer,false,elemLen.mValue);
				if (elemLen.mValue == -9999)
				 MatchTag(buffer, Asn1Tag.EOC);
			}
			if (!context.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// Leftover content starting with a UTF8String or [0] tag is treated as a misplaced
				// field and rejected; any other tag starts the extension.
				bool b_extmain = nextTag.Equals((short)0, (short)0, 12)
				 || nextTag.Equals((short)128, (short)32, 0);
				if (b_extmain)
				 throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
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


			if (extElem1 != null) {
				int tmpEncodedLen = extElem1.Encode(buffer, false);
				totalEncodedLen += tmpEncodedLen;
			}




			// The [0] header is added after its contents because its length must be known first.
			if (acdLoginData != null) {
				int tmpEncodedLen = acdLoginData.Encode(buffer, false);
				totalEncodedLen += tmpEncodedLen;
				totalEncodedLen += buffer.EncodeTagAndLength((short)128,(short)32,0, tmpEncodedLen);
			}



			// Neither string is checked, so a null one throws NullReferenceException here.
			int tmpEncodedLen7 = u8sGroupURI.Encode(buffer, true);
			totalEncodedLen += tmpEncodedLen7;


			int tmpEncodedLen5 = u8sAgentURI.Encode(buffer, true);
			totalEncodedLen += tmpEncodedLen5;
			if (explicitTagging)
			 totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			return totalEncodedLen;
		}


		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sAgentURI != null) u8sAgentURI.Print(_out, "u8sAgentURI", _level + 1);

			if (u8sGroupURI != null) u8sGroupURI.Print(_out, "u8sGroupURI", _level + 1);

			if (acdLoginData != null) acdLoginData.Print(_out, "acdLoginData", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
