/*
 * Defines two chat argument types as BER SEQUENCE values. One carries a required
 * conversation-message record, the other a required conversation-status record, and each may also
 * carry optional parameters. Decode reads the required element first, then the optional one if
 * another SEQUENCE element follows, and throws if the required one is missing. Encode writes the
 * optional field first and the required field second, then adds the SEQUENCE header, so the output
 * lists the fields in declaration order. Print writes a nested, indented brace block.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
	public class AsnNewConversationMessageArgument : Asn1Type 
	{
	
		/// <summary>
		/// Required member. Encode calls it without a null check, so it must be set before
		/// encoding.
		/// </summary>
		public AsnConversationMessageInformation asnInformation;
  		public AsnOptionalParameters optionalParams;

    	public AsnNewConversationMessageArgument() 
		{
		  this.SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

        public AsnNewConversationMessageArgument (AsnConversationMessageInformation asnInformation_, AsnOptionalParameters optionalParams_)
               
		{
		 
		  asnInformation = asnInformation_;
		  optionalParams = optionalParams_;
		  this.SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
        public AsnNewConversationMessageArgument (AsnConversationMessageInformation asnInformation_)
               
		{
		 
		  asnInformation = asnInformation_;
		  this.SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		
		/// <summary>
		/// Clears both members so that a reused instance does not keep the optional member from an
		/// earlier decode when the new input omits it.
		/// </summary>
		public void Init () {
		  asnInformation = null;
		  optionalParams = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
		  int decodeLength;

		  // With explicit tagging the outer SEQUENCE tag is read here and its length is used.
		  // Otherwise the caller has already read the tag and passes the content length in.
		  decodeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

          Init ();
                             
          Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder lenHolder = new IntHolder ();

		  // asnInformation
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   // MatchElemTag accepted a universal (class 0), constructed (32) element with tag number
		   // 16, the BER SEQUENCE tag, and stored its length in lenHolder for the member's Decode.
		   asnInformation = new AsnConversationMessageInformation ();
		   asnInformation.Decode (buffer, true, lenHolder.mValue);
                  }
		  else throw new Asn1MissingRequiredException (buffer);


		   // optionalParams
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   // Reached only when a second SEQUENCE element follows inside the outer length. If none
		   // does, optionalParams stays null from Init.
		   optionalParams = new AsnOptionalParameters ();
		   optionalParams.Decode (buffer, true, lenHolder.mValue);
                 }

                // An indefinite-length outer encoding ends with end-of-contents octets, which are
                // consumed here so the buffer is left after this value.
                if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
	        }
	}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		  int totalEncodedCount = 0;
		  int encodedCount;


	       
		   // optionalParams
		   if (optionalParams != null) {
		     // The encode buffer is filled from the end toward the front: the last field is
		     // written first, and the SEQUENCE tag and length come last so they lead the output.
		     encodedCount = optionalParams.Encode (buffer, true);
		     totalEncodedCount += encodedCount;
                   }

		   // asnInformation
		   encodedCount = asnInformation.Encode (buffer, true);
		   totalEncodedCount += encodedCount;


		  if (explicitTagging) {
		    // The header length is the summed content size. For example, 20 content bytes gain the
		    // two-byte header 30 14, and the method returns 22.
		    totalEncodedCount += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedCount);
                }

		  return totalEncodedCount;
		}

		/// <summary>
		/// Writes the name and an opening brace at the given indent, each non-null member one level
		/// deeper, then the closing brace.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
		  this.Indent (_out, _level);
		  _out.WriteLine (_varName + " {");

		  // asnInformation
		  if ((this.asnInformation != null)) this.asnInformation.Print (_out, "asnInformation", _level + 1);

		  // optionalParams
		  if ((this.optionalParams != null)) this.optionalParams.Print (_out, "optionalParams", _level + 1);


		  Indent (_out, _level);
		  _out.WriteLine ("}");
		}



}

	/// <summary>
	/// Same layout and rules as the message argument, with a conversation-status record as the
	/// required first element.
	/// </summary>
	public class AsnNewConversationStatusArgument : Asn1Type 
	{
	
		public AsnConversationStatusInformation  asnStatus;
  		public AsnOptionalParameters optionalParams;

    	public AsnNewConversationStatusArgument() 
		{
		  this.SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

        public AsnNewConversationStatusArgument (AsnConversationStatusInformation asnStatus_, AsnOptionalParameters optionalParams_)
               
		{
		 
		  asnStatus = asnStatus_;
		  optionalParams = optionalParams_;
		  this.SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
        public AsnNewConversationStatusArgument (AsnConversationStatusInformation asnStatus_)
               
		{
		 
		  asnStatus = asnStatus_;
		  this.SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		
		public void Init () {
		  // Resetting before decode keeps a previously decoded optionalParams from surviving when
		  // the new input has none.
		  asnStatus = null;
		  optionalParams = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
		  int decodeLength;

		  decodeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

          Init ();
                             
          Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder lenHolder = new IntHolder ();

		  // asnStatus
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   asnStatus = new AsnConversationStatusInformation ();
		   // The status record must be a SEQUENCE element; anything else in first position throws
		   // Asn1MissingRequiredException.
		   asnStatus.Decode (buffer, true, lenHolder.mValue);
                }
		  else throw new Asn1MissingRequiredException (buffer);


		   // optionalParams
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   optionalParams = new AsnOptionalParameters ();
		   optionalParams.Decode (buffer, true, lenHolder.mValue);
                 }

                if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
	        }
	}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		  int totalEncodedCount = 0;
		  int encodedCount;


	       
		   // optionalParams
		   if (optionalParams != null) {
		     // Written before asnStatus because the buffer grows toward its front, so
		     // optionalParams ends up after it in the output.
		     encodedCount = optionalParams.Encode (buffer, true);
		     totalEncodedCount += encodedCount;
                   }

		   // asnStatus
		   encodedCount = asnStatus.Encode (buffer, true);
		   totalEncodedCount += encodedCount;


		  if (explicitTagging) {
		    totalEncodedCount += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedCount);
                }

		  return totalEncodedCount;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
		  this.Indent (_out, _level);
		  _out.WriteLine (_varName + " {");

		  // asnStatus
		  if ((this.asnStatus != null)) this.asnStatus.Print (_out, "asnStatus", _level + 1);

		  // optionalParams
		  if ((this.optionalParams != null)) this.optionalParams.Print (_out, "optionalParams", _level + 1);


		  Indent (_out, _level);
		  _out.WriteLine ("}");
		}



}
}
