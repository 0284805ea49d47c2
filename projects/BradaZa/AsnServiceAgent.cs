/*
 * Maps one agent record, an ASN.1 SEQUENCE, to and from BER. It holds two required UTF8String
 * identifiers, then an optional display name and three optional integers under context tags [0] to
 * [3], then any unknown trailing components kept as an open extension. Decode clears the fields
 * with Init and reads the components strictly in declared order through one decode context that
 * tracks the remaining length. Encode walks the same fields in reverse, and Print writes them as
 * an indented block. A null optional field means the component is absent.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnServiceAgent : Asn1Type
	{
		/// <summary>
		/// This and u8sAgentID are required: Decode throws if either is missing, and Encode uses
		/// both without a null check.
		/// </summary>
		public Asn1UTF8String u8sGroupID;
		public Asn1UTF8String u8sAgentID;
		public Asn1UTF8String u8sAgentDisplayName;
		/// <summary>
		/// The display name and the three integers are optional; each stays null unless its context
		/// tag is present in the input.
		/// </summary>
		public Asn1Integer iAgentState;
		public Asn1Integer iPossibleAgentStates;
		public Asn1Integer iRequiredLoginLogoutParams;
		/// <summary>
		/// Holds the components after the known fields that Decode could not match; it is null when
		/// there were none.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnServiceAgent()
		{
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public AsnServiceAgent(Asn1UTF8String u8sGroupID_, Asn1UTF8String u8sAgentID_, Asn1UTF8String u8sAgentDisplayName_, Asn1Integer iAgentState_, Asn1Integer iPossibleAgentStates_, Asn1Integer iRequiredLoginLogoutParams_)
		{
			this.u8sGroupID = u8sGroupID_;
			this.u8sAgentID = u8sAgentID_;
			this.u8sAgentDisplayName = u8sAgentDisplayName_;
			this.iAgentState = iAgentState_;
			this.iPossibleAgentStates = iPossibleAgentStates_;
			this.iRequiredLoginLogoutParams = iRequiredLoginLogoutParams_;
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		/// <summary>
		/// Sets only the two required fields; the optional ones stay null and are left out when
		/// encoding.
		/// </summary>
		public AsnServiceAgent(Asn1UTF8String u8sGroupID_, Asn1UTF8String u8sAgentID_)
		{
			this.u8sGroupID = u8sGroupID_;
			this.u8sAgentID = u8sAgentID_;
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public AsnServiceAgent(string u8sGroupID_, string u8sAgentID_, string u8sAgentDisplayName_, long iAgentState_, long iPossibleAgentStates_, long iRequiredLoginLogoutParams_)
		{
			this.u8sGroupID = new Asn1UTF8String(u8sGroupID_);
			this.u8sAgentID = new Asn1UTF8String(u8sAgentID_);
			this.u8sAgentDisplayName = new Asn1UTF8String(u8sAgentDisplayName_);
			this.iAgentState = new Asn1Integer(iAgentState_);
			this.iPossibleAgentStates = new Asn1Integer(iPossibleAgentStates_);
			this.iRequiredLoginLogoutParams = new Asn1Integer(iRequiredLoginLogoutParams_);
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public AsnServiceAgent(string u8sGroupID_, string u8sAgentID_)
		{
			this.u8sGroupID = new Asn1UTF8String(u8sGroupID_);
			this.u8sAgentID = new Asn1UTF8String(u8sAgentID_);
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		/// <summary>
		/// Nulls every field so that a reused instance keeps no values from an earlier decode.
		/// </summary>
		public void Init()
		{
			this.u8sGroupID = null;
			this.u8sAgentID = null;
			this.u8sAgentDisplayName = null;
			this.iAgentState = null;
			this.iPossibleAgentStates = null;
			this.iRequiredLoginLogoutParams = null;
			this.extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read here and its length becomes the
			// limit; otherwise the caller has already consumed the tag and passes the length in.
			int num = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			IntHolder intHolder = new IntHolder();
			// Universal UTF8String tag (class 0, primitive, number 12); the field's Decode is
			// called with explicitTagging true, so it reads this tag itself.
			bool flag = asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false);
			if (flag)
			{
				this.u8sGroupID = new Asn1UTF8String();
				this.u8sGroupID.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// The second UTF8String must follow at once; if the input holds only one, this match
			// fails and the required-field exception is thrown.
			bool flag2 = asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false);
			if (flag2)
			{
				this.u8sAgentID = new Asn1UTF8String();
				this.u8sAgentID.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Context tags [0] to [3] replace the field's own tag, so each optional field decodes
			// with explicitTagging false, using the length this match reported; an absent tag
			// leaves the field null.
			bool flag3 = asn1BerDecodeContext.MatchElemTag(128, 0, 0, intHolder, true);
			if (flag3)
			{
				this.u8sAgentDisplayName = new Asn1UTF8String();
				this.u8sAgentDisplayName.Decode(buffer, false, intHolder.mValue);
			}
			bool flag4 = asn1BerDecodeContext.MatchElemTag(128, 0, 1, intHolder, true);
			if (flag4)
			{
				this.iAgentState = new Asn1Integer();
				this.iAgentState.Decode(buffer, false, intHolder.mValue);
			}
			bool flag5 = asn1BerDecodeContext.MatchElemTag(128, 0, 2, intHolder, true);
			if (flag5)
			{
				this.iPossibleAgentStates = new Asn1Integer();
				this.iPossibleAgentStates.Decode(buffer, false, intHolder.mValue);
			}
			bool flag6 = asn1BerDecodeContext.MatchElemTag(128, 0, 3, intHolder, true);
			if (flag6)
			{
				this.iRequiredLoginLogoutParams = new Asn1Integer();
				this.iRequiredLoginLogoutParams.Decode(buffer, false, intHolder.mValue);
			}
			// Whatever remains is extension data unless its tag was already handled above; for
			// example, a third UTF8String or an [1] after [3] raises Asn1SeqOrderException instead
			// of being kept.
			bool flag7 = !asn1BerDecodeContext.Expired();
			if (flag7)
			{
				Asn1Tag asn1Tag = buffer.PeekTag();
				bool flag8 = asn1Tag.Equals(0, 0, 12) || asn1Tag.Equals(128, 0, 0) || asn1Tag.Equals(128, 0, 1) || asn1Tag.Equals(128, 0, 2) || asn1Tag.Equals(128, 0, 3);
				if (flag8)
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				while (!asn1BerDecodeContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				this.extElem1 = null;
			}
			// When MatchTag returned -9999, the sequence is closed by an end-of-contents tag,
			// which must be matched here.
			bool flag9 = explicitTagging && num == -9999;
			if (flag9)
			{
				base.MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The buffer is filled from its end, so components go last to first and each tag and
			// length is written after the content it covers; num totals the bytes and num2 holds
			// the latest content length.
			int num = 0;
			bool flag = this.extElem1 != null;
			int num2;
			if (flag)
			{
				num2 = this.extElem1.Encode(buffer, false);
				num += num2;
			}
			bool flag2 = this.iRequiredLoginLogoutParams != null;
			if (flag2)
			{
				num2 = this.iRequiredLoginLogoutParams.Encode(buffer, false);
				num += num2;
				// Tag [3] wraps the integer's content, which was written without its own tag; [2],
				// [1] and [0] follow the same pattern.
				num += buffer.EncodeTagAndLength(128, 0, 3, num2);
			}
			bool flag3 = this.iPossibleAgentStates != null;
			if (flag3)
			{
				num2 = this.iPossibleAgentStates.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 2, num2);
			}
			bool flag4 = this.iAgentState != null;
			if (flag4)
			{
				num2 = this.iAgentState.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 1, num2);
			}
			bool flag5 = this.u8sAgentDisplayName != null;
			if (flag5)
			{
				num2 = this.u8sAgentDisplayName.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 0, num2);
			}
			// Required fields carry their own UTF8String tags, so no extra tag is added; group ID
			// is written last so it comes first in the output.
			num2 = this.u8sAgentID.Encode(buffer, true);
			num += num2;
			num2 = this.u8sGroupID.Encode(buffer, true);
			num += num2;
			bool flag6 = explicitTagging;
			if (flag6)
			{
				// The SEQUENCE tag and total length go in front only for explicit tagging, and the
				// returned count then includes them.
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			int result = num;
			return result;
		}
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			base.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			bool flag = this.u8sGroupID != null;
			if (flag)
			{
				this.u8sGroupID.Print(_out, "u8sGroupID", _level + 1);
			}
			bool flag2 = this.u8sAgentID != null;
			if (flag2)
			{
				this.u8sAgentID.Print(_out, "u8sAgentID", _level + 1);
			}
			bool flag3 = this.u8sAgentDisplayName != null;
			if (flag3)
			{
				this.u8sAgentDisplayName.Print(_out, "u8sAgentDisplayName", _level + 1);
			}
			bool flag4 = this.iAgentState != null;
			if (flag4)
			{
				this.iAgentState.Print(_out, "iAgentState", _level + 1);
			}
			bool flag5 = this.iPossibleAgentStates != null;
			if (flag5)
			{
				this.iPossibleAgentStates.Print(_out, "iPossibleAgentStates", _level + 1);
			}
			bool flag6 = this.iRequiredLoginLogoutParams != null;
			if (flag6)
			{
				this.iRequiredLoginLogoutParams.Print(_out, "iRequiredLoginLogoutParams", _level + 1);
			}
			bool flag7 = this.extElem1 != null;
			if (flag7)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			base.Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
