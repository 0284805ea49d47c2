/*
 * Holds one SMS record as an extensible BER SEQUENCE and converts it to and from BER. The record
 * has four required UTF8 strings, a required integer, an optional [0]-tagged contact and any
 * trailing extension components. Decode clears the fields with Init, then reads the components
 * strictly in declaration order inside a length-bounded context. Encode writes them in reverse
 * order because the encode buffer is filled from the end backwards. Print writes an indented,
 * brace-enclosed dump of whichever fields are non-null.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSMSMessage : Asn1Type
	{
		public Asn1UTF8String u8sRefId;
		public Asn1UTF8String u8sSenderNumberSC;
		public Asn1UTF8String u8sReceiverNumberSC;
		public Asn1UTF8String u8sMessage;
		public Asn1Integer iContentIsPrivate;
		/// <summary>
		/// Optional: stays null when absent on decode, and Encode omits it entirely when null.
		/// </summary>
		public AsnNetDatabaseContact contactReceiver;
		/// <summary>
		/// Receives every component found after the known ones; null when there are none, and when
		/// set Encode writes it first so it ends up last in the output.
		/// </summary>
		public Asn1OpenExt extElem1;
		/// <summary>
		/// Leaves every field null; the required fields must be assigned before Encode, which calls
		/// them without null checks.
		/// </summary>
		public AsnSMSMessage () 
		{
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnSMSMessage
		(
			Asn1UTF8String u8sRefId_,
			Asn1UTF8String u8sSenderNumberSC_,
			Asn1UTF8String u8sReceiverNumberSC_,
			Asn1UTF8String u8sMessage_,
			Asn1Integer iContentIsPrivate_,
			AsnNetDatabaseContact contactReceiver_
		)
		{
			u8sRefId = u8sRefId_;
			u8sSenderNumberSC = u8sSenderNumberSC_;
			u8sReceiverNumberSC = u8sReceiverNumberSC_;
			u8sMessage = u8sMessage_;
			iContentIsPrivate = iContentIsPrivate_;
			contactReceiver = contactReceiver_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Leaves contactReceiver null, so the encoded record carries no [0] component.
		/// </summary>
		public AsnSMSMessage
		(
			Asn1UTF8String u8sRefId_,
			Asn1UTF8String u8sSenderNumberSC_,
			Asn1UTF8String u8sReceiverNumberSC_,
			Asn1UTF8String u8sMessage_,
			Asn1Integer iContentIsPrivate_
		)
		{
			u8sRefId = u8sRefId_;
			u8sSenderNumberSC = u8sSenderNumberSC_;
			u8sReceiverNumberSC = u8sReceiverNumberSC_;
			u8sMessage = u8sMessage_;
			iContentIsPrivate = iContentIsPrivate_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
			/// <summary>
			/// Wraps plain values in the runtime ASN.1 types; the long becomes an Asn1Integer.
			/// </summary>
			public AsnSMSMessage
		(
			string u8sRefId_,
			string u8sSenderNumberSC_,
			string u8sReceiverNumberSC_,
			string u8sMessage_,
			long iContentIsPrivate_, 
			AsnNetDatabaseContact contactReceiver_
		)
		{
			u8sRefId = new Asn1UTF8String (u8sRefId_);
			u8sSenderNumberSC = new Asn1UTF8String (u8sSenderNumberSC_);
			u8sReceiverNumberSC = new Asn1UTF8String (u8sReceiverNumberSC_);
			u8sMessage = new Asn1UTF8String (u8sMessage_);
			iContentIsPrivate = new Asn1Integer (iContentIsPrivate_);
			contactReceiver = contactReceiver_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnSMSMessage
		(
			string u8sRefId_,
			string u8sSenderNumberSC_,
			string u8sReceiverNumberSC_,
			string u8sMessage_,
			long iContentIsPrivate_
		)
		{
			u8sRefId = new Asn1UTF8String (u8sRefId_);
			u8sSenderNumberSC = new Asn1UTF8String (u8sSenderNumberSC_);
			u8sReceiverNumberSC = new Asn1UTF8String (u8sReceiverNumberSC_);
			u8sMessage = new Asn1UTF8String (u8sMessage_);
			iContentIsPrivate = new Asn1Integer (iContentIsPrivate_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		/// <summary>
		/// Called at the start of Decode so a reused instance keeps nothing from an earlier decode;
		/// an absent contact or extension therefore ends up null rather than stale.
		/// </summary>
		public void Init()
		{
			u8sRefId = null;
			u8sSenderNumberSC = null;
			u8sReceiverNumberSC = null;
			u8sMessage = null;
			iContentIsPrivate = null;
			contactReceiver = null;
			extElem1 = null;
		}

		public override void Decode
		(
			Asn1BerDecodeBuffer buffer, 
			bool        explicitTagging, 
			int         implicitLength
		)
		{
			// With explicit tagging the outer SEQUENCE tag is consumed here and its length
			// (possibly the indefinite-length marker) returned; otherwise the caller has already
			// read the tag and passes the length in.
			int totalLength =  (explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength);

			Init();

			// The context bounds component reads to totalLength, so Expired reports when the
			// SEQUENCE content is used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

			// Tag 0,0,12 is the universal UTF8String tag; the four strings must appear in this
			// exact order, and a missing or misplaced one throws Asn1MissingRequiredException.
			if (context.MatchElemTag (0,0,12,lenHolder,false)){
				u8sRefId = new Asn1UTF8String ();
				u8sRefId.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} // end if - else
			if (context.MatchElemTag (0,0,12,lenHolder,false)){
				u8sSenderNumberSC = new Asn1UTF8String ();
				u8sSenderNumberSC.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} // end if - else
			if (context.MatchElemTag (0,0,12,lenHolder,false)){
				u8sReceiverNumberSC = new Asn1UTF8String ();
				u8sReceiverNumberSC.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} // end if - else
			if (context.MatchElemTag (0,0,12,lenHolder,false)){
				u8sMessage = new Asn1UTF8String ();
				u8sMessage.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} // end if - else
			// Tag 0,0,2 is the universal INTEGER tag.
			if (context.MatchElemTag (0,0,2,lenHolder,false)){
				iContentIsPrivate = new Asn1Integer ();
				iContentIsPrivate.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} // end if - else
			// The contact is wrapped in a context-specific constructed [0] tag that replaces its
			// own SEQUENCE tag, so it is decoded with explicitTagging false and the length taken
			// from the [0] header.
			if(context.MatchElemTag(128, 32, (int)0, lenHolder, true)) 
			{
				contactReceiver = new AsnNetDatabaseContact();
				contactReceiver.Decode(buffer, false, lenHolder.mValue);
				// With indefinite length the [0] wrapper ends in an end-of-contents marker that
				// the implicit decode does not consume, so it is matched here.
				if(lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH)
				{
					MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
				}
			}
			// Anything left in the content is either an extension or a known component in the
			// wrong place.
			if (!context.Expired()){
				Asn1Tag nextTag_ = buffer.PeekTag();
				// A remaining UTF8String, INTEGER or [0] tag means a known component arrived out
				// of order or repeated, which is rejected instead of being taken as an extension.
				if (nextTag_.Equals(0,0,12) || nextTag_.Equals(0,0,2) || nextTag_.Equals(128, 32, (int)0)) 
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			} else {
				extElem1 = null;
			}
			// An indefinite-length outer SEQUENCE ends with its own end-of-contents marker, which
			// must be consumed so the next read starts after this record.
			if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		} 
		
		/// <summary>
		/// Components go in last-to-first so they read first-to-last in the output; the return
		/// value counts every byte written, header included.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength_ = 0;
			if (extElem1 != null)
			{
				int encodedLength_ = extElem1.Encode(buffer, false);
				totalEncodedLength_ = totalEncodedLength_ + encodedLength_;
			}
			// The [0] header is written after the contact's content so it lands in front of it,
			// and its length covers only the contact's bytes.
			if(contactReceiver != null) 
			{
				int encodedLength = contactReceiver.Encode(buffer, false);
				totalEncodedLength_ = totalEncodedLength_ + encodedLength;
				totalEncodedLength_ = totalEncodedLength_ + buffer.EncodeTagAndLength(128, 32, (int)0, encodedLength);
			}
			int encoded_length = iContentIsPrivate.Encode(buffer, true);
			totalEncodedLength_ = totalEncodedLength_ + encoded_length;
			encoded_length = u8sMessage.Encode(buffer, true);
			totalEncodedLength_ = totalEncodedLength_ + encoded_length;
			encoded_length = u8sReceiverNumberSC.Encode(buffer, true);
			totalEncodedLength_ = totalEncodedLength_ + encoded_length;
			encoded_length = u8sSenderNumberSC.Encode(buffer, true);
			totalEncodedLength_ = totalEncodedLength_ + encoded_length;
			encoded_length = u8sRefId.Encode(buffer, true);
			totalEncodedLength_ = totalEncodedLength_ + encoded_length;

			// The SEQUENCE header wraps everything above; for example, 40 content bytes get a
			// one-byte tag and a one-byte short-form length, returning 42.
			if (explicitTagging)
			{
				totalEncodedLength_ = totalEncodedLength_ + buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength_);
			}

			return totalEncodedLength_;
		}  
		
		/// <summary>
		/// Writes the name and an opening brace at _level, each non-null field one level deeper,
		/// then the closing brace; null fields are skipped without any marker.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sRefId != null)
			{
				u8sRefId.Print(_out, "u8sRefId", _level + 1);
			}
			if (u8sSenderNumberSC != null)
			{
				u8sSenderNumberSC.Print(_out, "u8sSenderNumberSC", _level + 1);
			}
			if (u8sReceiverNumberSC != null)
			{
				u8sReceiverNumberSC.Print(_out, "u8sReceiverNumberSC", _level + 1);
			}
			if (u8sMessage != null)
			{
				u8sMessage.Print(_out, "u8sMessage", _level + 1);
			}
			if (iContentIsPrivate != null)
			{
				iContentIsPrivate.Print(_out, "iContentIsPrivate", _level + 1);
			}
			if (contactReceiver != null)
			{
				contactReceiver.Print(_out, "contactReceiver", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		} 
	} // End of class AsnSMSMessage
} // End of namespace
