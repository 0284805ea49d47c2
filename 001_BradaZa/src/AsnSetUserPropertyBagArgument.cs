/*
 * Represents a BER SEQUENCE carrying one required AsnUserPropertyBag, with any unknown trailing
 * elements kept in an open extension. Decode resets the fields, requires the bag as the first
 * element and collects anything left into extElem1. Encode writes the extension and then the bag,
 * and Print lists whichever fields are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using IxmeRen;
namespace BradaZa
{
	public class AsnSetUserPropertyBagArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public BradaZa.AsnUserPropertyBag asnUserPropertyBag;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		
		public AsnSetUserPropertyBagArgument()
		{
			SetKey(IxmeRen._UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnSetUserPropertyBagArgument(BradaZa.AsnUserPropertyBag asnUserPropertyBag_)
		{
			
			asnUserPropertyBag = asnUserPropertyBag_;
			SetKey(IxmeRen._UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public void  Init()
		{
			asnUserPropertyBag = null;
			extElem1 = null;
		}
		
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
		{
			int totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
			
			// Init wipes both fields before reading, so nothing from an earlier decode survives
			// into this one.
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext  temp_Context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
			Com.Garlabex.Asn1.Runtime.IntHolder temp_Length = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// Class 0 with the constructed bit (32) and number 16 is a universal SEQUENCE, the
			// only shape accepted for the bag. Anything else raises Asn1MissingRequiredException.
			if (temp_Context.MatchElemTag(0, 32, 16, temp_Length))
			{
				asnUserPropertyBag = new BradaZa.AsnUserPropertyBag();
				asnUserPropertyBag.Decode(buffer, true, temp_Length.mValue);
			}
			else
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

			if (!(temp_Context.Expired()))
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag temp_Tag;
				temp_Tag = buffer.PeekTag();
				// A second SEQUENCE right after the bag counts as an out-of-order element, not as
				// an extension.
				if ((temp_Tag.Equals(0,32,16)))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				// Every remaining element up to the end of this sequence's length is appended to
				// extElem1.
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
			
			if (extElem1 != null)
			{
				encodedComponentLength = extElem1.Encode(buffer, false);
				totalEncodedLength += encodedComponentLength;
			}
			// Encoding runs back to front because contents precede their tag in this buffer.
			// asnUserPropertyBag must be set, or this call fails on null.
			encodedComponentLength = asnUserPropertyBag.Encode(buffer, true);
			totalEncodedLength += encodedComponentLength;
			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}
		
		public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (asnUserPropertyBag != null)
				asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
