/*
 * Holds a BER SEQUENCE of two required INTEGERs, a log level followed by a dump level, plus any
 * unknown extension elements. Decode clears the fields and matches each INTEGER in turn, throwing
 * Asn1MissingRequiredException if either is absent. It then stores any further components in
 * extElem1. Encode mirrors this in reverse order so the SEQUENCE header can be prepended last.
 * Print writes the non-null fields as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCERGetClientLogDumpLevel4AdminResult : Asn1Type
	{
		public Asn1Integer iLogLevel;
		public Asn1Integer iDumpLevel;
		public Asn1OpenExt extElem1;
		
		public AsnCERGetClientLogDumpLevel4AdminResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERGetClientLogDumpLevel4AdminResult(Asn1Integer iLogLevel_, Asn1Integer iDumpLevel_):this()
		{
			iLogLevel = iLogLevel_;
			iDumpLevel = iDumpLevel_;
		}
		
		/// <summary>
		/// Takes 64-bit values and wraps each in an Asn1Integer; it sets the runtime key directly
		/// because it does not chain to this().
		/// </summary>
		public AsnCERGetClientLogDumpLevel4AdminResult(System.Int64 iLogLevel_, System.Int64 iDumpLevel_)
		{
			iLogLevel = new Asn1Integer(iLogLevel_);
			iDumpLevel = new Asn1Integer(iDumpLevel_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public void  Init()
		{
			iLogLevel = null;
			iDumpLevel = null;
			extElem1 = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int decodeLength;  // holds length of encodings
			
			Asn1BerDecodeContext context;
			IntHolder elemLen = new IntHolder();
			
			if (explicitTagging)
				decodeLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else
				decodeLength = implicitLength;
			
			Init();
			context = new Asn1BerDecodeContext(buffer, decodeLength);
			
			// decode required elements
			
			if (context.MatchElemTag(0, 0, 2, elemLen, false))
			{
				// Only order separates the two INTEGER (universal 2) fields: the first is
				// iLogLevel and the second iDumpLevel, so swapping them on the wire silently swaps
				// the values.
				iLogLevel = new Asn1Integer();
				iLogLevel.Decode(buffer, true, elemLen.mValue);
			}
			
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (context.MatchElemTag(0, 0, 2, elemLen, false))
			{
				iDumpLevel = new Asn1Integer();
				iDumpLevel.Decode(buffer, true, elemLen.mValue);
			}
			
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// decode optional elements for standard alternatives
			// there are no optional elements
			
			// decode any extension elements
			if (!(context.Expired()))
			{
				Asn1Tag peekedTag = buffer.PeekTag();
				// Another INTEGER after both required ones is rejected as out of order instead of
				// being kept as an extension.
				if (peekedTag.Equals(0, 0, 2))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				
				for (; !context.Expired(); extElem1.DecodeComponent(buffer))
				/* no body */
					;
			}
			else
				extElem1 = null;
			
			
			// decode any implict EOC encodings
			if (explicitTagging && decodeLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncoded = 0;
			int componentLen;
			
			if (extElem1 != null)
			{
				componentLen = extElem1.Encode(buffer, false);
				totalEncoded += componentLen;
			}
			
			// There are no null checks, so both integers must be assigned before encoding.
			componentLen = iDumpLevel.Encode(buffer, true);
			totalEncoded += componentLen;
			
			componentLen = iLogLevel.Encode(buffer, true);
			totalEncoded += componentLen;
			
			if (explicitTagging)
			{
				totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncoded);
			}
			return totalEncoded;
		}
		
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (iLogLevel != null)
			{
				iLogLevel.Print(_out, "iLogLevel", _level + 1);
			}
			
			if (iDumpLevel != null)
			{
				iDumpLevel.Print(_out, "iDumpLevel", _level + 1);
			}
			
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
