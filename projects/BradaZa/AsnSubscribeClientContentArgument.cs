/*
 * Decodes and encodes a BER SEQUENCE whose three components are all optional: an integer [0], an
 * integer [1] and a constructed UTF8StringList [2], followed by any unknown extension components.
 * Decode resets the fields, picks up each component only when its context tag comes next, and
 * collects the rest into extElem1. Encode writes only the non-null fields, in reverse so that they
 * come out in tag order, and wraps them in a SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{

    public class AsnSubscribeClientContentArgument : Asn1Type
    {
        public Asn1Integer iRevision;
        public Asn1Integer iEventFlagsToSubscribe;
        public UTF8StringList u8sGroupClusterIDRestriction;
        public Asn1OpenExt extElem1;

        public AsnSubscribeClientContentArgument() 
	    { SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); }

        public AsnSubscribeClientContentArgument(Asn1Integer iRevision_, Asn1Integer iEventFlagsToSubscribe_, UTF8StringList u8sGroupClusterIDRestriction_) 
	    {
            iRevision = iRevision_;
            iEventFlagsToSubscribe = iEventFlagsToSubscribe_;
            u8sGroupClusterIDRestriction = u8sGroupClusterIDRestriction_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); 
	    }

        /// <summary>
        /// This overload wraps plain numbers in Asn1Integer objects. The restriction list is stored
        /// as given and may be null, which leaves it out of the encoding.
        /// </summary>
        public AsnSubscribeClientContentArgument(long iRevision_, long iEventFlagsToSubscribe_, UTF8StringList u8sGroupClusterIDRestriction_) 
	    {
            iRevision = new Asn1Integer(iRevision_);
            iEventFlagsToSubscribe = new Asn1Integer(iEventFlagsToSubscribe_);
            u8sGroupClusterIDRestriction = u8sGroupClusterIDRestriction_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); 
	    }

		public void Init()
		{
			iRevision = null;
			iEventFlagsToSubscribe = null;
			u8sGroupClusterIDRestriction = null;
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Since every component is optional, an empty SEQUENCE decodes to an instance whose
			// fields are all null.
			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder_ = new IntHolder();

			// A missing [0] is not an error: decoding falls through to try [1] and then [2].
			if (context.MatchElemTag(Asn1Tag.CTXT,
					Asn1Tag.PRIM,
					(int) 0,
					(IntHolder) lenHolder_, true)) {
				iRevision = new Asn1Integer ();
				((Asn1Integer) iRevision).Decode (buffer, false, lenHolder_.mValue);
			}
			if (context.MatchElemTag(Asn1Tag.CTXT,
					Asn1Tag.PRIM,
					(int) 1,
					(IntHolder) lenHolder_, true)) {
				iEventFlagsToSubscribe = new Asn1Integer ();
				((Asn1Integer) iEventFlagsToSubscribe).Decode (buffer, false,
						lenHolder_.mValue);
			}
			if (context.MatchElemTag(Asn1Tag.CTXT,
					Asn1Tag.CONS,
					(int) 2,
					(IntHolder) lenHolder_, true)) {
				u8sGroupClusterIDRestriction = new UTF8StringList ();
				u8sGroupClusterIDRestriction.Decode (buffer, false,
						lenHolder_.mValue);
				// The list is decoded with explicitTagging false, so when the [2] wrapper uses
				// indefinite length, its end-of-contents marker is consumed here rather than by
				// the list.
				if (lenHolder_.mValue == Asn1Status.INDEFLEN) {
					MatchTag (buffer, Asn1Tag.EOC);
				}
			}
			if (!context.Expired ()) {
				Asn1Tag tlvTag_ = buffer.PeekTag ();
				// A root tag that appears after the known components have been read came out of
				// order or came twice, so it is rejected instead of being stored as an extension.
				if (tlvTag_.Equals (Asn1Tag.CTXT,
								Asn1Tag.PRIM,
								(int) 0) ||
						tlvTag_.Equals (Asn1Tag.CTXT,
								Asn1Tag.PRIM,
								(int) 1) ||
						tlvTag_.Equals (Asn1Tag.CTXT,
								Asn1Tag.CONS,
								(int) 2)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else {
				extElem1 = null;
			}

			// If this is an EOC terminated field, get the EOC
			if (explicitTagging && totalLen == Asn1Status.INDEFLEN)
                        { MatchTag(buffer, Asn1Tag.EOC); }
		}

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;

			// extElem1 [UNIVERSAL 16] IMPLICIT OpenExt OPTIONAL
			if (extElem1 != null) {
				len = extElem1.Encode (buffer, false);
				totalLen += len;
			}


			// u8sGroupClusterIDRestriction [2] UTF8StringList OPTIONAL
			if (u8sGroupClusterIDRestriction != null) {
				// The list supplies its own content bytes, and this code adds the constructed [2]
				// tag and length in front. With short-form BER lengths, a restriction list of 10
				// content bytes therefore adds 12 to totalLen.
				len = u8sGroupClusterIDRestriction.Encode (buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.CTXT,
						Asn1Tag.CONS,
						2, len);
			}


			// iEventFlagsToSubscribe [1] IMPLICIT Integer OPTIONAL
			if (iEventFlagsToSubscribe != null) {
				len = iEventFlagsToSubscribe.Encode (buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.CTXT,
						Asn1Tag.PRIM,
						1, len);
			}


			// iRevision [0] IMPLICIT Integer OPTIONAL
			if (iRevision != null) {
				len = iRevision.Encode (buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.CTXT,
						Asn1Tag.PRIM,
						0, len);
			}

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if(iRevision != null) iRevision.Print(_out,  "iRevision", _level + 1);

            if(iEventFlagsToSubscribe != null) iEventFlagsToSubscribe.Print(_out,  "iEventFlagsToSubscribe", _level + 1);

            if(u8sGroupClusterIDRestriction != null) u8sGroupClusterIDRestriction.Print(_out,  "u8sGroupClusterIDRestriction", _level + 1);

            if(extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
