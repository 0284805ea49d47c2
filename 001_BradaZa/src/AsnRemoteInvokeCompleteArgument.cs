/*
 * Reports completion of a remote invocation, with BER decoding, encoding and printing. It holds
 * two required UTF-8 strings, a required INTEGER result, an optional parameter block under
 * constructed context tag [0], and any unknown extension components. Decode resets all fields
 * through Init and reads them strictly in that order. It throws for a missing required field and
 * for a root tag found after the known fields. Encode walks the same parts back to front so each
 * length can be prepended, and Print dumps whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnRemoteInvokeCompleteArgument: Asn1Type
    {
        public Asn1UTF8String u8sInvokeID;
        public Asn1UTF8String u8sInvokingConnection;
        public Asn1Integer iResult;
        /// <summary>
        /// Optional. When null, the [0] element is neither expected to be set nor written by
        /// Encode.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        public Asn1OpenExt extElem1;	/* non-null if extension(s) present */

        public AsnRemoteInvokeCompleteArgument()
		{

            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

        public AsnRemoteInvokeCompleteArgument(Asn1UTF8String u8sInvokeID_, Asn1UTF8String u8sInvokingConnection_, Asn1Integer iResult_, AsnOptionalParameters optionalParams_)
		{
			u8sInvokeID = u8sInvokeID_;
			u8sInvokingConnection = u8sInvokingConnection_;
			iResult = iResult_;
			optionalParams = optionalParams_;

            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

        /// <summary>
        /// Leaves optionalParams null, so the [0] element is omitted on encode.
        /// </summary>
        public AsnRemoteInvokeCompleteArgument(Asn1UTF8String u8sInvokeID_, Asn1UTF8String u8sInvokingConnection_, Asn1Integer iResult_)
		{
			u8sInvokeID = u8sInvokeID_;
			u8sInvokingConnection = u8sInvokingConnection_;
			iResult = iResult_;

            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

        /// <summary>
        /// The long result is wrapped in Asn1Integer and both string IDs in Asn1UTF8String.
        /// </summary>
        public AsnRemoteInvokeCompleteArgument( string u8sInvokeID_, string u8sInvokingConnection_, long iResult_, AsnOptionalParameters optionalParams_ )
		{
			u8sInvokeID = new Asn1UTF8String(u8sInvokeID_);
			u8sInvokingConnection = new Asn1UTF8String(u8sInvokingConnection_);
			iResult = new Asn1Integer(iResult_);
			optionalParams = optionalParams_;

            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

        public AsnRemoteInvokeCompleteArgument( string u8sInvokeID_, string u8sInvokingConnection_, long iResult_ )
		{
			u8sInvokeID = new Asn1UTF8String(u8sInvokeID_);
			u8sInvokingConnection = new Asn1UTF8String(u8sInvokingConnection_);
			iResult = new Asn1Integer(iResult_);

            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			u8sInvokeID = null;
			u8sInvokingConnection = null;
			iResult = null;
			optionalParams = null;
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
				u8sInvokeID = new Asn1UTF8String();
				u8sInvokeID.Decode(buffer, true, diffLenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Both strings carry universal tag 12, so only their position tells the invoke ID
			// apart from the connection.
			if (context.MatchElemTag(0, 0, 12, diffLenHolder))
			{
				u8sInvokingConnection = new Asn1UTF8String();
				u8sInvokingConnection.Decode(buffer, true, diffLenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Universal tag 2 is INTEGER, and the result is required.
			if (context.MatchElemTag(0, 0, 2, diffLenHolder))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, diffLenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Class 128 with form 32 is a constructed context-specific [0]. Its contents are
			// decoded without an outer tag of their own.
			if (context.MatchElemTag(128, 32, 0, diffLenHolder, true))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, false, diffLenHolder.mValue);
				// When the [0] element reported a -9999 length, its end-of-contents tag is
				// consumed here before any extension content is examined.
				if (diffLenHolder.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}


			if (!context.Expired())
			{
				Asn1Tag peekedTag_ = buffer.PeekTag();
				// Tags 12, 2 and constructed [0] belong to the root fields. Seeing one of them
				// again means a field was repeated or out of order.
				if (
					(peekedTag_.Equals(0, 0, 12)) ||
					(peekedTag_.Equals(0, 0, 2)) ||
					(peekedTag_.Equals(128, 32, 0))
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
			//-- encode choice of optional parameters, if present
			if (optionalParams != null)
			{
				// The parameters are encoded without their own tag, then wrapped in a constructed
				// [0] tag whose length is retLen_, matching Decode.
				retLen_ = optionalParams.Encode(buffer, false);
				totalLen += retLen_;
				totalLen += buffer.EncodeTagAndLength(128, 32, 0, retLen_);
			}
			{
				// Required fields are encoded in reverse wire order without null checks, so all
				// three must be set or a NullReferenceException follows.
				retLen_ = iResult.Encode(buffer, true);
				totalLen += retLen_;
			}
			{
				retLen_ = u8sInvokingConnection.Encode(buffer, true);
				totalLen += retLen_;
			}
			{
				retLen_ = u8sInvokeID.Encode(buffer, true);
				totalLen += retLen_;
			}
			// For example, elements of 6, 8 and 3 bytes give totalLen 17; with explicit tagging, a
			// 2-byte header brings it to 19.
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (u8sInvokeID != null) u8sInvokeID.Print(_out, "u8sInvokeID", _level + 1);
			if (u8sInvokingConnection != null) u8sInvokingConnection.Print(_out, "u8sInvokingConnection", _level + 1);
			if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
			if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");

		}
	}
}
