/*
 * Represents a notification argument made of a monitor cross-reference ID, an agent URI, a group
 * URI and an integer agent state, and converts it to and from BER as a SEQUENCE. Decode reads the
 * four fields in a fixed order and requires each one, then gathers any trailing unknown elements
 * into extElem1. Encode writes the same content back in reverse order behind an optional SEQUENCE
 * header, and Print dumps the populated fields as an indented tree. The constructors fill the
 * fields either from ready ASN.1 objects or from plain strings and a 64-bit integer, and all of
 * them call SetKey with the same key.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisibleAttribute(false)]
	public class AsnAgentNotifyStateChangedArgument : Asn1Type
	{
		public Asn1UTF8String u8sMonitorCrossRefID;
		public Asn1UTF8String u8sAgentURI;
		public Asn1UTF8String u8sGroupURI;
		public Asn1Integer iAgentState;
		/// <summary>
		/// Collects every element that follows the four known fields inside the SEQUENCE. It stays
		/// null when nothing follows, and Encode writes it back ahead of the known fields.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnAgentNotifyStateChangedArgument ()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentNotifyStateChangedArgument
		 (Asn1UTF8String u8sMonitorCrossRefID_, 
		  Asn1UTF8String u8sAgentURI_, 
		  Asn1UTF8String u8sGroupURI_, 
		  Asn1Integer iAgentState_) 
		{
			u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			u8sAgentURI = u8sAgentURI_;
			u8sGroupURI = u8sGroupURI_;
			iAgentState = iAgentState_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentNotifyStateChangedArgument 
		 (String u8sMonitorCrossRefID_, 
		  String u8sAgentURI_, 
		  String u8sGroupURI_, 
		  Int64 iAgentState_) 
		{
			u8sMonitorCrossRefID = new Asn1UTF8String (u8sMonitorCrossRefID_);
			u8sAgentURI = new Asn1UTF8String (u8sAgentURI_);
			u8sGroupURI = new Asn1UTF8String (u8sGroupURI_);
			iAgentState = new Asn1Integer (iAgentState_);
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		/// <summary>
		/// Clears every field so that a reused object keeps nothing from an earlier decode.
		/// </summary>
		public void Init() 
		{
			u8sMonitorCrossRefID = null;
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
			// With explicit tagging, the SEQUENCE tag is read here and its length is returned;
			// otherwise the caller has already consumed the tag and passes the length in. Either
			// value may be Asn1Type.Indefinite, which the EOC check at the end handles.
			int    len = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = 
				new Asn1BerDecodeContext(buffer, len);

			IntHolder lenHolder = new IntHolder();

			// Universal tag 12 is UTF8String. The three strings share that tag, so their position
			// in the input is the only thing that tells them apart.
			if (context.MatchElemTag
			  (new Asn1Tag(0, 0, 12), lenHolder, false))
			{
				u8sMonitorCrossRefID = new Asn1UTF8String();
				u8sMonitorCrossRefID.Decode
			   (buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag
			  (new Asn1Tag(0, 0, 12), lenHolder, false))
			{
				u8sAgentURI = new Asn1UTF8String();
				u8sAgentURI.Decode 
			   (buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag
			  (new Asn1Tag(0, 0, 12), lenHolder, false))
			{
				u8sGroupURI = new Asn1UTF8String();
				u8sGroupURI.Decode 
			   (buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag
			  (new Asn1Tag(0, 0, 2), lenHolder, false))
			{
				iAgentState = new Asn1Integer();
				iAgentState.Decode 
			   (buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Anything left after the required fields is treated as an extension, except that an
			// element still tagged UTF8String or INTEGER is taken as a known field out of place
			// and rejected.
			if (!context.Expired())
			{
				Asn1Tag peekedTag = buffer.PeekTag();

				if (peekedTag.Equals(0, 0, 12) || 
					peekedTag.Equals(0, 0, 2))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				// The loop tests Expired before each DecodeComponent call, so it stops at the end
				// of the SEQUENCE content and every remaining element lands in extElem1.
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

			// An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
			// consumed so that the buffer is left positioned after this value.
			if (explicitTagging && len == Asn1Type.Indefinite)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode 
		 (Asn1BerEncodeBuffer buffer, 
		  bool explicitTagging) 
		{
			// Fields are written last-to-first so that the SEQUENCE header, added at the end, can
			// carry the summed content length. For example, 40 bytes of fields get a header with
			// length 40, and the method returns 42.
			int totalBytes = 0;
			int encodedBytes;

			if (extElem1 != null)
			{
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes += encodedBytes;
			}

			// All four known fields must be non-null before Encode is called, and each is written
			// with its own universal tag.
			encodedBytes = iAgentState.Encode(buffer, true);
			totalBytes += encodedBytes;

			encodedBytes = u8sGroupURI.Encode(buffer, true);
			totalBytes += encodedBytes;

			encodedBytes = u8sAgentURI.Encode(buffer, true);
			totalBytes += encodedBytes;

			encodedBytes = u8sMonitorCrossRefID.Encode(buffer, true);
			totalBytes += encodedBytes;

			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength
			   (Asn1Tag.SEQUENCE, totalBytes);
			}

			return totalBytes;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			// Prints the name and an opening brace at _level, then each non-null field one level
			// deeper, then the closing brace back at _level.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sMonitorCrossRefID != null)
			{
				u8sMonitorCrossRefID.Print
			(_out, "u8sMonitorCrossRefID", _level + 1);
			}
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
