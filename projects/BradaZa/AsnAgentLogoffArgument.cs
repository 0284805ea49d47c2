/*
 * Maps a logoff request to and from BER as a SEQUENCE of two required UTF8String values followed
 * by optional extension content. Decode resets the fields, reads both strings in order, throws
 * when either is missing and gathers the rest into extElem1. Encode writes extension, group string
 * and agent string back to front, adding the SEQUENCE header when tagging is explicit.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAgentLogoffArgument : Asn1Type
	{
		public Asn1UTF8String u8sAgentURI;
		public Asn1UTF8String u8sGroupURI;
		public Asn1OpenExt extElem1;


		public AsnAgentLogoffArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentLogoffArgument(Asn1UTF8String u8sAgentURI_,Asn1UTF8String u8sGroupURI_) {
			u8sAgentURI = u8sAgentURI_;
			u8sGroupURI = u8sGroupURI_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentLogoffArgument(string u8sAgentURI_,string u8sGroupURI_) {
			u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
			u8sGroupURI = new Asn1UTF8String(u8sGroupURI_);
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init()
		{
			u8sAgentURI = (Asn1UTF8String)null;
			u8sGroupURI = (Asn1UTF8String)null;
			extElem1 = (Asn1OpenExt)null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bytes_decoded = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			// Clears the strings and extension so a reused instance keeps no stale data.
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
			// Uses the same universal tag 12 as the first string, so the second UTF8String in
			// order becomes the group value.
			bool groupUriFound = context.MatchElemTag((short)0, (short)0, 12,elemLen, false);
			if (groupUriFound)
			{
				u8sGroupURI = new Asn1UTF8String();
				u8sGroupURI.Decode(buffer,true,elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// Only a third UTF8String counts as misplaced; any other leading tag is taken as
				// extension content.
				bool b_extmain = nextTag.Equals((short)0, (short)0, 12);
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


			// Written first because the buffer fills from its end, which places extensions last on
			// the wire.
			if (extElem1 != null) {
				int tmpEncodedLen = extElem1.Encode(buffer, false);
				totalEncodedLen += tmpEncodedLen;
			}


			// Both strings must be non-null; neither is checked before Encode is called on it.
			int tmpEncodedLen5 = u8sGroupURI.Encode(buffer, true);
			totalEncodedLen += tmpEncodedLen5;


			int tmpEncodedLen3 = u8sAgentURI.Encode(buffer, true);
			totalEncodedLen += tmpEncodedLen3;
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

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
