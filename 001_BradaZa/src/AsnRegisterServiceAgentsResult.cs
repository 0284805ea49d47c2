/*
 * Carries the reply to an agent-registration request, with BER decoding, encoding and printing. It
 * holds a required UTF-8 service ID, a required success BOOLEAN, and any unknown extension
 * components. Decode resets the fields, requires both known fields in that order, and collects
 * what is left inside the length into extElem1. Encode writes extensions, bSuccess and
 * u8sServiceID in that order, the reverse of the wire order, then the SEQUENCE header when
 * explicit tagging is asked for.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnRegisterServiceAgentsResult: Asn1Type
    {
        public Asn1UTF8String u8sServiceID;
        public Asn1Boolean bSuccess;

        public Asn1OpenExt extElem1;	/* non-null if extension(s) present */

        public AsnRegisterServiceAgentsResult()
		{
            base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);

		}

        public AsnRegisterServiceAgentsResult(Asn1UTF8String u8sServiceID_, Asn1Boolean bSuccess_)
		{
			u8sServiceID = u8sServiceID_;
			bSuccess = bSuccess_;

            base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

        /// <summary>
        /// Convenience form that wraps a plain string and bool in their ASN.1 runtime types.
        /// </summary>
        public AsnRegisterServiceAgentsResult(string u8sServiceID_, bool bSuccess_)
		{
			u8sServiceID = new Asn1UTF8String(u8sServiceID_);
			bSuccess = new Asn1Boolean(bSuccess_);

            base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		public void Init()
		{
			u8sServiceID = null;
			bSuccess = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder diffLenHolder = new IntHolder();

			if (context.MatchElemTag(0, 0, 12, diffLenHolder))
			{
				u8sServiceID = new Asn1UTF8String();
				u8sServiceID.Decode(buffer, true, diffLenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Universal tag 1 is BOOLEAN. Unlike the flag in the request type, this one keeps its
			// own universal tag, so it is decoded with explicitTagging true.
			if (context.MatchElemTag(0, 0, 1, diffLenHolder))
			{
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, diffLenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);


			if (!context.Expired())
			{
				Asn1Tag peekedTag_ = buffer.PeekTag();
				// Either root tag reappearing after both fields have been read is treated as an
				// ordering error, not as an extension.
				if (
					(peekedTag_.Equals(0, 0, 12)) ||
					(peekedTag_.Equals(0, 0, 1))
				)
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			// A -9999 length means the sequence ends with an end-of-contents tag. It is consumed
			// here only when this type read its own SEQUENCE header.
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
            {
                // Both fields are required and encoded without null checks. For example, a 5-byte
                // service ID element and a 3-byte BOOLEAN give totalLen 8, and 10 once the 2-byte
                // SEQUENCE header is added.
                retLen_ = bSuccess.Encode(buffer, true);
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
			if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");

		}
	}
}
