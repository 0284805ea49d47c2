/*
 * Encodes and decodes four agent supervisor monitor messages in BER, plus an enumerated agent
 * state with five named values. Each message class follows the same pattern. Init clears the
 * fields. Decode reads the required fields in order, throws if one is missing, and then collects
 * any remaining components into an open extension. Encode writes the same parts last to first and
 * adds the SEQUENCE header at the end when tagging is explicit. The start argument and the stop
 * result have no root fields, so their whole content is extension data. Print writes an indented,
 * brace-delimited dump of the fields that are set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	/// <summary>
	/// The five constants run from 0 to 4. ToString and Print label any other value UNDEFINED.
	/// </summary>
	public class AsnAgentStateEnum : Asn1Enumerated
	{
	    public const int eAGENTSTATENOAGENT = 0;
	    public const int eAGENTSTATENOTREADY = 1;
	    public const int eAGENTSTATEREADY = 2;
	    public const int eAGENTSTATEBUSY = 3;
	    public const int eAGENTSTATEWORKINGAFTERCALL = 4;
	
		public AsnAgentStateEnum()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
	
		public AsnAgentStateEnum(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
	
	
		/// <summary>
		/// The value is encoded first without a tag. With explicit tagging, a _TAG header is then
		/// added for that length, so the result is the content length plus the header length.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = base.Encode(buffer, false);
	
			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
			}
	
			return totalLength;
		}
	
		public override string ToString()
		{
			switch (mValue)
			{
				case eAGENTSTATENOAGENT:	return @"eAGENTSTATENOAGENT";
				case eAGENTSTATENOTREADY:	return @"eAGENTSTATENOTREADY";
				case eAGENTSTATEREADY:	return @"eAGENTSTATEREADY";
				case eAGENTSTATEBUSY:	return @"eAGENTSTATEBUSY";
				case eAGENTSTATEWORKINGAFTERCALL:	return @"eAGENTSTATEWORKINGAFTERCALL";
				default:						return @"UNDEFINED";
			}
		}
	
		/// <summary>
		/// Writes one line at the given indent, for example "state = eAGENTSTATEBUSY" when the
		/// value is 3.
		/// </summary>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}


	/// <summary>
	/// Start request with no root fields: every component inside its sequence is kept as extension
	/// data.
	/// </summary>
	public class AsnAgentSupervisorMonitorStartArgument : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnAgentSupervisorMonitorStartArgument()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
	
		public void Init()
		{
			// The extended fields
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
	
			// The extended fields
			if (!ctx.Expired())
			{
				// No tag check is made here, because there is no root field for a component to
				// duplicate. An empty sequence leaves extElem1 null.
				extElem1 = new Asn1OpenExt();
	
				while (!ctx.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
	
			// A -9999 length from the explicit SEQUENCE match is the case in which the closing
			// end-of-contents tag is consumed.
			if ((explicitTagging) && (totalLength == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int componentLength;
	
			// The extended fields
			if (extElem1 != null)
			{
				componentLength = extElem1.Encode(buffer, false);
				totalLength += componentLength;
			}
	
			// When nothing is set, totalLength is 0 and the output is just the SEQUENCE tag
			// followed by a zero length.
			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
	
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// The extended fields
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
	
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>
	/// Start reply holding a cross-reference ID and the monitored groups. Both are required, in
	/// that order.
	/// </summary>
	public class AsnAgentSupervisorMonitorStartResult : Asn1Type
	{
	    public Asn1UTF8String u8sMonitorCrossRefID;

	    public AsnAgentGroupInfoList listGroups;

	    public Asn1OpenExt extElem1;

		public AsnAgentSupervisorMonitorStartResult()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
	
		public AsnAgentSupervisorMonitorStartResult(Asn1UTF8String u8sMonitorCrossRefID_, AsnAgentGroupInfoList listGroups_)
		{
			u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			listGroups = listGroups_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
	
		public AsnAgentSupervisorMonitorStartResult(string u8sMonitorCrossRefID_, AsnAgentGroupInfoList listGroups_)
		{
			u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
			listGroups = listGroups_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
	
		public void Init()
		{
			u8sMonitorCrossRefID = null;
			listGroups = null;
			// The extended fields
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
	
			// Universal primitive tag 12 is the UTF8String tag. The ID must come first, or the
			// decode throws.
			if (ctx.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
			{
				u8sMonitorCrossRefID = new Asn1UTF8String();
				u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Universal constructed tag 16 is the SEQUENCE tag of the group list, which is
			// required second.
			if (ctx.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))
			{
				listGroups = new AsnAgentGroupInfoList();
				listGroups.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
	
			// The extended fields
			if (!ctx.Expired())
			{
				// A UTF8String or SEQUENCE tag after both root fields means a repeated or
				// misordered field, so it is rejected rather than kept as an extension.
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || nextTag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
	
				while (!ctx.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
	
			if ((explicitTagging) && (totalLength == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int componentLength;
	
			// The extended fields
			if (extElem1 != null)
			{
				componentLength = extElem1.Encode(buffer, false);
				totalLength += componentLength;
			}
	
		
			// The group list goes into the buffer before the ID, so the ID comes first in the
			// output, which is the order Decode expects.
			componentLength = listGroups.Encode(buffer, true);
			totalLength += componentLength;
		
			componentLength = u8sMonitorCrossRefID.Encode(buffer, true);
			totalLength += componentLength;
	
			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
	
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
	
			if (u8sMonitorCrossRefID != null)
				u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
		
			if (listGroups != null)
				listGroups.Print(_out, "listGroups", _level + 1);
		
			// The extended fields
			
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
		
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary> Stops monitoring given a particular Monitoring ID. </summary>
	public class AsnAgentSupervisorMonitorStopArgument : Asn1Type
	{
	    /// <summary> An ID that is returned when an agent is first monitored
	    /// via MonitorStart. </summary>
	    public Asn1UTF8String u8sMonitorCrossRefID;

	    /// <summary>
	    /// Components after the ID whose tag matches no root field. They are kept so that Encode
	    /// writes them back.
	    /// </summary>
	    public Asn1OpenExt extElem1;

		public AsnAgentSupervisorMonitorStopArgument()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
	
		public AsnAgentSupervisorMonitorStopArgument(Asn1UTF8String u8sMonitorCrossRefID_)
		{
			u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
	
		public AsnAgentSupervisorMonitorStopArgument(string u8sMonitorCrossRefID_)
		{
			u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
	
		public void Init()
		{
			u8sMonitorCrossRefID = null;
			// The extended fields
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
	
			if (ctx.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
			{
				u8sMonitorCrossRefID = new Asn1UTF8String();
				u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
	
			// The extended fields
			if (!ctx.Expired())
			{
				// The ID is the only root field, so only its UTF8String tag counts as out of order
				// here.
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
	
				while (!ctx.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
	
			if ((explicitTagging) && (totalLength == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int componentLength;
	
			// The extended fields
			if (extElem1 != null)
			{
				componentLength = extElem1.Encode(buffer, false);
				totalLength += componentLength;
			}
	
		
			// The ID is encoded after the extension, which puts it ahead of the extension in the
			// output.
			componentLength = u8sMonitorCrossRefID.Encode(buffer, true);
			totalLength += componentLength;
	
			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
	
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
	
			if (u8sMonitorCrossRefID != null)
				u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
		
			// The extended fields
			
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
		
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>
	/// Stop reply with no root fields. Like the start argument, it holds only extension data.
	/// </summary>
	public class AsnAgentSupervisorMonitorStopResult : Asn1Type
	{

	    public Asn1OpenExt extElem1;

		public AsnAgentSupervisorMonitorStopResult()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}
	
		public void Init()
		{
			// The extended fields
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
	
			// The extended fields
			if (!ctx.Expired())
			{
				// Collects every remaining component until the context's length runs out. An empty
				// sequence skips this and leaves extElem1 null.
				extElem1 = new Asn1OpenExt();
	
				while (!ctx.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
	
			if ((explicitTagging) && (totalLength == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int componentLength;
	
			// The extended fields
			if (extElem1 != null)
			{
				componentLength = extElem1.Encode(buffer, false);
				totalLength += componentLength;
			}
	
			if (explicitTagging)
			{
				// With extElem1 null this prepends only the SEQUENCE tag and a length of 0.
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
	
			return totalLength;
		}
	
		/// <summary>
		/// The braces are printed even when extElem1 is null, so an empty reply appears as "name {"
		/// and "}" on two lines.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// The extended fields
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
	
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
