namespace BradaZa {
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;
	
	/// <summary>
	/// A SEQUENCE holding only a mandatory NULL plus an extension marker; the NULL gives the
	/// keep-alive a non-empty body, and later protocol versions can add fields that are kept in
	/// extElem1.
	/// </summary>
	public class AsnTransportKeepAliveArgument : Asn1Type {
		public Asn1Null dummy;
		public Asn1OpenExt extElem1;
		
		/// <summary>
		/// Because there is no constructor that sets dummy, the caller must assign it before
		/// Encode.
		/// </summary>
		public AsnTransportKeepAliveArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public void  Init() {
			dummy = null;
			extElem1 = null;
		}
		
		/// <summary> Decode AsnTransportKeepAliveArgument type from the specified ASN.1 BER
		/// encoded input buffer. If <i>explicitTagging</i> is
		/// <code> true</code>, the type is expected to start with the
		/// appropriate(UNIVERSAL, constructed, id=SEQUENCE) tag and length which
		/// are skipped before decoding the body of the type.
		/// 
        /// </summary>
        /// <param name="buffer">input BER buffer stream to decode from.
        /// </param>
        /// <param name="explicitTagging">if <code> true</code>, assumes the type is
        /// surrounded by an explicit SEQUENCE tags and skips them before decoding
        /// the body.
        /// </param>
		/// <param name="implicitLength">if >= 0, this tells how many bytes to be
		/// decoded excluding the end-of-content octets for indefinite
		/// length encoding. If -9999(special value), no length is given(use
		/// end-of-content octets for indefinite length encoding form).
		/// </param>
        /// <exception> Asn1Exception The input stream contained invalid values or </exception>
        /// <exception> Asn1IOException An I/O related error occurred</exception>
        /// <exception> ASN1Exception A coding class error occurred</exception>
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// A value of -9999 here means indefinite length; it is checked again at the end to
			// consume the EOC.
			int totLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			Init();
			
			// Decode the fields and elements of this ASN.1 type. 
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);
			IntHolder elemLen = new IntHolder();
			
			// Universal primitive 5 is NULL; a message without it is rejected.
			if (_context.MatchElemTag(0, 0, 5, elemLen, false)) {
				dummy = new Asn1Null();
				dummy.Decode(buffer, true, elemLen.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!_context.Expired()) {
				// Check for sequence order.
				Asn1Tag tag;
				// A second NULL after the first is a repeated root field, not an extension, so it
				// counts as a sequence-order error.
				if ((tag = buffer.PeekTag()).Equals(0, 0, 5))
					throw new Asn1SeqOrderException();
				
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
			
			// Indefinite-length form ends with end-of-contents octets that belong to this value.
			if (explicitTagging && totLen == - 9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		
		/// <summary> Encode AsnTransportKeepAliveArgument type into the specified ASN.1 BER encoded
		/// output buffer. If <i>explicitTagging</i> is <code>true</code>, a
		/// tag and length is encoded surrounding the body of the type.
		/// 
        /// </summary>
        /// <param name="buffer">output BER stream to encode to.
        /// </param>
        /// <param name="explicitTagging">if <code> true</code>, encodes appropriate
        /// (UNIVERSAL, constructed, id=SEQUENCE) tag and length surrounding
        /// body.
        /// </param>
        /// <returns> Number of bytes encoded.
        /// 
        /// </returns>
        /// <exception> Asn1Exception The value was invalid and cannot be encoded </exception>
        /// <exception> Asn1IOException An I/O related error occurred</exception>
        /// <exception> ASN1Exception A coding class error occurred</exception>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// Written back to front because the encode buffer grows backwards, so extensions come
			// before the NULL in the code but after it on the wire.
			int totLen = 0;
			int encodedLength;
			
			if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
				totLen += encodedLength;
			}
			
			// dummy is not null-checked and must be set, or this throws.
			encodedLength = dummy.Encode(buffer, true);
			totLen += encodedLength;
			
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			
			return totLen;
		}
		
		
		/// <summary> Print value of AsnTransportKeepAliveArgument instance to specified print stream.</summary>
		/// <param name="_out">print stream to write output to.
		/// </param>
		/// <param name="_varName">string to label this value with. If null string, no label. 
		/// 					  If it has a non-null value, should end in '='.
		/// </param>
		/// <param name="_level">number of logical indent tabs before label.
		/// </param>
		public override void  Print(TextWriter _out, System.String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (dummy != null)
				dummy.Print(_out, "dummy", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
