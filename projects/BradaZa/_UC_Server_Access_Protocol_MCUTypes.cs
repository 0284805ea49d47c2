/*
 * Reads and writes four ASN.1 SEQUENCE message types in BER form. Each type keeps its fields as
 * public runtime objects, and every constructor calls SetKey with one shared key from the values
 * class. Decode reads the sequence header, or takes a length the caller gives, clears the fields
 * with Init, and then matches each field's tag in declared order. A missing required field throws,
 * and an absent optional field stays null. Any bytes left over go into an open extension holder
 * after a tag-order check. Encode writes the fields last to first, and Print dumps the fields as
 * an indented tree.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	/// <summary>
	/// A SEQUENCE with one required UTF8String, then two optional strings under implicit context
	/// tags [1] and [2], then any unknown extensions. ComVisible(false) keeps the type out of COM.
	/// </summary>
	[ComVisible(false)]
	public class AsnMCUCreateMediaElementResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// Required field: Encode uses it with no null check, so it must be set before encoding.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String elementID;
		/// <summary>
		/// Encoded under context tag [1]. When null, the field is left out of the encoding.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String sdpAnswer;
		/// <summary>
		/// Encoded under context tag [2]. When null, the field is left out of the encoding.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String sdpOffer;
		/// <summary>
		/// Holds trailing components whose tags this type does not know, so Encode writes them out
		/// again. It is null when there are none.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		/// <summary>
		/// Leaves every field null. Set elementID, or fill the object through Decode, before
		/// calling Encode.
		/// </summary>
		public AsnMCUCreateMediaElementResult()
		{
			// Every constructor passes the same key from the values class to the runtime base
			// type.
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public AsnMCUCreateMediaElementResult(Com.Garlabex.Asn1.Runtime.Asn1UTF8String elementID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String sdpAnswer_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String sdpOffer_)
		{
			this.elementID = elementID_;
			this.sdpAnswer = sdpAnswer_;
			this.sdpOffer = sdpOffer_;
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		/// <summary>
		/// Sets only the required field. Both SDP strings stay null and are omitted from the
		/// encoding.
		/// </summary>
		public AsnMCUCreateMediaElementResult(Com.Garlabex.Asn1.Runtime.Asn1UTF8String elementID_)
		{
			this.elementID = elementID_;
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		/// <summary>
		/// Overload that wraps plain strings in new UTF8String objects.
		/// </summary>
		public AsnMCUCreateMediaElementResult(string elementID_, string sdpAnswer_, string sdpOffer_)
		{
			this.elementID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(elementID_);
			this.sdpAnswer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(sdpAnswer_);
			this.sdpOffer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(sdpOffer_);
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public AsnMCUCreateMediaElementResult(string elementID_)
		{
			this.elementID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(elementID_);
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		/// <summary>
		/// Clears every field, including extElem1, so a reused instance keeps no values from an
		/// earlier decode.
		/// </summary>
		public void Init()
		{
			this.elementID = null;
			this.sdpAnswer = null;
			this.sdpOffer = null;
			this.extElem1 = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is read here and its length returned, which
			// may be INDEFINITE_LENGTH. Without it, the caller has already read the tag and passes
			// the content length.
			int seqLen = explicitTagging?this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
			
			this.Init();
			// The context limits field matching to seqLen bytes, so Expired() reports when the
			// sequence content is used up.
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, seqLen);
			// One holder is reused for every field and receives the length of each element that
			// matches.
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// UNIVERSAL primitive tag 12 is UTF8String. Passing false here pairs with Decode(...,
			// true, ...) below, so the string reads its own tag. The optional fields pass true and
			// decode implicitly, using the length in lenHolder.
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false))
			{
				this.elementID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.elementID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				//missing required element
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// If the next tag is not [1], sdpAnswer stays null from Init and matching moves on to
			// [2].
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1, lenHolder, true))
			{
				this.sdpAnswer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				// Implicit tagging: the context tag takes the place of the UTF8String tag, so only
				// lenHolder.mValue bytes of content are decoded.
				this.sdpAnswer.Decode(buffer, false, lenHolder.mValue);
			}
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, true))
			{
				this.sdpOffer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.sdpOffer.Decode(buffer, false, lenHolder.mValue);
			}
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				// A known tag at this point means a field is out of order or repeated. Example:
				// content [2] then [1] decodes [2] as sdpOffer, leaves [1] pending, and this check
				// throws.
				if ((nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2)))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				// The context is known not to be expired, so the loop reads at least one component
				// and continues until the sequence content ends.
				do 
				{
					this.extElem1.DecodeComponent(buffer);
				}
				while (!context.Expired());
			}
			else
			{
				this.extElem1 = null;
			}
			
			// With indefinite length, the end-of-contents marker must be read so the buffer ends
			// up past this sequence. A definite length has no marker.
			if (explicitTagging && (seqLen == Com.Garlabex.Asn1.Runtime.Asn1Type.INDEFINITE_LENGTH))
			{
				this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Returns the number of bytes written, headers included. Each field's content is written
		/// before its tag and length, so the buffer fills back to front and the fields go in
		/// reverse order.
		/// </summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, encodedLen;
			
			//encode unknown extensions
			if (this.extElem1 != null)
			{
				// Written first so that the extensions end up last in the output, after sdpOffer.
				encodedLen = this.extElem1.Encode(buffer, false);
				totalLen += encodedLen;
			}
			if (this.sdpOffer != null)
			{
				encodedLen = this.sdpOffer.Encode(buffer, false);
				totalLen += encodedLen;
				// Header for primitive [2]. Example: a 5-byte string gives encodedLen 5, and a
				// one-byte tag plus a one-byte short length add 2, so totalLen grows by 7.
				totalLen += buffer.EncodeTagAndLength((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, encodedLen);
			}
			if (this.sdpAnswer != null)
			{
				encodedLen = this.sdpAnswer.Encode(buffer, false);
				totalLen += encodedLen;
				totalLen += buffer.EncodeTagAndLength((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1, encodedLen);
			}
			
			//  encode elementID
			encodedLen = this.elementID.Encode(buffer, true);
			// Explicit tagging made the string write its own UTF8String tag and length, so no
			// separate header is added. A null elementID throws on the line above.
			totalLen += encodedLen;
			if (explicitTagging)
			{
				// The SEQUENCE header covers the full sum. With explicitTagging false, the caller
				// writes its own tag using the returned length.
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			
			return totalLen;
		}
		
		/// <summary>
		/// Writes the name and an opening brace at _level, each non-null field one level deeper,
		/// then the closing brace. Null fields are skipped.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.elementID != null)
			{
				this.elementID.Print(_out, "elementID", _level + 1);
			}
			if (this.sdpAnswer != null)
			{
				this.sdpAnswer.Print(_out, "sdpAnswer", _level + 1);
			}
			if (this.sdpOffer != null)
			{
				this.sdpOffer.Print(_out, "sdpOffer", _level + 1);
			}
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	
	/// <summary>
	/// A SEQUENCE with one required INTEGER and six optional fields under context tags [1] to [6],
	/// plus extensions. Tags [3], [4] and [5] are constructed and hold nested list or config types.
	/// </summary>
	[ComVisible(false)]
	public class AsnMCUCreatePipelineArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// Required field, UNIVERSAL tag 2. Encode uses it with no null check.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer pipelineType;
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String elementtype;
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String sdpOffer;
		/// <summary>
		/// Sent under constructed tag [3]. Null means the field is absent.
		/// </summary>
		public BradaZa.AsnIceServerList iceServers;
		/// <summary>
		/// Sent under constructed tag [4]. Null means the field is absent.
		/// </summary>
		public BradaZa.AsnConfigCodecList codecs;
		/// <summary>
		/// Sent under constructed tag [5]. Null means the field is absent.
		/// </summary>
		public BradaZa.AsnConfigPorts ports;
		/// <summary>
		/// Optional INTEGER under primitive tag [6].
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer cryptoSuite;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		public AsnMCUCreatePipelineArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public AsnMCUCreatePipelineArgument(Com.Garlabex.Asn1.Runtime.Asn1Integer pipelineType_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String elementtype_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String sdpOffer_, BradaZa.AsnIceServerList iceServers_, BradaZa.AsnConfigCodecList codecs_, BradaZa.AsnConfigPorts ports_, Com.Garlabex.Asn1.Runtime.Asn1Integer cryptoSuite_)
		{
			this.pipelineType = pipelineType_;
			this.elementtype = elementtype_;
			this.sdpOffer = sdpOffer_;
			this.iceServers = iceServers_;
			this.codecs = codecs_;
			this.ports = ports_;
			this.cryptoSuite = cryptoSuite_;
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		/// <summary>
		/// Sets only the required field, so all six optional fields are omitted when encoding.
		/// </summary>
		public AsnMCUCreatePipelineArgument(Com.Garlabex.Asn1.Runtime.Asn1Integer pipelineType_)
		{
			this.pipelineType = pipelineType_;
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		/// <summary>
		/// Overload that wraps the long and string values in runtime objects. The three nested
		/// types are stored as given.
		/// </summary>
		public AsnMCUCreatePipelineArgument(long pipelineType_, string elementtype_, string sdpOffer_, BradaZa.AsnIceServerList iceServers_, BradaZa.AsnConfigCodecList codecs_, BradaZa.AsnConfigPorts ports_, long cryptoSuite_)
		{
			this.pipelineType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(pipelineType_);
			this.elementtype = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(elementtype_);
			this.sdpOffer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(sdpOffer_);
			this.iceServers = iceServers_;
			this.codecs = codecs_;
			this.ports = ports_;
			this.cryptoSuite = new Com.Garlabex.Asn1.Runtime.Asn1Integer(cryptoSuite_);
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public AsnMCUCreatePipelineArgument(long pipelineType_)
		{
			this.pipelineType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(pipelineType_);
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public void Init()
		{
			this.pipelineType = null;
			this.elementtype = null;
			this.sdpOffer = null;
			this.iceServers = null;
			this.codecs = null;
			this.ports = null;
			this.cryptoSuite = null;
			this.extElem1 = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqLen = explicitTagging?this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
			
			// Resets all eight fields before any matching, so optional fields absent from this
			// message read as null.
			this.Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, seqLen);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// UNIVERSAL primitive tag 2 is INTEGER, read here with its own tag as the required
			// first field.
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false))
			{
				this.pipelineType = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				this.pipelineType.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				//missing required element
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1, lenHolder, true))
			{
				this.elementtype = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.elementtype.Decode(buffer, false, lenHolder.mValue);
			}
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, true))
			{
				this.sdpOffer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.sdpOffer.Decode(buffer, false, lenHolder.mValue);
			}
			// The constructed form matches the structured nested type. The [3] header is consumed
			// here, and the list then decodes its content implicitly.
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 3, lenHolder, true))
			{
				this.iceServers = new AsnIceServerList();
				this.iceServers.Decode(buffer, false, lenHolder.mValue);
				
				// The implicit inner decode stops at the end of the content. With indefinite
				// length, the end-of-contents octets after [3] are read here; otherwise the next
				// tag match would see them.
				if (lenHolder.mValue == Com.Garlabex.Asn1.Runtime.Asn1Type.INDEFINITE_LENGTH)
				{
					this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
				}
			}
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 4, lenHolder, true))
			{
				this.codecs = new AsnConfigCodecList();
				this.codecs.Decode(buffer, false, lenHolder.mValue);
				
				// The same end-of-contents handling as for [3], applied to the codec list under
				// [4].
				if (lenHolder.mValue == Com.Garlabex.Asn1.Runtime.Asn1Type.INDEFINITE_LENGTH)
				{
					this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
				}
			}
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 5, lenHolder, true))
			{
				this.ports = new AsnConfigPorts();
				this.ports.Decode(buffer, false, lenHolder.mValue);
				
				// The same end-of-contents handling, applied to the ports structure under [5].
				if (lenHolder.mValue == Com.Garlabex.Asn1.Runtime.Asn1Type.INDEFINITE_LENGTH)
				{
					this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
				}
			}
			// Primitive [6]: decodes only the integer content, with the length from lenHolder.
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 6, lenHolder, true))
			{
				this.cryptoSuite = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				this.cryptoSuite.Decode(buffer, false, lenHolder.mValue);
			}
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				// All seven known tags are checked. Any of them appearing after the matched fields
				// is out of order or repeated, and throws.
				if ((nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 3) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 4) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 5) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 6)))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				// Every remaining component up to the end of the sequence is kept in the extension
				// holder.
				this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				do 
				{
					this.extElem1.DecodeComponent(buffer);
				}
				while (!context.Expired());
			}
			else
			{
				this.extElem1 = null;
			}
			
			if (explicitTagging && (seqLen == Com.Garlabex.Asn1.Runtime.Asn1Type.INDEFINITE_LENGTH))
			{
				this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Writes the optional fields from [6] down to [1], then the required INTEGER, because the
		/// buffer fills back to front. Each null optional field adds nothing to totalLen.
		/// </summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, encodedLen;
			
			//encode unknown extensions
			if (this.extElem1 != null)
			{
				encodedLen = this.extElem1.Encode(buffer, false);
				totalLen += encodedLen;
			}
			if (this.cryptoSuite != null)
			{
				encodedLen = this.cryptoSuite.Encode(buffer, false);
				totalLen += encodedLen;
				totalLen += buffer.EncodeTagAndLength((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 6, encodedLen);
			}
			if (this.ports != null)
			{
				encodedLen = this.ports.Encode(buffer, false);
				totalLen += encodedLen;
				// A constructed [5] header wraps the ports content, which was written without its
				// own SEQUENCE tag because explicitTagging was false.
				totalLen += buffer.EncodeTagAndLength((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 5, encodedLen);
			}
			if (this.codecs != null)
			{
				encodedLen = this.codecs.Encode(buffer, false);
				totalLen += encodedLen;
				totalLen += buffer.EncodeTagAndLength((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 4, encodedLen);
			}
			if (this.iceServers != null)
			{
				encodedLen = this.iceServers.Encode(buffer, false);
				totalLen += encodedLen;
				// The constructed [3] header makes the list decodable by the matching [3] branch
				// of Decode.
				totalLen += buffer.EncodeTagAndLength((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 3, encodedLen);
			}
			if (this.sdpOffer != null)
			{
				encodedLen = this.sdpOffer.Encode(buffer, false);
				totalLen += encodedLen;
				totalLen += buffer.EncodeTagAndLength((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, encodedLen);
			}
			if (this.elementtype != null)
			{
				encodedLen = this.elementtype.Encode(buffer, false);
				totalLen += encodedLen;
				totalLen += buffer.EncodeTagAndLength((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1, encodedLen);
			}
			
			//  encode pipelineType
			encodedLen = this.pipelineType.Encode(buffer, true);
			// The required INTEGER carries its own UNIVERSAL tag, so only its length is added. It
			// is written last, so it ends up first in the output.
			totalLen += encodedLen;
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			
			return totalLen;
		}
		
		/// <summary>
		/// Prints the non-null fields in declared order, one level deeper than the braces.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.pipelineType != null)
			{
				this.pipelineType.Print(_out, "pipelineType", _level + 1);
			}
			if (this.elementtype != null)
			{
				this.elementtype.Print(_out, "elementtype", _level + 1);
			}
			if (this.sdpOffer != null)
			{
				this.sdpOffer.Print(_out, "sdpOffer", _level + 1);
			}
			if (this.iceServers != null)
			{
				this.iceServers.Print(_out, "iceServers", _level + 1);
			}
			if (this.codecs != null)
			{
				this.codecs.Print(_out, "codecs", _level + 1);
			}
			if (this.ports != null)
			{
				this.ports.Print(_out, "ports", _level + 1);
			}
			if (this.cryptoSuite != null)
			{
				this.cryptoSuite.Print(_out, "cryptoSuite", _level + 1);
			}
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}


	/// <summary>
	/// A SEQUENCE with one required UTF8String and two optional strings under [1] and [2]. Here
	/// elementID is optional and context-tagged, while in the media element result above it is the
	/// required universal field.
	/// </summary>
	[ComVisible(false)]
	public class AsnMCUCreatePipelineResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// Required field. Encode uses it with no null check.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String pipelineID;
		/// <summary>
		/// Optional, under primitive context tag [1].
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String elementID;
		/// <summary>
		/// Optional, under primitive context tag [2].
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String sdpAnswer;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		public AsnMCUCreatePipelineResult()
		{
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public AsnMCUCreatePipelineResult(Com.Garlabex.Asn1.Runtime.Asn1UTF8String pipelineID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String elementID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String sdpAnswer_)
		{
			this.pipelineID = pipelineID_;
			this.elementID = elementID_;
			this.sdpAnswer = sdpAnswer_;
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		/// <summary>
		/// Only pipelineID is set. The other two stay null and are not encoded.
		/// </summary>
		public AsnMCUCreatePipelineResult(Com.Garlabex.Asn1.Runtime.Asn1UTF8String pipelineID_)
		{
			this.pipelineID = pipelineID_;
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		/// <summary>
		/// Overload that wraps all three plain strings in new UTF8String objects.
		/// </summary>
		public AsnMCUCreatePipelineResult(string pipelineID_, string elementID_, string sdpAnswer_)
		{
			this.pipelineID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(pipelineID_);
			this.elementID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(elementID_);
			this.sdpAnswer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(sdpAnswer_);
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public AsnMCUCreatePipelineResult(string pipelineID_)
		{
			this.pipelineID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(pipelineID_);
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public void Init()
		{
			this.pipelineID = null;
			this.elementID = null;
			this.sdpAnswer = null;
			this.extElem1 = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqLen = explicitTagging?this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
			
			// Clears earlier values before this message's fields are matched.
			this.Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, seqLen);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// The required first element must be a UTF8String with its own universal tag. Any
			// other first tag throws the missing-required error.
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false))
			{
				this.pipelineID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.pipelineID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				//missing required element
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Optional. If the next tag is not [1], elementID stays null and matching moves on to
			// [2].
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1, lenHolder, true))
			{
				this.elementID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.elementID.Decode(buffer, false, lenHolder.mValue);
			}
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, true))
			{
				this.sdpAnswer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.sdpAnswer.Decode(buffer, false, lenHolder.mValue);
			}
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				// A UTF8String, [1] or [2] seen after the matched fields means a field is out of
				// order or repeated, and this throws.
				if ((nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2)))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				do 
				{
					this.extElem1.DecodeComponent(buffer);
				}
				while (!context.Expired());
			}
			else
			{
				this.extElem1 = null;
			}
			
			// Reads the end-of-contents marker that closes an indefinite-length sequence that was
			// read with its own tag.
			if (explicitTagging && (seqLen == Com.Garlabex.Asn1.Runtime.Asn1Type.INDEFINITE_LENGTH))
			{
				this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Writes the extensions, then [2], then [1], then pipelineID, so the decoded order comes
		/// out reversed from the write order.
		/// </summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, encodedLen;
			
			//encode unknown extensions
			if (this.extElem1 != null)
			{
				encodedLen = this.extElem1.Encode(buffer, false);
				totalLen += encodedLen;
			}
			if (this.sdpAnswer != null)
			{
				encodedLen = this.sdpAnswer.Encode(buffer, false);
				totalLen += encodedLen;
				totalLen += buffer.EncodeTagAndLength((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, encodedLen);
			}
			if (this.elementID != null)
			{
				encodedLen = this.elementID.Encode(buffer, false);
				totalLen += encodedLen;
				totalLen += buffer.EncodeTagAndLength((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1, encodedLen);
			}
			
			//  encode pipelineID
			encodedLen = this.pipelineID.Encode(buffer, true);
			// pipelineID wrote its own tag and length through explicit encoding, so no header is
			// added for it here.
			totalLen += encodedLen;
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			
			return totalLen;
		}
		
		/// <summary>
		/// Prints the non-null fields in declared order.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.pipelineID != null)
			{
				this.pipelineID.Print(_out, "pipelineID", _level + 1);
			}
			if (this.elementID != null)
			{
				this.elementID.Print(_out, "elementID", _level + 1);
			}
			if (this.sdpAnswer != null)
			{
				this.sdpAnswer.Print(_out, "sdpAnswer", _level + 1);
			}
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	
	/// <summary>
	/// A SEQUENCE of four required fields with universal tags only, plus extensions. The two
	/// UTF8Strings can be told apart only by their position.
	/// </summary>
	[ComVisible(false)]
	public class AsnMCUElementGetStatsArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// First required UTF8String.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String pipelineID;
		/// <summary>
		/// Second required UTF8String. It has the same tag as pipelineID and follows it.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String elementID;
		/// <summary>
		/// Required BOOLEAN, UNIVERSAL tag 1.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean statsGet;
		/// <summary>
		/// Required INTEGER, UNIVERSAL tag 2.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer statsSetTimer;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		/// <summary>
		/// Leaves all four required fields null, so Encode throws until every one of them is set.
		/// </summary>
		public AsnMCUElementGetStatsArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public AsnMCUElementGetStatsArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String pipelineID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String elementID_, Com.Garlabex.Asn1.Runtime.Asn1Boolean statsGet_, Com.Garlabex.Asn1.Runtime.Asn1Integer statsSetTimer_)
		{
			this.pipelineID = pipelineID_;
			this.elementID = elementID_;
			this.statsGet = statsGet_;
			this.statsSetTimer = statsSetTimer_;
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		/// <summary>
		/// Overload that wraps the string, bool and long values in runtime objects, so all four
		/// required fields are set.
		/// </summary>
		public AsnMCUElementGetStatsArgument(string pipelineID_, string elementID_, bool statsGet_, long statsSetTimer_)
		{
			this.pipelineID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(pipelineID_);
			this.elementID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(elementID_);
			this.statsGet = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(statsGet_);
			this.statsSetTimer = new Com.Garlabex.Asn1.Runtime.Asn1Integer(statsSetTimer_);
			this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public void Init()
		{
			this.pipelineID = null;
			this.elementID = null;
			this.statsGet = null;
			this.statsSetTimer = null;
			this.extElem1 = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqLen = explicitTagging?this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
			
			// Resets all five fields, so each value seen after this decode comes from this
			// message.
			this.Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, seqLen);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false))
			{
				this.pipelineID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.pipelineID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				//missing required element
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Because all fields are required, a message missing elementID shows the BOOLEAN tag
			// here and throws the missing-required error.
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false))
			{
				this.elementID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.elementID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				//missing required element
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// UNIVERSAL primitive tag 1 is BOOLEAN.
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1, lenHolder, false))
			{
				this.statsGet = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				this.statsGet.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				//missing required element
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// UNIVERSAL primitive tag 2 is INTEGER, and it is the last known field.
			if (context.MatchElemTag((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false))
			{
				this.statsSetTimer = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				this.statsSetTimer.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				//missing required element
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				// Any further UTF8String, BOOLEAN or INTEGER after the four fields counts as out
				// of order and throws, so such a component never reaches the extension holder.
				if ((nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1) || nextTag.Equals((short) Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL, (short) Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2)))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				// Holds remaining components that have other tags, until the sequence content
				// ends.
				this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				do 
				{
					this.extElem1.DecodeComponent(buffer);
				}
				while (!context.Expired());
			}
			else
			{
				this.extElem1 = null;
			}
			
			if (explicitTagging && (seqLen == Com.Garlabex.Asn1.Runtime.Asn1Type.INDEFINITE_LENGTH))
			{
				this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Writes the extensions and then the four fields in reverse order. None of the fields has
		/// a null check, so all four must be set.
		/// </summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, encodedLen;
			
			//encode unknown extensions
			if (this.extElem1 != null)
			{
				encodedLen = this.extElem1.Encode(buffer, false);
				totalLen += encodedLen;
			}
			
			//  encode statsSetTimer
			encodedLen = this.statsSetTimer.Encode(buffer, true);
			// Each required field carries its own universal tag and length, so only encodedLen is
			// added. Example: an INTEGER of value 5 encodes as tag, length and one content byte,
			// adding 3.
			totalLen += encodedLen;
			//  encode statsGet
			encodedLen = this.statsGet.Encode(buffer, true);
			totalLen += encodedLen;
			//  encode elementID
			encodedLen = this.elementID.Encode(buffer, true);
			totalLen += encodedLen;
			//  encode pipelineID
			encodedLen = this.pipelineID.Encode(buffer, true);
			totalLen += encodedLen;
			if (explicitTagging)
			{
				// The SEQUENCE header is added only for explicit tagging and covers every byte
				// written above.
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			
			return totalLen;
		}
		
		/// <summary>
		/// Prints the non-null fields at _level + 1 between braces at _level.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.pipelineID != null)
			{
				this.pipelineID.Print(_out, "pipelineID", _level + 1);
			}
			if (this.elementID != null)
			{
				this.elementID.Print(_out, "elementID", _level + 1);
			}
			if (this.statsGet != null)
			{
				this.statsGet.Print(_out, "statsGet", _level + 1);
			}
			if (this.statsSetTimer != null)
			{
				this.statsSetTimer.Print(_out, "statsSetTimer", _level + 1);
			}
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
