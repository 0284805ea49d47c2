/*
 * Decodes and encodes a BER SEQUENCE of five UTF-8 strings: a required name, an optional value
 * [0], a required group-cluster ID, an optional group ID [1] and an optional item ID [2], followed
 * by any unknown extension components. Decode resets the fields and reads them strictly in that
 * order, throwing when either required string is missing. Encode emits them in reverse, and writes
 * each optional string only when it is non-null, so the bytes leave the buffer in declaration
 * order. AsnStructureAttributeList decodes and encodes arrays of these entries.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{

    public class AsnStructureAttribute : Asn1Type
    {
        public Asn1UTF8String u8sAttributeName;
        public Asn1UTF8String u8sAttributeValue;
        public Asn1UTF8String u8sGroupclusterID;
        public Asn1UTF8String u8sGroupID;
        public Asn1UTF8String u8sItemID;
        public Asn1OpenExt extElem1;

        public AsnStructureAttribute() 
	    { SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); }

        public AsnStructureAttribute(Asn1UTF8String u8sAttributeName_, Asn1UTF8String u8sAttributeValue_, Asn1UTF8String u8sGroupclusterID_, Asn1UTF8String u8sGroupID_, Asn1UTF8String u8sItemID_) 
	    {
            u8sAttributeName = u8sAttributeName_;
            u8sAttributeValue = u8sAttributeValue_;
            u8sGroupclusterID = u8sGroupclusterID_;
            u8sGroupID = u8sGroupID_;
            u8sItemID = u8sItemID_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); 
	    }

        /// <summary>
        /// Sets only the two required strings. The optional ones stay null, so Encode omits them.
        /// </summary>
        public AsnStructureAttribute(Asn1UTF8String u8sAttributeName_, Asn1UTF8String u8sGroupclusterID_) 
	    {
            u8sAttributeName = u8sAttributeName_;
            u8sGroupclusterID = u8sGroupclusterID_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); 
	    }

        public AsnStructureAttribute(String u8sAttributeName_, String u8sAttributeValue_, String u8sGroupclusterID_, String u8sGroupID_, String u8sItemID_) 
	    {
            u8sAttributeName = new Asn1UTF8String(u8sAttributeName_);
            u8sAttributeValue = new Asn1UTF8String(u8sAttributeValue_);
            u8sGroupclusterID = new Asn1UTF8String(u8sGroupclusterID_);
            u8sGroupID = new Asn1UTF8String(u8sGroupID_);
            u8sItemID = new Asn1UTF8String(u8sItemID_);
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); 
	    }

        public AsnStructureAttribute(String u8sAttributeName_, String u8sGroupclusterID_) 
	    {
            u8sAttributeName = new Asn1UTF8String(u8sAttributeName_);
            u8sGroupclusterID = new Asn1UTF8String(u8sGroupclusterID_);
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); 
	    }

		/// <summary>
		/// Called at the start of Decode, so optional fields absent from the new input end up null
		/// instead of keeping values from a previous decode.
		/// </summary>
		public void Init()
		{
			u8sAttributeName = null;
			u8sAttributeValue = null;
			u8sGroupclusterID = null;
			u8sGroupID = null;
			u8sItemID = null;
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder_ = new IntHolder();

			// Required universal strings are matched with the false flag and decoded with explicit
			// tagging, so they read their own tag 12. The context-tagged optional strings below
			// pass true and decode implicitly, using the length left in lenHolder_.
			if (context.MatchElemTag(Asn1Tag.UNIV,
					(short) 0,
					12, 
					(IntHolder) lenHolder_, false)) {
				u8sAttributeName = new Asn1UTF8String ();
					((Asn1UTF8String) u8sAttributeName).Decode (buffer, true, lenHolder_.mValue);

			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}


			// Optional: when the next tag is not a primitive [0], the field stays null and
			// decoding moves on to the group-cluster ID.
			if (context.MatchElemTag(Asn1Tag.CTXT,
					Asn1Tag.PRIM,
					(int) 0,
					(IntHolder) lenHolder_, true)) {
				u8sAttributeValue = new Asn1UTF8String ();
				((Asn1UTF8String) u8sAttributeValue).Decode (buffer, false,
						lenHolder_.mValue);
			}
			// Because the value before it is optional, a name followed directly by a second
			// UTF8String gives that second string to u8sGroupclusterID.
			if (context.MatchElemTag(Asn1Tag.UNIV,
					(short) 0,
					12, 
					(IntHolder) lenHolder_, false)) {
				u8sGroupclusterID = new Asn1UTF8String ();
					((Asn1UTF8String) u8sGroupclusterID).Decode (buffer, true, lenHolder_.mValue);

			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}


			if (context.MatchElemTag(Asn1Tag.CTXT,
					Asn1Tag.PRIM,
					(int) 1,
					(IntHolder) lenHolder_, true)) {
				u8sGroupID = new Asn1UTF8String ();
				((Asn1UTF8String) u8sGroupID).Decode (buffer, false,
						lenHolder_.mValue);
			}
			if (context.MatchElemTag(Asn1Tag.CTXT,
					Asn1Tag.PRIM,
					(int) 2,
					(IntHolder) lenHolder_, true)) {
				u8sItemID = new Asn1UTF8String ();
				((Asn1UTF8String) u8sItemID).Decode (buffer, false,
						lenHolder_.mValue);
			}
			if (!context.Expired ()) {
				Asn1Tag tlvTag_ = buffer.PeekTag ();
				// Any of the four root tags here means a component came after its slot or came
				// twice, so it fails as a sequence order error instead of becoming extension data.
				if (tlvTag_.Equals (Asn1Tag.UNIV,
                    (short) 0,
						12) ||
						tlvTag_.Equals (Asn1Tag.CTXT,
								Asn1Tag.PRIM,
								(int) 0) ||
						tlvTag_.Equals (Asn1Tag.CTXT,
								Asn1Tag.PRIM,
								(int) 1) ||
						tlvTag_.Equals (Asn1Tag.CTXT,
								Asn1Tag.PRIM,
								(int) 2)) {
					throw new Asn1SeqOrderException ();
				}
				// Everything left in the sequence, whatever its tag, is kept in extElem1 one
				// component at a time until the length is used up.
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

        /// <summary>
        /// u8sGroupclusterID and u8sAttributeName are written without a null check, so both must be
        /// set before Encode is called.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;

			// extElem1 [UNIVERSAL 16] IMPLICIT OpenExt OPTIONAL
			if (extElem1 != null) {
				len = extElem1.Encode (buffer, false);
				totalLen += len;
			}


			// u8sItemID [2] IMPLICIT UTF8String OPTIONAL
			if (u8sItemID != null) {
				// Optional strings are written as bare content with Encode(buffer, false), and the
				// context tag and length are then added in front. For a two-byte string, len is 2,
				// and tag [2] with a short-form length adds two more bytes, so totalLen grows by
				// 4.
				len = u8sItemID.Encode (buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.CTXT,
						Asn1Tag.PRIM,
						2, len);
			}


			// u8sGroupID [1] IMPLICIT UTF8String OPTIONAL
			if (u8sGroupID != null) {
				len = u8sGroupID.Encode (buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.CTXT,
						Asn1Tag.PRIM,
						1, len);
			}


			// u8sGroupclusterID [UNIVERSAL 12] IMPLICIT UTF8String
			len = u8sGroupclusterID.Encode(buffer, true);
			totalLen += len;

			// u8sAttributeValue [0] IMPLICIT UTF8String OPTIONAL
			if (u8sAttributeValue != null) {
				len = u8sAttributeValue.Encode (buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.CTXT,
						Asn1Tag.PRIM,
						0, len);
			}


			// u8sAttributeName [UNIVERSAL 12] IMPLICIT UTF8String
			len = u8sAttributeName.Encode(buffer, true);
			totalLen += len;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if(u8sAttributeName != null) u8sAttributeName.Print(_out,  "u8sAttributeName", _level + 1);

            if(u8sAttributeValue != null) u8sAttributeValue.Print(_out,  "u8sAttributeValue", _level + 1);

            if(u8sGroupclusterID != null) u8sGroupclusterID.Print(_out,  "u8sGroupclusterID", _level + 1);

            if(u8sGroupID != null) u8sGroupID.Print(_out,  "u8sGroupID", _level + 1);

            if(u8sItemID != null) u8sItemID.Print(_out,  "u8sItemID", _level + 1);

            if(extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
