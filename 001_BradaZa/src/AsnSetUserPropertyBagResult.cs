/*
 * Represents a BER SEQUENCE holding a required integer result plus any unknown trailing elements
 * kept in an open extension. The long constructor wraps the number in an Asn1Integer. Decode
 * clears the fields, demands the integer first and gathers the rest into extElem1. Encode writes
 * them back in reverse, and Print shows the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using IxmeRen;
namespace BradaZa
{
	public class AsnSetUserPropertyBagResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iResult;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		
		public AsnSetUserPropertyBagResult()
		{
			SetKey(IxmeRen._UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnSetUserPropertyBagResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iResult_)
		{
			
			iResult = iResult_;
			SetKey(IxmeRen._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnSetUserPropertyBagResult(long iResult_)
		{
			iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iResult_);
			SetKey(IxmeRen._UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public void  Init()
		{
			iResult = null;
			extElem1 = null;
		}
		
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
		{
			int totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
			
			// Resetting before decoding means no field from a previous use survives into this
			// result.
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext  temp_Context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
			Com.Garlabex.Asn1.Runtime.IntHolder temp_Length = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// The first element must carry the universal INTEGER tag (class 0, form 0, number 2);
			// otherwise Asn1MissingRequiredException is thrown.
			if (temp_Context.MatchElemTag(0, 0, 2, temp_Length))
			{
				iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iResult.Decode(buffer, true, temp_Length.mValue);
			}
			else
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

			if (!(temp_Context.Expired()))
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag temp_Tag;
				temp_Tag = buffer.PeekTag();
				// Another INTEGER after the result is a repeated field, so it is rejected with
				// Asn1SeqOrderException instead of being taken as an extension.
				if ((temp_Tag.Equals(0,0,2)))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!temp_Context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && totalLength == -9999)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			int encodedComponentLength;
			
			// extElem1 is encoded untagged and only when present. It goes in first because
			// contents are written before their tag.
			if (extElem1 != null)
			{
				encodedComponentLength = extElem1.Encode(buffer, false);
				totalEncodedLength += encodedComponentLength;
			}
			encodedComponentLength = iResult.Encode(buffer, true);
			totalEncodedLength += encodedComponentLength;
			if (explicitTagging)
			{
				// For example, result 5 encodes as 3 bytes (tag, length, value). The SEQUENCE tag
				// and one-byte length add 2, so Encode returns 5.
				totalEncodedLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}
		
		public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResult != null)
				iResult.Print(_out, "iResult", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
