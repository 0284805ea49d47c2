namespace BradaZa {
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;
	
	/// <summary>
	/// The capability list is optional: it may be absent on decode and is skipped on encode when
	/// null, and unknown trailing components go to extElem1.
	/// </summary>
	public class AsnUCSCapabilitiesChangedArgument : Asn1Type {
		public AsnWebServiceCapabilitiesList capabilities;
		public Asn1OpenExt extElem1;
		
		public AsnUCSCapabilitiesChangedArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnUCSCapabilitiesChangedArgument(AsnWebServiceCapabilitiesList capabilities_) {
			capabilities = capabilities_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public void  Init() {
			capabilities = null;
			extElem1 = null;
		}
		
		/// <summary> Decode AsnUCSCapabilitiesChangedArgument type from the specified ASN.1 BER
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
			// A result of -9999 marks indefinite length and triggers the EOC match at the end.
			int totLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			Init();
			
			// Decode the fields and elements of this ASN.1 type. 
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);
			IntHolder elemLen = new IntHolder();
			
			// Universal constructed 0x10 is SEQUENCE. No else branch, because the field is
			// optional; when absent, capabilities stays null from Init.
			if (_context.MatchElemTag(0, 0x20, 0x10, elemLen, false)) {
				capabilities = new AsnWebServiceCapabilitiesList();
				capabilities.Decode(buffer, true, elemLen.mValue);
			}
			
			if (!_context.Expired()) {
				// Check for sequence order.
				Asn1Tag tag;
				// A SEQUENCE after the optional list would be a misplaced or repeated capability
				// list, so it is rejected as an ordering error rather than kept as an extension.
				if ((tag = buffer.PeekTag()).Equals(0, 0x20, 0x10))
					throw new Asn1SeqOrderException();
				
				// Any other remaining components are kept as opaque extension data until the
				// length or EOC runs out.
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
			
			// Consumes the end-of-contents octets of an indefinite-length outer SEQUENCE.
			if (explicitTagging && totLen == - 9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		
		/// <summary> Encode AsnUCSCapabilitiesChangedArgument type into the specified ASN.1 BER encoded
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
			// The buffer fills from the end, so extensions are written before the list to come
			// after it on the wire.
			int totLen = 0;
			int encodedLength;
			
			if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
				totLen += encodedLength;
			}
			// An absent list produces no bytes, so the body may be empty and with explicit tagging
			// encodes as just the SEQUENCE header with length zero.
			if (capabilities != null) {
				encodedLength = capabilities.Encode(buffer, true);
				totLen += encodedLength;
			}
			
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			
			return totLen;
		}
		
		
		/// <summary> Print value of AsnUCSCapabilitiesChangedArgument instance to specified print stream.</summary>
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
			if (capabilities != null)
				capabilities.Print(_out, "capabilities", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
