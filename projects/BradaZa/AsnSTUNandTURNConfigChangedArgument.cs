/*
 * Decodes and encodes one BER SEQUENCE holding a required constructed AsnConfigSTUNandTURNList,
 * followed by any unknown trailing extension components. Decode resets the fields, requires the
 * list as the first element, and gathers whatever remains within the sequence length into
 * extElem1. Encode walks the same fields in reverse, because this buffer builds its output from
 * the end backward, and then wraps them in a SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{

    public class AsnSTUNandTURNConfigChangedArgument : Asn1Type
    {
        public AsnConfigSTUNandTURNList listConfigSTUNandTURN;
        public Asn1OpenExt extElem1;

        public AsnSTUNandTURNConfigChangedArgument() 
	    { SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); }

        public AsnSTUNandTURNConfigChangedArgument(AsnConfigSTUNandTURNList listConfigSTUNandTURN_) 
	    {
            listConfigSTUNandTURN = listConfigSTUNandTURN_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); 
	    }

		/// <summary>
		/// Decode calls this first, so a reused instance keeps no list or extension from an earlier
		/// message.
		/// </summary>
		public void Init()
		{
			listConfigSTUNandTURN = null;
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

			// The first element must have universal constructed tag 16, a SEQUENCE; any other tag,
			// or an empty body, fails as a missing required component.
			if (context.MatchElemTag(Asn1Tag.UNIV,
					Asn1Tag.CONS,
					(int) 16,
					(IntHolder) lenHolder_, false)) {
				listConfigSTUNandTURN = new AsnConfigSTUNandTURNList ();
					listConfigSTUNandTURN.Decode (buffer, true, lenHolder_.mValue);

			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}


			if (!context.Expired ()) {
				Asn1Tag tlvTag_ = buffer.PeekTag ();
				// A second SEQUENCE after the list would be the root component repeated out of
				// place, so it is rejected instead of being absorbed as an extension.
				if (tlvTag_.Equals (Asn1Tag.UNIV,
						Asn1Tag.CONS,
						(int) 16)) {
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
        /// listConfigSTUNandTURN must be set before encoding, because it is dereferenced without a
        /// null check, while extElem1 may be null and is then left out.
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


			// listConfigSTUNandTURN [UNIVERSAL 16] IMPLICIT ConfigSTUNandTURNList
			len = listConfigSTUNandTURN.Encode(buffer, true);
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


            if(listConfigSTUNandTURN != null) listConfigSTUNandTURN.Print(_out,  "listConfigSTUNandTURN", _level + 1);

            if(extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
