/*
 * Encodes, decodes and prints two BER SEQUENCE types: an argument with one required UTF8String and
 * an extension slot, and a result with only an extension slot. Decode reads the optional outer tag
 * and clears the fields. It then reads elements in declared order within the bounded content and
 * gathers any trailing unknown elements into extElem1. Encode writes backwards, extension first
 * and the SEQUENCE header last, summing byte counts so the header can carry the content length.
 * Print writes an indented, brace-delimited tree and skips null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAgentSupervisorMonitorStopArgument:Asn1Type
	{
		public Asn1UTF8String u8sMonitorCrossRefID;
		/// <summary>
		/// Holds any elements that follow the known ones; Decode fills it, Encode writes it back,
		/// and it is null when nothing followed.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnAgentSupervisorMonitorStopArgument()
		{
			base.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
		
		public AsnAgentSupervisorMonitorStopArgument(Asn1UTF8String u8sMonitorCrossRefID_)
		{
			this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			base.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
		
		public AsnAgentSupervisorMonitorStopArgument(System.String u8sMonitorCrossRefID_)
		{
			this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
			base.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
		
		public void Init()
		{
			
			this.u8sMonitorCrossRefID = null;
			this.extElem1 = null;
		}
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			
			// With explicit tagging the SEQUENCE tag is read here and its length is used;
			// otherwise the caller has already consumed the tag and passes the content length in.
			int len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Clearing first means a reused instance keeps no value or extension from an earlier
			// decode.
			Init();
			
			Asn1BerDecodeContext subCtx1 = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder1 = new IntHolder();
			
			
			
			
			
			
			// The first element must carry universal primitive tag 12 (UTF8String); any other tag
			// means the required field is absent, and decoding stops with an exception.
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder1, false)))
			{
				u8sMonitorCrossRefID = new Asn1UTF8String();
				u8sMonitorCrossRefID.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// Content left over is extension data, but another UTF8String tag here is a root
			// element out of place, so it is rejected rather than taken as an extension.
			if (!(subCtx1.Expired()))
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				
				while (!(subCtx1.Expired()))
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			// An indefinite-length outer encoding ends with an end-of-contents marker, which must
			// be consumed so the buffer is positioned past this value.
			if (explicitTagging && len == Asn1Type.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			
			int sizeVar1 = 0;
			int totalSize = 0;
			
			
			
			
			
			
			
			
			
			
			// Fields are written last to first with the header after them, so the bytes read in
			// declared order; the extension goes first because it comes last.
			if (extElem1 != null)
			{
				sizeVar1 = extElem1.Encode(buffer, false);
				totalSize += sizeVar1;
			}
			// Required: this field must be set before Encode is called, as it is used without a
			// null check.
			sizeVar1 = u8sMonitorCrossRefID.Encode(buffer, true);
			totalSize += sizeVar1;
			
			if (explicitTagging)
			{
				// Example: a 7-byte encoded string and no extension give totalSize 7; the one-byte
				// SEQUENCE tag and one-byte length add 2, so 9 is returned.
				totalSize += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalSize);
			}
			return totalSize;
		}
		
		public override void  Print(TextWriter out_Renamed, System.String varName, int level_Renamed)
		{
            Indent(out_Renamed, level_Renamed);
			out_Renamed.WriteLine(varName + " {");
			
			if (this.u8sMonitorCrossRefID != null)
			{
				u8sMonitorCrossRefID.Print(out_Renamed, "u8sMonitorCrossRefID", level_Renamed + 1);
			}
			
			
			if (this.extElem1 != null)
			{
				extElem1.Print(out_Renamed, "extElem1", level_Renamed + 1);
			}
            Indent(out_Renamed, level_Renamed);
            out_Renamed.WriteLine("}");
		}
	}
	
	
	
	
	
	
	
	
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAgentSupervisorMonitorStopResult:Asn1Type
	{
		public Asn1OpenExt extElem1;
		
		public AsnAgentSupervisorMonitorStopResult()
		{
			base.SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
		
		public void Init()
		{
			
			this.extElem1 = null;
		}
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			
			int len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			Init();
			
			Asn1BerDecodeContext subCtx1 = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder1 = new IntHolder();
			
			
			
			
			
			
			
			// With no root fields, any content at all is extension data, and an empty sequence
			// leaves extElem1 null.
			if (!(subCtx1.Expired()))
			{
				extElem1 = new Asn1OpenExt();
				
				while (!(subCtx1.Expired()))
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			if (explicitTagging && len == Asn1Type.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			
			int sizeVar1 = 0;
			int totalSize = 0;
			
			
			
			
			
			
			
			if (extElem1 != null)
			{
				sizeVar1 = extElem1.Encode(buffer, false);
				totalSize += sizeVar1;
			}
			
			if (explicitTagging)
			{
				// With no extension, totalSize is 0 here, so only the tag and a zero length are
				// written, 2 bytes in all.
				totalSize += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalSize);
			}
			return totalSize;
		}
		
		public override void  Print(TextWriter out_Renamed, System.String varName, int level_Renamed)
		{
            Indent(out_Renamed, level_Renamed);
			out_Renamed.WriteLine(varName + " {");
			
			
			
			if (this.extElem1 != null)
			{
				extElem1.Print(out_Renamed, "extElem1", level_Renamed + 1);
			}
            Indent(out_Renamed, level_Renamed);
            out_Renamed.WriteLine("}");
		}
	}
}
