/*
 * Holds a subscription result as one BER SEQUENCE: a required INTEGER result code, an optional
 * nested SEQUENCE of parameters and any extension components. Decode requires the integer and
 * takes the nested sequence only when the next tag is a constructed SEQUENCE. Whatever remains is
 * collected as extensions. Encode writes the present parts in reverse behind the SEQUENCE tag.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnJournalSubscribeEventsResult : Asn1Type
	{
		
		
		public Asn1Integer iResult;
		
		
		public AsnOptionalParameters optionalParams;
		
		
		public Asn1OpenExt extElem1;
		
		public AsnJournalSubscribeEventsResult()
		{
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		
		
		public AsnJournalSubscribeEventsResult(Asn1Integer iResult_, AsnOptionalParameters optionalParams_)
		{
			this.iResult = iResult_;
			this.optionalParams = optionalParams_;
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		
		/// <summary>
		/// Without optionalParams, that field stays null, so it is neither encoded nor printed.
		/// </summary>
		public AsnJournalSubscribeEventsResult(Asn1Integer iResult_)
		{
			this.iResult = iResult_;
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		
		public AsnJournalSubscribeEventsResult(long iResult_, AsnOptionalParameters optionalParams_)
		{
			this.iResult = new Asn1Integer(iResult_);
			this.optionalParams = optionalParams_;
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		public AsnJournalSubscribeEventsResult(long iResult_)
		{
			this.iResult = new Asn1Integer(iResult_);
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		public void Init()
		{
				this.iResult = null;
				this.optionalParams = null;
				this.extElem1 = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging?this.MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			
			this.Init();
			
			Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext(buffer, len);
			
			IntHolder lenHolder = new IntHolder();
			if (sequenceContext.MatchElemTag(((short) (0 + (0 << 5))), 0, 2, lenHolder, false))
			{
				this.iResult = new Asn1Integer();
				((Asn1Type) this.iResult).Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// optionalParams is found by the universal SEQUENCE tag and read by its own Decode
			// with the length found here. If another tag is next, the field stays null.
			if (sequenceContext.MatchElemTag(((short) (0 + (0 << 5))), 32, 16, lenHolder, false))
			{
				this.optionalParams = new AsnOptionalParameters();
				this.optionalParams.Decode(buffer, true, lenHolder.mValue);
			}
			// Leftover content that starts with an INTEGER or SEQUENCE tag would be a repeated or
			// misplaced known field. It raises Asn1SeqOrderException instead of becoming an
			// extension.
			if (!sequenceContext.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				if ((nextTag.Equals(((short) (0 + (0 << 5))), 0, 2) || nextTag.Equals(((short) (0 + (0 << 5))), 32, 16)))
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				while (!sequenceContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
				this.extElem1 = null;
			if (explicitTagging && (len == - 9999))
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
			return ;
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalCodedLen = 0;
			int encodedLen;
			if (this.extElem1 != null)
			{
				encodedLen = ((Asn1Type) this.extElem1).Encode(buffer, false);
				totalCodedLen += encodedLen;
			}
			if (this.optionalParams != null)
			{
				encodedLen = this.optionalParams.Encode(buffer, true);
				totalCodedLen += encodedLen;
			}
			// iResult is written unconditionally, so it must be set. Writing it last puts it first
			// after the SEQUENCE header.
			encodedLen = ((Asn1Type) this.iResult).Encode(buffer, true);
			totalCodedLen += encodedLen;
			
			if (explicitTagging)
			{
				totalCodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCodedLen);
			}
			return totalCodedLen;
		}
		
		public override void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{
			this.Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine(_varName + " {");
			if (this.iResult != null)
				((Asn1Type) this.iResult).Print(_out_Renamed, "iResult", _level + 1);
			if (this.optionalParams != null)
				this.optionalParams.Print(_out_Renamed, "optionalParams", _level + 1);
			if (this.extElem1 != null)
				((Asn1Type) this.extElem1).Print(_out_Renamed, "extElem1", _level + 1);
			this.Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine("}");
		}
	}
}
