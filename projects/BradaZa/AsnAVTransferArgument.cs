/*
 * Holds an extensible ASN.1 SEQUENCE in public fields and converts it to and from BER. The
 * SEQUENCE contains three UTF8Strings, an INTEGER, two more UTF8Strings, an optional UTF8String
 * under the implicit context tag [0], and possibly unknown extensions. Decode demands the six
 * required components in order and accepts the tagged one only when its tag comes next. Everything
 * after that is kept in extElem1. Encode writes the components last to first into a back-filled
 * buffer and wraps the optional string in its [0] tag only when it is set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAVTransferArgument : Asn1Type
	{
		/// <summary>
		/// The first six fields are required, and Encode uses them without a null check;
		/// u8sTransferTargetID is optional and left out of the encoding when it is null.
		/// </summary>
		public Asn1UTF8String u8sCallID;
		public Asn1UTF8String endpointIDTo;
		public Asn1UTF8String endpointIDFrom;
		public Asn1Integer iTransferResult;
		public Asn1UTF8String u8sUriTransferTo;
		public Asn1UTF8String u8sUriTransferFrom;
		public Asn1UTF8String u8sTransferTargetID;
		/// <summary>
		/// Holds trailing components this type does not define, so they can be encoded again; it is
		/// null when none were decoded.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnAVTransferArgument() 
		{ 
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVTransferArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer iTransferResult_, Asn1UTF8String u8sUriTransferTo_, Asn1UTF8String u8sUriTransferFrom_, Asn1UTF8String u8sTransferTargetID_)
		{
			u8sCallID = u8sCallID_;
			endpointIDTo = endpointIDTo_;
			endpointIDFrom = endpointIDFrom_;
			iTransferResult = iTransferResult_;
			u8sUriTransferTo = u8sUriTransferTo_;
			u8sUriTransferFrom = u8sUriTransferFrom_;
			u8sTransferTargetID = u8sTransferTargetID_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		/// <summary>
		/// The six-argument forms leave u8sTransferTargetID null, so the encoded value omits the
		/// [0] element.
		/// </summary>
		public AsnAVTransferArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer iTransferResult_, Asn1UTF8String u8sUriTransferTo_, Asn1UTF8String u8sUriTransferFrom_)
		{
			u8sCallID = u8sCallID_;
			endpointIDTo = endpointIDTo_;
			endpointIDFrom = endpointIDFrom_;
			iTransferResult = iTransferResult_;
			u8sUriTransferTo = u8sUriTransferTo_;
			u8sUriTransferFrom = u8sUriTransferFrom_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVTransferArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, long iTransferResult_, string u8sUriTransferTo_, string u8sUriTransferFrom_, string u8sTransferTargetID_)
		{
			u8sCallID = new Asn1UTF8String(u8sCallID_);
			endpointIDTo = new Asn1UTF8String(endpointIDTo_);
			endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
			iTransferResult = new Asn1Integer(iTransferResult_);
			u8sUriTransferTo = new Asn1UTF8String(u8sUriTransferTo_);
			u8sUriTransferFrom = new Asn1UTF8String(u8sUriTransferFrom_);
			u8sTransferTargetID = new Asn1UTF8String(u8sTransferTargetID_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVTransferArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, long iTransferResult_, string u8sUriTransferTo_, string u8sUriTransferFrom_)
		{
			u8sCallID = new Asn1UTF8String(u8sCallID_);
			endpointIDTo = new Asn1UTF8String(endpointIDTo_);
			endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
			iTransferResult = new Asn1Integer(iTransferResult_);
			u8sUriTransferTo = new Asn1UTF8String(u8sUriTransferTo_);
			u8sUriTransferFrom = new Asn1UTF8String(u8sUriTransferFrom_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		/// <summary>
		/// Clears every field, including the optional one, so that a reused instance does not keep
		/// an old target ID or old extensions after the next Decode.
		/// </summary>
		public void Init()
		{
			u8sCallID = null;
			endpointIDTo = null;
			endpointIDFrom = null;
			iTransferResult = null;
			u8sUriTransferTo = null;
			u8sUriTransferFrom = null;
			u8sTransferTargetID = null;
			extElem1 = null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// bufferEnd is the length of an explicit SEQUENCE, Asn1Type.Indefinite, or the length
			// the caller already read along with the tag.
			int bufferEnd = (explicitTagging)?(MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferEnd);
			IntHolder lenHolder = new IntHolder();

			// Tag 12 is UTF8String; the first three strings share it and are assigned purely by
			// position, so reordering these blocks changes which field receives which value.
			bool typFlags = context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false);

			if (typFlags)
			{
				u8sCallID = new Asn1UTF8String();
				u8sCallID.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			typFlags = context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false);

			if (typFlags)
			{
				endpointIDTo = new Asn1UTF8String();
				endpointIDTo.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			typFlags = context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false);

			if (typFlags)
			{
				endpointIDFrom = new Asn1UTF8String();
				endpointIDFrom.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Tag 2, INTEGER, carries the transfer result and sits between the two groups of
			// strings.
			typFlags = context.MatchElemTag((short) 0, (short) 0, 2, lenHolder, false);

			if (typFlags)
			{
				iTransferResult = new Asn1Integer();
				iTransferResult.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// These two strings also share tag 12, so they are told apart only by following the
			// integer in this order.
			typFlags = context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false);

			if (typFlags)
			{
				u8sUriTransferTo = new Asn1UTF8String();
				u8sUriTransferTo.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			typFlags = context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false);

			if (typFlags)
			{
				u8sUriTransferFrom = new Asn1UTF8String();
				u8sUriTransferFrom.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Context-specific class (128) with tag 0 marks the optional element; when it is
			// absent the field stays null from Init and no exception is raised.
			typFlags = context.MatchElemTag((short) 128, (short) 0, 0, lenHolder, true);

			if (typFlags)
			{
				u8sTransferTargetID = new Asn1UTF8String();
				// explicitTagging is false because [0] replaces the UTF8String tag, so the content
				// is read directly, using the length MatchElemTag placed in lenHolder.
				u8sTransferTargetID.Decode(buffer, false, lenHolder.mValue);
			}
			
			// A leftover UTF8String, INTEGER or [0] tag belongs to the root and means a component
			// is repeated or misplaced, for example a second [0] after the first, so
			// Asn1SeqOrderException is thrown.
			if (!context.Expired()) 
			{
				Asn1Tag tag = buffer.PeekTag();
				
				if (tag.Equals((short) 0, (short) 0, 12) || 
					tag.Equals((short) 0, (short) 0, 2) || 
					tag.Equals((short) 128, (short) 0, 0)) 
				{
					throw new Asn1SeqOrderException();
				}
		
				// Every remaining element, whatever its tag, is collected until the sequence is
				// exhausted.
				extElem1 = new Asn1OpenExt();
				
				while (!context.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else 
			{
				extElem1 = null;
			}
			
			
			// An explicit, indefinite-length sequence ends with an end-of-contents marker that
			// must be consumed here.
			if (explicitTagging && bufferEnd == Asn1Type.Indefinite)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

        
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int encodedLength = 0;
			int len;

			// Extensions are written first because the buffer fills backward and they belong after
			// every root component.
			if (extElem1 != null) 
			{
				len = extElem1.Encode(buffer, false);
				encodedLength += len;
			}

			// The string is encoded bare and then prefixed with [0] and its length; for example, a
			// 5-byte value gains a 2-byte header, giving 7 bytes in all.
			if (u8sTransferTargetID != null) 
			{
				len = u8sTransferTargetID.Encode(buffer, false);
				encodedLength += len;
				encodedLength += buffer.EncodeTagAndLength((short) 128, (short) 0, 0, len);
			}

			// The required strings keep their universal UTF8String tag, so explicitTagging is true
			// for each.
			len = u8sUriTransferFrom.Encode(buffer, true);
			encodedLength += len;
	
			len = u8sUriTransferTo.Encode(buffer, true);
			encodedLength += len;
	
			len = iTransferResult.Encode(buffer, true);
			encodedLength += len;
	
			len = endpointIDFrom.Encode(buffer, true);
			encodedLength += len;
	
			len = endpointIDTo.Encode(buffer, true);
			encodedLength += len;
	
			len = u8sCallID.Encode(buffer, true);
			encodedLength += len;
	
			// The SEQUENCE header's length covers everything written above, including the optional
			// element and extensions when present.
			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
		
			return encodedLength;
		}

        
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Null fields are skipped, so the optional target ID and extensions print only when
			// they are present.
			if (u8sCallID != null)
				u8sCallID.Print(_out, "u8sCallID", _level+1);
			if (endpointIDTo != null)
				endpointIDTo.Print(_out, "endpointIDTo", _level+1);
			if (endpointIDFrom != null)
				endpointIDFrom.Print(_out, "endpointIDFrom", _level+1);
			if (iTransferResult != null)
				iTransferResult.Print(_out, "iTransferResult", _level+1);
			if (u8sUriTransferTo != null)
				u8sUriTransferTo.Print(_out, "u8sUriTransferTo", _level+1);
			if (u8sUriTransferFrom != null)
				u8sUriTransferFrom.Print(_out, "u8sUriTransferFrom", _level+1);
			if (u8sTransferTargetID != null)
				u8sTransferTargetID.Print(_out, "u8sTransferTargetID", _level+1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
