/*
 * Defines the enumerated client capability values and their BER and text forms. Decode defers
 * entirely to the enumerated base type. Encode writes the bare value and then adds the type's tag
 * when explicit tagging is requested. ToString turns the number into its constant's name, and
 * Print writes that name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientCapabilityEnum : global::Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		/// <summary>
		/// The values run from 0 to 11 without gaps. Another number can still be passed to the
		/// value constructor, but ToString then shows UNDEFINED.
		/// </summary>
		public const System.Int32 bNothing = 0;
		public const System.Int32 bAudio = 1;
		public const System.Int32 bVideo = 2;
		public const System.Int32 bScreenShare = 3;
		public const System.Int32 bCalendarExchange = 4;
		public const System.Int32 bCalendarNotes = 5;
		public const System.Int32 bCameraControl = 6;
		public const System.Int32 bPublicChat = 7;
		public const System.Int32 bPublicCall = 8;
		public const System.Int32 bConferencing = 9;
		public const System.Int32 bAudioRemoteControlServer = 10;
		public const System.Int32 bAudioRemoteControlClient = 11;
		
		public AsnClientCapabilityEnum(): base()
		{
			 SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilityEnum(System.Int32 value_) : base(value_)
		{
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		} // Decode
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Content is written first and the inherited _TAG is added afterwards, because the
			// header needs the content length.
			int totalLen = base.Encode(buffer, false);
			
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
			}
			return totalLen;
		} // Encode
		
		public override string ToString()
		{
			string stringValue;
			// Matches exact values: 3 gives bScreenShare, while 12 or -1 fall to the default and
			// give UNDEFINED.
			switch (this.mValue)
			{
				case bNothing : 
					stringValue = "bNothing";
					break;
				
				case bAudio : 
					stringValue = "bAudio";
					break;
				
				case bVideo : 
					stringValue = "bVideo";
					break;
				
				case bScreenShare : 
					stringValue = "bScreenShare";
					break;
				
				case bCalendarExchange : 
					stringValue = "bCalendarExchange";
					break;
				
				case bCalendarNotes : 
					stringValue = "bCalendarNotes";
					break;
				
				case bCameraControl : 
					stringValue = "bCameraControl";
					break;
				
				case bPublicChat : 
					stringValue = "bPublicChat";
					break;
				
				case bPublicCall : 
					stringValue = "bPublicCall";
					break;
				
				case bConferencing : 
					stringValue = "bConferencing";
					break;
				
				case bAudioRemoteControlServer : 
					stringValue = "bAudioRemoteControlServer";
					break;
				
				case bAudioRemoteControlClient : 
					stringValue = "bAudioRemoteControlClient";
					break;
				
				default : 
					stringValue = "UNDEFINED";
					break;
				
			}
			return stringValue;
		}
		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			// Prints the name, not the number, for example name = bVideo for value 2. An
			// out-of-range value therefore shows only as UNDEFINED in the dump.
			_out.WriteLine(_varName + " = " + this.ToString());
		} // Print
	} // AsnClientCapabilityEnum
} // global::BradaZa
