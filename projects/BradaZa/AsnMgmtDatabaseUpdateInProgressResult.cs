/*
 * Carries one required boolean result in an extensible ASN.1 SEQUENCE and converts it to and from
 * BER. Decode clears the fields, reads the universal BOOLEAN, then keeps any trailing components
 * in extElem1. Encode writes the extension first and the boolean last, since the buffer fills from
 * the back.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	// Server Access Protocol Management values : set database in progress status results
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnMgmtDatabaseUpdateInProgressResult : Asn1Type 
	{
		public Asn1Boolean bResult;
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves bResult null; it must be set before Encode, which calls bResult.Encode with no
		/// null check.
		/// </summary>
		public AsnMgmtDatabaseUpdateInProgressResult()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtDatabaseUpdateInProgressResult(Asn1Boolean bResult_)
		{
			bResult = bResult_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtDatabaseUpdateInProgressResult(bool bResult_)
		{
			bResult = new Asn1Boolean(bResult_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			bResult = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, 
			Int32 implicitLength)
		{
			Int32 content_length;
			content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();

			// The first element must carry universal tag 1, the BOOLEAN tag; anything else throws
			// Asn1MissingRequiredException.
			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 1, lenHolder))
			{
				bResult = new Asn1Boolean();
				bResult.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			// A second BOOLEAN after the first is treated as out of order and throws
			// Asn1SeqOrderException; any other trailing tags go into extElem1.
			if (!_context.Expired ())
			{
				Asn1Tag tag = buffer.PeekTag ();
				if (tag.Equals ((Int16)(0), (Int16)(0), 1))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (false == _context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}

			if (explicitTagging && (content_length == INDEFINITE_LENGTH))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		
		public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			Int32 encodedLength = 0;
			Int32 implicitLength;

			if (extElem1 != null)
			{
				implicitLength = extElem1.Encode(buffer, false);
				encodedLength += implicitLength;
			}

			implicitLength = bResult.Encode(buffer, true);
			encodedLength += implicitLength;

			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
			}

			return encodedLength;
		}

		public override void Print (System.IO.TextWriter _out, string _varName, Int32 _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (bResult != null)
				bResult.Print (_out, "bResult", _level + 1);

			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}

}
