/*
 * Holds three required ASN.1 INTEGER values and any unknown trailing elements, and converts them
 * to and from BER. Decode reads the three integers in a fixed order and throws if any is missing,
 * then gathers whatever is left inside the sequence into extElem1. Encode writes the same parts in
 * reverse order and, when explicit tagging is requested, wraps them in a SEQUENCE header. Print
 * writes the non-null parts as an indented tree. The four public fields are the state these
 * methods share, and Encode needs all three integers to be set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtTapiProblemSettings:Asn1Type
	{
		public AsnMgmtTapiProblemSettings()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtTapiProblemSettings(Asn1Integer iReinitAutorestart_, Asn1Integer iLineOpenFailedAction_, Asn1Integer iLineOpenDelayTime_)
		{
			iReinitAutorestart = iReinitAutorestart_;
			iLineOpenFailedAction = iLineOpenFailedAction_;
			iLineOpenDelayTime = iLineOpenDelayTime_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtTapiProblemSettings(long iReinitAutorestart_, long iLineOpenFailedAction_, long iLineOpenDelayTime_)
		{
			iReinitAutorestart = new Asn1Integer(iReinitAutorestart_);
			iLineOpenFailedAction = new Asn1Integer(iLineOpenFailedAction_);
			iLineOpenDelayTime = new Asn1Integer(iLineOpenDelayTime_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		
		/// <summary>
		/// Clears every field so that a decode into a reused instance cannot keep values from an
		/// earlier message.
		/// </summary>
		public void  Init()
		{
			this.iReinitAutorestart = null;
			this.iLineOpenFailedAction = null;
			this.iLineOpenDelayTime = null;
			this.extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			
			// With explicit tagging the SEQUENCE tag is matched here and its length returned;
			// otherwise the caller has already consumed the tag and passes the length in.
			int len = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength; 
			
			 
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// Class 0x00, form 0x00 and number 0x02 make up the universal primitive INTEGER tag;
			// all three root fields share it, so only their order tells them apart.
			if (context.MatchElemTag(0x00, 0x00, 0x02, lenHolder, false))
			{
				iReinitAutorestart = new Asn1Integer();
				iReinitAutorestart.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0x00, 0x00, 0x02, lenHolder, false))
			{
				iLineOpenFailedAction = new Asn1Integer();
				iLineOpenFailedAction.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0x00, 0x00, 0x02, lenHolder, false))
			{
				iLineOpenDelayTime = new Asn1Integer();
				iLineOpenDelayTime.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Bytes left after the root fields are extension data, but an element that still
			// carries the INTEGER tag would be a fourth integer, so it is reported as an ordering
			// error.
			if (!context.Expired())
			{
                var tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (true)
				{
					// The first component is decoded before the length check, so extElem1 holds
					// one or more elements once it is created.
					extElem1.DecodeComponent(buffer);
					if (context.Expired())
					{
						break;
					}
					continue;
				}
			}
			else
			{
				extElem1 = null;
			}
			// A length of -9999 ends with an end-of-contents tag, which is consumed here so the
			// buffer moves past this sequence.
			if (explicitTagging && (len == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			
			 
			// Parts are written in the reverse of their decode order, extension first and then the
			// integers from last to first, and their summed lengths become the SEQUENCE content
			// length.
			int totalLength = 0;
			int encodeLength;
			if (extElem1 != null)
			{
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}
			// There is no null check on the three integers, so they must be set before encoding.
			encodeLength = iLineOpenDelayTime.Encode(buffer, true);
			totalLength += encodeLength;
			encodeLength = iLineOpenFailedAction.Encode(buffer, true);
			totalLength += encodeLength;
			encodeLength = iReinitAutorestart.Encode(buffer, true);
			totalLength += encodeLength;
			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.iReinitAutorestart != null)
			{
				iReinitAutorestart.Print(_out, "iReinitAutorestart", _level + 1);
			}
			if (this.iLineOpenFailedAction != null)
			{
				iLineOpenFailedAction.Print(_out, "iLineOpenFailedAction", _level + 1);
			}
			if (this.iLineOpenDelayTime != null)
			{
				iLineOpenDelayTime.Print(_out, "iLineOpenDelayTime", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
		public Asn1Integer iReinitAutorestart;
		public Asn1Integer iLineOpenFailedAction;
		public Asn1Integer iLineOpenDelayTime;
		public Asn1OpenExt extElem1;
	}
}
