/*
 * Holds six BOOLEAN flags as one ASN.1 SEQUENCE and converts it to and from BER. Decode clears the
 * fields through Init and then reads the flags in a fixed order, from bAudio to bCamControl,
 * stopping at the first one that is missing. Encode writes the same flags last to first and then,
 * when asked, adds the SEQUENCE tag and length in front. Print writes an indented listing of the
 * non-null flags. Each constructor passes the same key to SetKey.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.IO;
	
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactCapabilities : Asn1Type
	{
		
		/// <summary>
		/// All six flags are required: Decode throws when one is absent, and Encode calls each
		/// without a null check, so all must be set before encoding.
		/// </summary>
		public Asn1Boolean bAudio;

		public Asn1Boolean bVideo;

		public Asn1Boolean bScreenShare;

		public Asn1Boolean bExchangeCalendar;

		public Asn1Boolean bNotesCalendar;

		public Asn1Boolean bCamControl;
		
		public AsnContactCapabilities()
		{
			this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		
		/// <summary>
		/// Stores the given wrappers as they are, without checks, so a null passed here stays null.
		/// </summary>
		public AsnContactCapabilities(Asn1Boolean bAudio_, Asn1Boolean bVideo_, Asn1Boolean bScreenShare_, Asn1Boolean bExchangeCalendar_, Asn1Boolean bNotesCalendar_, Asn1Boolean bCamControl_)
		{
			this.bAudio = bAudio_;
			this.bVideo = bVideo_;
			this.bScreenShare = bScreenShare_;
			this.bExchangeCalendar = bExchangeCalendar_;
			this.bNotesCalendar = bNotesCalendar_;
			this.bCamControl = bCamControl_;
			this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		
		/// <summary>
		/// Wraps each bool in a new Asn1Boolean, so an object built this way can be encoded at
		/// once.
		/// </summary>
		public AsnContactCapabilities(bool bAudio_, bool bVideo_, bool bScreenShare_, bool bExchangeCalendar_, bool bNotesCalendar_, bool bCamControl_)
		{
			this.bAudio = new Asn1Boolean(bAudio_);
			this.bVideo = new Asn1Boolean(bVideo_);
			this.bScreenShare = new Asn1Boolean(bScreenShare_);
			this.bExchangeCalendar = new Asn1Boolean(bExchangeCalendar_);
			this.bNotesCalendar = new Asn1Boolean(bNotesCalendar_);
			this.bCamControl = new Asn1Boolean(bCamControl_);
			this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		
		/// <summary>
		/// Decode calls this first, so no value from an earlier decode survives; if decoding throws
		/// partway, the flags not yet reached stay null.
		/// </summary>
		public void  Init()
		{
			this.bAudio = null;
			this.bVideo = null;
			this.bScreenShare = null;
			this.bExchangeCalendar = null;
			this.bNotesCalendar = null;
			this.bCamControl = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total_len = 0;
			// With explicit tagging, the outer SEQUENCE tag is read here and its length is taken
			// from it; otherwise the caller supplies the length. That length may be the
			// indefinite-length marker, which is handled at the end.
			total_len = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			this.Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
			IntHolder elemLen = new IntHolder();
			bool result_Renamed;
			
			// Class 0, form 0 and number 1 make up the universal primitive BOOLEAN tag. Every flag
			// carries this same tag, so the flags are told apart only by position, and these six
			// blocks must stay in the reverse order of Encode.
			result_Renamed = context.MatchElemTag(0, 0, 1, elemLen, false);
			if (result_Renamed == true)
			{
				this.bAudio = new Asn1Boolean();
				this.bAudio.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-capabilities:bAudio required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 0, 1, elemLen, false);
			if (result_Renamed == true)
			{
				this.bVideo = new Asn1Boolean();
				this.bVideo.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-capabilities:bVideo required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 0, 1, elemLen, false);
			if (result_Renamed == true)
			{
				this.bScreenShare = new Asn1Boolean();
				this.bScreenShare.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-capabilities:bScreenShare required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 0, 1, elemLen, false);
			if (result_Renamed == true)
			{
				this.bExchangeCalendar = new Asn1Boolean();
				this.bExchangeCalendar.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-capabilities:bExchangeCalendar required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 0, 1, elemLen, false);
			if (result_Renamed == true)
			{
				this.bNotesCalendar = new Asn1Boolean();
				this.bNotesCalendar.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-capabilities:bNotesCalendar required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 0, 1, elemLen, false);
			if (result_Renamed == true)
			{
				this.bCamControl = new Asn1Boolean();
				this.bCamControl.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-capabilities:bCamControl required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// An indefinite-length SEQUENCE ends with an end-of-contents marker instead of a byte
			// count, so the marker must be consumed here.
			if (explicitTagging == true && total_len == Asn1Type.INDEFINITE_LENGTH)
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_len = 0;
			int enc_len = 0;
			
			// The tag and length are written after the content, so each write lands in front of
			// the one before it. For that reason bCamControl is written first and the finished
			// bytes read bAudio first. The summed sizes give the content length.
			enc_len = this.bCamControl.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.bNotesCalendar.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.bExchangeCalendar.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.bScreenShare.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.bVideo.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.bAudio.Encode(buffer, true);
			total_len += enc_len;
			
			if (explicitTagging)
			{
				total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
			}
			
			return total_len;
		}
		
		/// <summary>
		/// Prints the name and an opening brace, each non-null flag one level deeper, then a
		/// closing brace; null flags are skipped.
		/// </summary>
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (this.bAudio != null)
			{
				bAudio.Print(_out, "bAudio", _level + 1);
			}
			if (this.bVideo != null)
			{
				bVideo.Print(_out, "bVideo", _level + 1);
			}
			if (this.bScreenShare != null)
			{
				bScreenShare.Print(_out, "bScreenShare", _level + 1);
			}
			if (this.bExchangeCalendar != null)
			{
				bExchangeCalendar.Print(_out, "bExchangeCalendar", _level + 1);
			}
			if (this.bNotesCalendar != null)
			{
				bNotesCalendar.Print(_out, "bNotesCalendar", _level + 1);
			}
			if (this.bCamControl != null)
			{
				bCamControl.Print(_out, "bCamControl", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
