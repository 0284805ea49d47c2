/*
 * Holds six required yes/no capability flags and converts them to and from a BER SEQUENCE. Decode
 * clears the fields, then reads the six booleans in a fixed order and throws if one is missing.
 * Encode writes them in reverse so they land in that same order. Print shows the fields that are
 * set, inside braces.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	public class AsnContactCapabilities : Asn1Type
	{
		public Asn1Boolean bAudio;
		public Asn1Boolean bVideo;
		public Asn1Boolean bScreenShare;
		public Asn1Boolean bExchangeCalendar;
		public Asn1Boolean bNotesCalendar;
		public Asn1Boolean bCamControl;
		
		/// <summary>
		/// Leaves all six fields null, so a constructor or Decode must set them before Encode is
		/// called.
		/// </summary>
		public AsnContactCapabilities () {
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
			
		public AsnContactCapabilities(Asn1Boolean bAudio_, Asn1Boolean bVideo_, Asn1Boolean bScreenShare_, Asn1Boolean bExchangeCalendar_, Asn1Boolean bNotesCalendar_, Asn1Boolean bCamControl_) {
			bAudio = bAudio_;
			bVideo = bVideo_;
			bScreenShare = bScreenShare_;
			bExchangeCalendar = bExchangeCalendar_;
			bNotesCalendar = bNotesCalendar_;
			bCamControl = bCamControl_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
			
		/// <summary>
		/// Wraps each plain value in a new Asn1Boolean, so callers need not build the wrappers.
		/// </summary>
		public AsnContactCapabilities(Boolean bAudio_, Boolean bVideo_, Boolean bScreenShare_, Boolean bExchangeCalendar_, Boolean bNotesCalendar_, Boolean bCamControl_) {
			bAudio = new Asn1Boolean (bAudio_);
			bVideo = new Asn1Boolean (bVideo_);
			bScreenShare = new Asn1Boolean (bScreenShare_);
			bExchangeCalendar = new Asn1Boolean (bExchangeCalendar_);
			bNotesCalendar = new Asn1Boolean (bNotesCalendar_);
			bCamControl = new Asn1Boolean (bCamControl_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
			
		/// <summary>
		/// Decode calls this first so that no value from an earlier decode survives; if decoding
		/// then fails part-way, the fields read so far stay set and the rest stay null.
		/// </summary>
		public void Init() {
			bAudio = null;
			bVideo = null;
			bScreenShare = null;
			bExchangeCalendar = null;
			bNotesCalendar = null;
			bCamControl = null;
		}
		
		override public void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
				int implicitLength) {
			int len = explicitTagging ? MatchTag(buffer,
					Asn1Tag.SEQUENCE) : implicitLength;  
			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();

			// All six fields match the same element tag, so only their position on the wire tells
			// them apart; a missing element, or one with another tag, raises
			// Asn1MissingRequiredException and ends the decode.
			if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
				bAudio = new Asn1Boolean ();
				bAudio.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
				bVideo = new Asn1Boolean ();
				bVideo.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
				bScreenShare = new Asn1Boolean ();
				bScreenShare.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
				bExchangeCalendar = new Asn1Boolean ();
				bExchangeCalendar.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
				bNotesCalendar = new Asn1Boolean ();
				bNotesCalendar.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
				bCamControl = new Asn1Boolean ();
				bCamControl.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (explicitTagging && len == -9999) { 
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
				
		override public int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			int len = 0;
			int encodedLength;

			// bCamControl goes first because the buffer fills back to front, which leaves bAudio
			// first, as Decode expects; a null field throws NullReferenceException here.
			encodedLength = bCamControl.Encode (buffer, true);
			len += encodedLength;
			encodedLength = bNotesCalendar.Encode (buffer, true);
			len += encodedLength;
			encodedLength = bExchangeCalendar.Encode (buffer, true);
			len += encodedLength;
			encodedLength = bScreenShare.Encode (buffer, true);
			len += encodedLength;
			encodedLength = bVideo.Encode (buffer, true);
			len += encodedLength;
			encodedLength = bAudio.Encode (buffer, true);
			len += encodedLength;

			// Example: six booleans of three bytes each give len 18, and the SEQUENCE header adds
			// two more bytes, so 20 is returned.
			if (explicitTagging) {
				len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, len);
			}
			
			return len;
		}
		
		/// <summary>
		/// Prints the flags one level deeper than the braces and skips null fields, so a partly
		/// filled object still prints.
		/// </summary>
		override public void Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (bAudio != null) bAudio.Print (_out, "bAudio", _level + 1);
			if (bVideo != null) bVideo.Print (_out, "bVideo", _level + 1);
			if (bScreenShare != null) bScreenShare.Print (_out, "bScreenShare", _level + 1);
			if (bExchangeCalendar != null) bExchangeCalendar.Print (_out, "bExchangeCalendar", _level + 1);
			if (bNotesCalendar != null) bNotesCalendar.Print (_out, "bNotesCalendar", _level + 1);
			if (bCamControl != null) bCamControl.Print (_out, "bCamControl", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
