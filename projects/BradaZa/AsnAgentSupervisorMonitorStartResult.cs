/*
 * Represents the result of starting a supervisor monitor: a cross-reference ID string and a list
 * of group entries, both required, plus any extension elements. Decode reads the string, then the
 * list under the universal constructed SEQUENCE tag, then gathers trailing elements into extElem1.
 * Encode writes them in reverse order with an optional SEQUENCE header, and Print dumps the set
 * fields as an indented tree. The constructors take the ID either as an ASN.1 string or as a plain
 * string, while the list is always passed in as an object.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisibleAttribute(false)]
	public class AsnAgentSupervisorMonitorStartResult : Asn1Type
	{
		public Asn1UTF8String u8sMonitorCrossRefID;
		public AsnAgentGroupInfoList listGroups;
		public Asn1OpenExt extElem1;

		public AsnAgentSupervisorMonitorStartResult ()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentSupervisorMonitorStartResult
		 (Asn1UTF8String u8sMonitorCrossRefID_, 
		  AsnAgentGroupInfoList listGroups_) 
		{
			u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			listGroups = listGroups_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentSupervisorMonitorStartResult 
		 (String u8sMonitorCrossRefID_, 
		  AsnAgentGroupInfoList listGroups_) 
		{
			u8sMonitorCrossRefID = 
			  new Asn1UTF8String (u8sMonitorCrossRefID_);
			listGroups = listGroups_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init() 
		{
			u8sMonitorCrossRefID = null;
			listGroups = null;
			extElem1 = null;
		}

		public override void Decode 
		 (Asn1BerDecodeBuffer buffer, 
		  bool explicitTagging, 
		  int implicitLength) 
		{
			int    len = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Init runs first so that nothing from a previous decode remains if an exception stops
			// this one.
			Init();

			Asn1BerDecodeContext context = 
				new Asn1BerDecodeContext(buffer, len);

			IntHolder lenHolder = new IntHolder();

			// Universal tag 12 is UTF8String; the ID must appear first, or decoding fails.
			if (context.MatchElemTag
			  (new Asn1Tag(0, 0, 12), lenHolder, false))
			{
				u8sMonitorCrossRefID = new Asn1UTF8String();
				u8sMonitorCrossRefID.Decode
			   (buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Universal constructed tag 16 is the SEQUENCE tag, which identifies the group list.
			// The list is required and is decoded with explicitTagging true, in the same way as
			// the string above.
			if (context.MatchElemTag
			  (new Asn1Tag(0, Asn1Tag.CONS, 16), 
			  lenHolder, false))
			{
				listGroups = new AsnAgentGroupInfoList();
				listGroups.Decode 
			   (buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag peekedTag = buffer.PeekTag();

				// A leftover UTF8String or SEQUENCE element is taken as a known field out of place
				// and rejected rather than stored as an extension.
				if (peekedTag.Equals(0, 0, 12) || 
					peekedTag.Equals
				   (0, Asn1Tag.CONS, 16))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				// Expired is checked before each DecodeComponent call, so all elements up to the
				// end of the SEQUENCE go into extElem1.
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

			// Consumes the end-of-contents marker when the outer SEQUENCE has indefinite length.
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

			// Both known fields must be non-null before Encode is called. listGroups is written
			// before the ID because fields go in reverse order.
			encodedBytes = listGroups.Encode(buffer, true);
			totalBytes += encodedBytes;

			encodedBytes = u8sMonitorCrossRefID.Encode(buffer, true);
			totalBytes += encodedBytes;

			// The header length is the sum of all bytes written above. For example, a 12-byte list
			// plus a 10-byte ID gives 22 bytes and a 24-byte total.
			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength
			   (Asn1Tag.SEQUENCE, totalBytes);
			}

			return totalBytes;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			// Null fields are skipped, and nested fields are printed one level deeper than the
			// braces.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sMonitorCrossRefID != null)
			{
				u8sMonitorCrossRefID.Print
			(_out, "u8sMonitorCrossRefID", _level + 1);
			}
			if (listGroups != null)
			{
				listGroups.Print(_out, "listGroups", _level + 1);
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
