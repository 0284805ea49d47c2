/*
 * Holds a BER SEQUENCE of two required UTF-8 strings, a user name followed by a computer name,
 * plus any unknown extension elements, under the Management runtime key. Decode resets the fields,
 * reads the two strings in order and throws Asn1MissingRequiredException if either is absent. It
 * then gathers any remaining components into extElem1. Encode writes them back last to first and
 * adds the SEQUENCE header only under explicit tagging. Print shows the non-null fields one level
 * below the variable name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCERGetClientLogDumpLevel4AdminArgument : Asn1Type
	{
		public Asn1UTF8String u8sUserName;
		public Asn1UTF8String u8sComputerName;
		public Asn1OpenExt extElem1;
		
		public AsnCERGetClientLogDumpLevel4AdminArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERGetClientLogDumpLevel4AdminArgument(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sComputerName_):this()
		{
			u8sUserName = u8sUserName_;
			u8sComputerName = u8sComputerName_;
		}
		
		/// <summary>
		/// Does not chain to this(), so it sets the runtime key itself.
		/// </summary>
		public AsnCERGetClientLogDumpLevel4AdminArgument(System.String u8sUserName_, System.String u8sComputerName_)
		{
			u8sUserName = new Asn1UTF8String(u8sUserName_);
			u8sComputerName = new Asn1UTF8String(u8sComputerName_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public void  Init()
		{
			u8sUserName = null;
			u8sComputerName = null;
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
			
			if (context.MatchElemTag(0, 0, 12, elemLen, false))
			{
				// Both elements carry the same UTF8String tag (universal 12), so only position
				// tells them apart: the first match is the user name and the second is the
				// computer name.
				u8sUserName = new Asn1UTF8String();
				u8sUserName.Decode(buffer, true, elemLen.mValue);
			}
			
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (context.MatchElemTag(0, 0, 12, elemLen, false))
			{
				u8sComputerName = new Asn1UTF8String();
				u8sComputerName.Decode(buffer, true, elemLen.mValue);
			}
			
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// decode optional elements for standard alternatives
			// there are no optional elements
			
			// decode any extension elements
			if (!(context.Expired()))
			{
				Asn1Tag peekedTag = buffer.PeekTag();
				// A third UTF8String after both required ones is reported as a sequence order
				// error, not kept as an extension.
				if (peekedTag.Equals(0, 0, 12))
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
			
			// Writing last to first lets the SEQUENCE length, taken from totalEncoded, be
			// prepended at the end; both string fields must be non-null here.
			if (extElem1 != null)
			{
				componentLen = extElem1.Encode(buffer, false);
				totalEncoded += componentLen;
			}
			
			componentLen = u8sComputerName.Encode(buffer, true);
			totalEncoded += componentLen;
			
			componentLen = u8sUserName.Encode(buffer, true);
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
			
			if (u8sUserName != null)
			{
				u8sUserName.Print(_out, "u8sUserName", _level + 1);
			}
			
			if (u8sComputerName != null)
			{
				u8sComputerName.Print(_out, "u8sComputerName", _level + 1);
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
