/*
 * Describes a remote-office state as an ASN.1 SEQUENCE, with BER decode, encode and print. It
 * holds a required UTF-8 controller, a required INTEGER enabled value, a required UTF-8
 * destination, and any unknown extension components. Decode clears the fields, demands the three
 * in order, and stores remaining content as extensions. Encode writes extensions first and the
 * known fields last to first, then the SEQUENCE header when explicit tagging is requested.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnRemoteOfficeState: Asn1Type
    {
        public Asn1UTF8String u8sController;
        /// <summary>
        /// Kept as an Asn1Integer rather than a boolean, so any integer value round-trips
        /// unchanged.
        /// </summary>
        public Asn1Integer iEnabled;
        public Asn1UTF8String u8sDestination;

        public Asn1OpenExt extElem1;	/* non-null if extension(s) present */

        public AsnRemoteOfficeState()
		{

            base.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

        public AsnRemoteOfficeState(Asn1UTF8String u8sController_, Asn1Integer iEnabled_, Asn1UTF8String u8sDestination_)
		{
			u8sController = u8sController_;
			iEnabled = iEnabled_;
			u8sDestination = u8sDestination_;

            base.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

        /// <summary>
        /// Wraps the plain string and long arguments in runtime types. Neither constructor leaves a
        /// known field unset.
        /// </summary>
        public AsnRemoteOfficeState( string u8sController_, long iEnabled_, string u8sDestination_ )
		{
			u8sController = new Asn1UTF8String(u8sController_);
			iEnabled = new Asn1Integer(iEnabled_);
			u8sDestination = new Asn1UTF8String(u8sDestination_);

            base.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public void Init()
		{
			u8sController = null;
			iEnabled = null;
			u8sDestination = null;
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
				u8sController = new Asn1UTF8String();
				u8sController.Decode(buffer, true, diffLenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 2, diffLenHolder))
			{
				iEnabled = new Asn1Integer();
				iEnabled.Decode(buffer, true, diffLenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// The destination shares tag 12 with the controller, so it is recognised only by
			// coming after the INTEGER.
			if (context.MatchElemTag(0, 0, 12, diffLenHolder))
			{
				u8sDestination = new Asn1UTF8String();
				u8sDestination.Decode(buffer, true, diffLenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);


			if (!context.Expired())
			{
				Asn1Tag peekedTag_ = buffer.PeekTag();
				// Only two distinct tags are checked because both string fields use tag 12.
				if (
					(peekedTag_.Equals(0, 0, 12)) ||
					(peekedTag_.Equals(0, 0, 2))
				)
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			// A -9999 length is closed by an end-of-contents tag, which is consumed only when this
			// type matched its own SEQUENCE header.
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
				// All three fields are required and written without null checks, destination
				// first, so that the finished buffer reads controller, enabled, destination.
				retLen_ = u8sDestination.Encode(buffer, true);
				totalLen += retLen_;
			}
			{
				retLen_ = iEnabled.Encode(buffer, true);
				totalLen += retLen_;
			}
			{
				retLen_ = u8sController.Encode(buffer, true);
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
			// Each set field is printed one indent level deeper, and null fields are skipped
			// rather than printed.
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (u8sController != null) u8sController.Print(_out, "u8sController", _level + 1);
			if (iEnabled != null) iEnabled.Print(_out, "iEnabled", _level + 1);
			if (u8sDestination != null) u8sDestination.Print(_out, "u8sDestination", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");

		}
	}
}
