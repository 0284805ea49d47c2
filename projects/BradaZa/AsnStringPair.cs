/*
 * Holds a key and a value, both UTF-8 strings, as a BER SEQUENCE, and keeps any unknown trailing
 * components as extension data. Decode requires both strings in key-then-value order and collects
 * the remaining bytes into extElem1. Encode writes the extension, then the value, then the key,
 * because the encode buffer fills from the end, so the bytes come out key first. AsnStringPairList
 * decodes and encodes arrays of these pairs one at a time.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{

    public class AsnStringPair : Asn1Type
    {
        public Asn1UTF8String key;
        public Asn1UTF8String value_;
        public Asn1OpenExt extElem1;

        public AsnStringPair() 
	    { SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey); }

        public AsnStringPair(Asn1UTF8String key_, Asn1UTF8String value__) 
	    {
            key = key_;
            value_ = value__;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey); 
	    }

        /// <summary>
        /// This overload wraps plain strings in Asn1UTF8String objects, while the other constructor
        /// assigns the objects it is given.
        /// </summary>
        public AsnStringPair(String key_, String value__) 
	    {
            key = new Asn1UTF8String(key_);
            value_ = new Asn1UTF8String(value__);
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey); 
	    }

		public void Init()
		{
			key = null;
			value_ = null;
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

			// Both strings use universal tag 12 (UTF8String), so only the match order tells the
			// key from the value. If just one string is present, it is taken as the key and the
			// missing value throws.
			if (context.MatchElemTag(Asn1Tag.UNIV,
					(short) 0,
					12, 
					(IntHolder) lenHolder_, false)) {
				key = new Asn1UTF8String ();
					((Asn1UTF8String) key).Decode (buffer, true, lenHolder_.mValue);

			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}


			if (context.MatchElemTag(Asn1Tag.UNIV,
					(short) 0,
					12, 
					(IntHolder) lenHolder_, false)) {
				value_ = new Asn1UTF8String ();
					((Asn1UTF8String) value_).Decode (buffer, true, lenHolder_.mValue);

			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired ()) {
				Asn1Tag tlvTag_ = buffer.PeekTag ();
				// A third UTF8String after the pair is treated as a root component out of order,
				// not as an extension.
				if (tlvTag_.Equals (Asn1Tag.UNIV,
                    (short) 0,
						12)) {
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

        /// <summary>
        /// Both strings are required here: a pair built with the default constructor and never
        /// filled throws a NullReferenceException when they are dereferenced.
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


			// value_ [UNIVERSAL 12] IMPLICIT UTF8String
			len = value_.Encode(buffer, true);
			totalLen += len;

			// key [UNIVERSAL 12] IMPLICIT UTF8String
			len = key.Encode(buffer, true);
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


            if(key != null) key.Print(_out,  "key", _level + 1);

            if(value_ != null) value_.Print(_out,  "value_", _level + 1);

            if(extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
