/*
 * Carries a request to register agents for a service, with BER decoding, encoding and printing. It
 * holds a required UTF-8 service ID, a required agent list, an optional flag sent under context
 * tag [0], and any unknown extension components. Decode checks the three fields strictly in that
 * order and raises a missing-required error for either of the first two. Leftover content is then
 * treated as extensions. Encode mirrors this from the last part to the first, so both required
 * fields must be non-null before it is called.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnRegisterServiceAgentsArgument: Asn1Type
    {
        public Asn1UTF8String u8sServiceID;
        public AsnServiceAgentList listAgents;
        /// <summary>
        /// Optional. It stays null when it is not supplied or not present on the wire, and is then
        /// left out of the encoding.
        /// </summary>
        public Asn1Boolean bClearExistingAgents;

        public Asn1OpenExt extElem1;	/* non-null if extension(s) present */

        public AsnRegisterServiceAgentsArgument()
		{

            base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

        public AsnRegisterServiceAgentsArgument(Asn1UTF8String u8sServiceID_, AsnServiceAgentList listAgents_, Asn1Boolean bClearExistingAgents_)
		{
			u8sServiceID = u8sServiceID_;
			listAgents = listAgents_;
			bClearExistingAgents = bClearExistingAgents_;

            base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

        /// <summary>
        /// Leaves bClearExistingAgents null, so Encode omits the flag entirely rather than writing
        /// false.
        /// </summary>
        public AsnRegisterServiceAgentsArgument(Asn1UTF8String u8sServiceID_, AsnServiceAgentList listAgents_)
		{
			u8sServiceID = u8sServiceID_;
			listAgents = listAgents_;

            base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

        public AsnRegisterServiceAgentsArgument( string u8sServiceID_, AsnServiceAgentList listAgents_, bool bClearExistingAgents_ )
		{
			u8sServiceID = new Asn1UTF8String(u8sServiceID_);
			listAgents = listAgents_;
			bClearExistingAgents = new Asn1Boolean(bClearExistingAgents_);

            base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

        public AsnRegisterServiceAgentsArgument( string u8sServiceID_, AsnServiceAgentList listAgents_ )
		{
			u8sServiceID = new Asn1UTF8String(u8sServiceID_);
			listAgents = listAgents_;

            base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		public void Init()
		{
			u8sServiceID = null;
			listAgents = null;
			bClearExistingAgents = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder diffLenHolder = new IntHolder();

			// Universal tag 12 is UTF8String. A missing service ID aborts decoding with
			// Asn1MissingRequiredException because the field is required.
			if (context.MatchElemTag(0, 0, 12, diffLenHolder))
			{
				u8sServiceID = new Asn1UTF8String();
				u8sServiceID.Decode(buffer, true, diffLenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 32, 16, diffLenHolder))
			{
				listAgents = new AsnServiceAgentList();
				listAgents.Decode(buffer, true, diffLenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Class 128 is context-specific, so this matches the implicit [0] tag. The value is
			// decoded with explicitTagging false because [0] replaces the BOOLEAN's own universal
			// tag.
			if (context.MatchElemTag(128, 0, 0, diffLenHolder, true))
			{
				bClearExistingAgents = new Asn1Boolean();
				bClearExistingAgents.Decode(buffer, false, diffLenHolder.mValue);
			}


			if (!context.Expired())
			{
				// Leftover content that starts with one of the three root tags means a field was
				// duplicated or out of order, and it is rejected. Any other tags are kept as
				// extensions.
				Asn1Tag peekedTag_ = buffer.PeekTag();
				if (
					(peekedTag_.Equals(0, 0, 12)) ||
					(peekedTag_.Equals(0, 32, 16)) ||
					(peekedTag_.Equals(128, 0, 0))
				)
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			if (explicitTagging && len == -9999)
			{
                MatchTag(buffer, Asn1Tag.EOC);
			}

		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, retLen_ = 0;

			//-- encode any extension element(s)
			if (extElem1 != null)
			{
				retLen_ = extElem1.Encode(buffer, false);
				totalLen += retLen_;
			}
			// The BOOLEAN is written without its own tag, then prefixed by a primitive [0] tag and
			// a length equal to retLen_, matching the implicit decode above.
			if (bClearExistingAgents != null)
			{
				retLen_ = bClearExistingAgents.Encode(buffer, false);
				totalLen += retLen_;
				totalLen += buffer.EncodeTagAndLength(128, 0, 0, retLen_);
			}
			{
				// There is no null check here: listAgents and u8sServiceID are required, so a null
				// throws rather than producing a sequence that Decode would reject.
				retLen_ = listAgents.Encode(buffer, true);
				totalLen += retLen_;
			}
			{
				retLen_ = u8sServiceID.Encode(buffer, true);
				totalLen += retLen_;
			}
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (u8sServiceID != null) u8sServiceID.Print(_out, "u8sServiceID", _level + 1);
			if (listAgents != null) listAgents.Print(_out, "listAgents", _level + 1);
			if (bClearExistingAgents != null) bClearExistingAgents.Print(_out, "bClearExistingAgents", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");

		}
	}
}
