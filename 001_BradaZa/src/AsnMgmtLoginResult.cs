/*
 * Represents a login result as a BER SEQUENCE with one required INTEGER, iOpenState, and an
 * optional set of extension elements. Decode clears the object, requires that integer first and
 * gathers anything left over into extElem1. Encode writes the extensions, then the integer, then
 * the SEQUENCE header carrying their summed length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnMgmtLoginResult: Asn1Type
	{
		public Asn1Integer  iOpenState  = null;

		public Asn1OpenExt extElem1 = null;

		public AsnMgmtLoginResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtLoginResult(Asn1Integer iOpenState_)
		{
			iOpenState = iOpenState_;
		
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps the number, e.g. 1, in a new Asn1Integer.
		/// </summary>
		public AsnMgmtLoginResult(Int64 iOpenState_)
		{
			iOpenState = new Asn1Integer(iOpenState_);
			
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			iOpenState = null;

			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
						bool explicitTagging, int implicitLength)
		{
			int totalEncodingLength = explicitTagging ?
					MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalEncodingLength);
			IntHolder lenHolder = new IntHolder();

			if(context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				iOpenState = new Asn1Integer();
				iOpenState.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// A second INTEGER after iOpenState is treated as an order error, not as an extension.
			if(context.Expired() == false)
			{
				Asn1Tag nextTag = buffer.PeekTag();
				if ((nextTag.Equals(0, 0, 2) )) {
					throw new Asn1SeqOrderException();
				}
				
				extElem1 = new Asn1OpenExt();
				while(!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// Consumes the end-of-contents tag when explicit tagging returned -9999.
			if (explicitTagging && (totalEncodingLength == -9999)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override Int32 Encode(Asn1BerEncodeBuffer buffer,
						bool explicitTagging)
		{
			Int32 encodedLength = 0;
			Int32 componentLength;
			
			if (extElem1 != null) {
				componentLength = extElem1.Encode(buffer, false);
				encodedLength += componentLength;
			}
			
			// iOpenState must be set before Encode, since it is used here without a null check.
			componentLength = iOpenState.Encode(buffer, true);
			encodedLength += componentLength;
			
			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iOpenState != null) iOpenState.Print(_out, "iOpenState", _level + 1);
			

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
