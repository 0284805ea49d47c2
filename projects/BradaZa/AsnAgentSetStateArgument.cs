/*
 * Represents a request argument made of an agent URI, an optional group URI and an integer agent
 * state, and converts it to and from BER as a SEQUENCE. Decode requires the agent URI and the
 * state, accepts the group URI only when it carries context tag [0], and gathers any trailing
 * unknown elements into extElem1. Encode mirrors this in reverse order with an optional SEQUENCE
 * header, and Print dumps the set fields as an indented tree. Two pairs of constructors exist,
 * with and without the group URI, each taking either ASN.1 objects or plain values.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisibleAttribute(false)]
	public class AsnAgentSetStateArgument : Asn1Type
	{
		public Asn1UTF8String u8sAgentURI;
		public Asn1UTF8String u8sGroupURI;
		public Asn1Integer iAgentState;
		public Asn1OpenExt extElem1;

		public AsnAgentSetStateArgument ()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentSetStateArgument
		 (Asn1UTF8String u8sAgentURI_, 
		  Asn1UTF8String u8sGroupURI_, 
		  Asn1Integer iAgentState_) 
		{
			u8sAgentURI = u8sAgentURI_;
			u8sGroupURI = u8sGroupURI_;
			iAgentState = iAgentState_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		/// <summary>
		/// Leaves u8sGroupURI null, which makes Encode omit it entirely.
		/// </summary>
		public AsnAgentSetStateArgument
		 (Asn1UTF8String u8sAgentURI_, 
		  Asn1Integer iAgentState_) 
		{
			u8sAgentURI = u8sAgentURI_;
			iAgentState = iAgentState_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentSetStateArgument 
		 (String u8sAgentURI_, 
		  String u8sGroupURI_, 
		  Int64 iAgentState_)
		{
			u8sAgentURI = new Asn1UTF8String (u8sAgentURI_);
			u8sGroupURI = new Asn1UTF8String (u8sGroupURI_);
			iAgentState = new Asn1Integer (iAgentState_);
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentSetStateArgument 
		 (String u8sAgentURI_, 
		  Int64 iAgentState_)
		{
			u8sAgentURI = new Asn1UTF8String (u8sAgentURI_);
			iAgentState = new Asn1Integer (iAgentState_);
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init() 
		{
			u8sAgentURI = null;
			u8sGroupURI = null;
			iAgentState = null;
			extElem1 = null;
		}

		public override void Decode 
		 (Asn1BerDecodeBuffer buffer, 
		  bool explicitTagging, 
		  int implicitLength) 
		{
			// The length comes from the SEQUENCE tag read here when explicitTagging is set, or
			// from the caller otherwise, and it may be indefinite.
			int    len = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Resetting first means an absent optional group URI reliably ends up null.
			Init();

			Asn1BerDecodeContext context = 
				new Asn1BerDecodeContext(buffer, len);

			IntHolder lenHolder = new IntHolder();

			if (context.MatchElemTag
			  (new Asn1Tag(0, 0, 12), lenHolder, false))
			{
				u8sAgentURI = new Asn1UTF8String();
				u8sAgentURI.Decode 
			   (buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// The optional group URI is identified by context-specific primitive tag [0] instead
			// of the UTF8String tag, so its contents are decoded with explicitTagging false. When
			// the tag is absent, nothing is thrown and the field stays null.
			if (context.MatchElemTag
			  (new Asn1Tag(Asn1Tag.CTXT, Asn1Tag.PRIM, 
			   0), lenHolder, true))
			{
				u8sGroupURI = new Asn1UTF8String();
				u8sGroupURI.Decode 
			   (buffer, false, lenHolder.mValue);
			}

			if (context.MatchElemTag
			  (new Asn1Tag(0, 0, 2), lenHolder, false))
			{
				iAgentState = new Asn1Integer();
				iAgentState.Decode 
			   (buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag peekedTag = buffer.PeekTag();

				// An element with any of the three known tags at this point is a known field out
				// of place or repeated, so it is rejected rather than kept as an extension.
				if (peekedTag.Equals(0, 0, 12) || 
					peekedTag.Equals
				   (Asn1Tag.CTXT, Asn1Tag.PRIM, 0) || 
					peekedTag.Equals(0, 0, 2))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				// Expired is tested before each DecodeComponent call, so every element up to the
				// end of the SEQUENCE goes into extElem1.
				for (;;extElem1.DecodeComponent(buffer)) 
				{
					if (context.Expired())
					{
						break;
					}
				}
			}
			else
			{
				extElem1 = null;
			}

			// Consumes the end-of-contents marker that closes an indefinite-length SEQUENCE.
			if (explicitTagging && len == Asn1Type.Indefinite)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode 
		 (Asn1BerEncodeBuffer buffer, 
		  bool explicitTagging) 
		{
			int totalBytes = 0;
			int encodedBytes;

			if (extElem1 != null)
			{
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes += encodedBytes;
			}

			// iAgentState and u8sAgentURI must be non-null, and both keep their universal tags.
			encodedBytes = iAgentState.Encode(buffer, true);
			totalBytes += encodedBytes;

			// Writes only the string contents, then prefixes the [0] tag with their length, which
			// is the layout the decode step expects. For example, a 10-byte string adds 12 bytes
			// here.
			if (u8sGroupURI != null)
			{
				encodedBytes = u8sGroupURI.Encode(buffer, false);
				totalBytes += encodedBytes;

				// Encode explicit tag

				totalBytes += buffer.EncodeTagAndLength
			   (new Asn1Tag(Asn1Tag.CTXT, Asn1Tag.PRIM, 
			   0), encodedBytes);
			}

			encodedBytes = u8sAgentURI.Encode(buffer, true);
			totalBytes += encodedBytes;

			// The header is written last, after all content, using the summed byte count as its
			// length.
			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength
			   (Asn1Tag.SEQUENCE, totalBytes);
			}

			return totalBytes;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			// Null fields are skipped, so an omitted group URI does not appear in the dump.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sAgentURI != null)
			{
				u8sAgentURI.Print(_out, "u8sAgentURI", _level + 1);
			}
			if (u8sGroupURI != null)
			{
				u8sGroupURI.Print(_out, "u8sGroupURI", _level + 1);
			}
			if (iAgentState != null)
			{
				iAgentState.Print(_out, "iAgentState", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
