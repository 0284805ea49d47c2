/*
 * Carries an SMS status notification as an extensible BER SEQUENCE of three required parts,
 * followed by any extension components. The parts are a UTF8 cross-reference string, an
 * AsnSMSStatus enumeration and a UTF8 error reason. Decode resets the fields through Init and
 * reads the three parts in fixed order, throwing when one is missing. Encode writes them
 * last-to-first into the backward-filled buffer, and Print emits an indented brace block of the
 * non-null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSMSStatusNotifyArgument : Asn1Type
	{
		public Asn1UTF8String u8sMonitorCrossRefID;
		public AsnSMSStatus status;
		public Asn1UTF8String u8sErrReason;
		public Asn1OpenExt extElem1;
		public AsnSMSStatusNotifyArgument () 
		{
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnSMSStatusNotifyArgument
		(
			Asn1UTF8String u8sMonitorCrossRefID_,
			AsnSMSStatus status_,
			Asn1UTF8String u8sErrReason_
		)
		{
			u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			status = status_;
			u8sErrReason = u8sErrReason_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
			/// <summary>
			/// Wraps plain values in runtime types; the int becomes an AsnSMSStatus, and a value
			/// outside its three constants prints as UNDEFINED.
			/// </summary>
			public AsnSMSStatusNotifyArgument
		(
			string u8sMonitorCrossRefID_,
			int status_,
			string u8sErrReason_
		)
		{
			u8sMonitorCrossRefID = new Asn1UTF8String (u8sMonitorCrossRefID_);
			status = new AsnSMSStatus (status_);
			u8sErrReason = new Asn1UTF8String (u8sErrReason_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		/// <summary>
		/// Run at the start of Decode so no value from an earlier decode survives on a reused
		/// instance.
		/// </summary>
		public void Init()
		{
			u8sMonitorCrossRefID = null;
			status = null;
			u8sErrReason = null;
			extElem1 = null;
		}

		public override void Decode
		(
			Asn1BerDecodeBuffer buffer, 
			bool        explicitTagging, 
			int         implicitLength
		)
		{
			// Explicit tagging consumes the SEQUENCE tag here; otherwise the caller supplies the
			// already-read length.
			int totalLength =  (explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength);

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

			if (context.MatchElemTag (0,0,12,lenHolder,false)){
				u8sMonitorCrossRefID = new Asn1UTF8String ();
				u8sMonitorCrossRefID.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} // end if - else
			// Tag 0,0,10 is the universal ENUMERATED tag, which AsnSMSStatus carries.
			if (context.MatchElemTag (0,0,10,lenHolder,false)){
				status = new AsnSMSStatus ();
				status.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} // end if - else
			// The error reason is required as well; its absence throws just like the other two
			// parts.
			if (context.MatchElemTag (0,0,12,lenHolder,false)){
				u8sErrReason = new Asn1UTF8String ();
				u8sErrReason.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} // end if - else
			if (!context.Expired()){
				Asn1Tag nextTag_ = buffer.PeekTag();
				// A further UTF8String or ENUMERATED tag means a known part is repeated or out of
				// order, so it is rejected; any other tag starts the extension, which absorbs
				// everything up to the end of the content.
				if (nextTag_.Equals(0,0,12) || nextTag_.Equals(0,0,10)) 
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
			// For an indefinite-length outer SEQUENCE, the closing end-of-contents marker must be
			// consumed here.
			if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		} 
		
		/// <summary>
		/// Parts are encoded in reverse order because the buffer grows backwards; all three must be
		/// non-null, since none is checked.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength_ = 0;
			if (extElem1 != null)
			{
				int encodedLength_ = extElem1.Encode(buffer, false);
				totalEncodedLength_ = totalEncodedLength_ + encodedLength_;
			}
			int encoded_length = u8sErrReason.Encode(buffer, true);
			totalEncodedLength_ = totalEncodedLength_ + encoded_length;
			encoded_length = status.Encode(buffer, true);
			totalEncodedLength_ = totalEncodedLength_ + encoded_length;
			encoded_length = u8sMonitorCrossRefID.Encode(buffer, true);
			totalEncodedLength_ = totalEncodedLength_ + encoded_length;

			if (explicitTagging)
			{
				// The SEQUENCE header length covers every byte encoded above, the extension
				// included.
				totalEncodedLength_ = totalEncodedLength_ + buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength_);
			}

			return totalEncodedLength_;
		}  
		
		/// <summary>
		/// Prints the name and an opening brace, each non-null part one level deeper, then the
		/// closing brace at the original level.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sMonitorCrossRefID != null)
			{
				u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
			}
			if (status != null)
			{
				status.Print(_out, "status", _level + 1);
			}
			if (u8sErrReason != null)
			{
				u8sErrReason.Print(_out, "u8sErrReason", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		} 
	} // End of class AsnSMSStatusNotifyArgument
} // End of namespace
