/*
 * Carries a required BOOLEAN and a required INTEGER plus an optional extension, and moves them
 * between objects and BER. Decode reads the two components in that fixed order, rejects a missing
 * one, then collects any further components into extElem1. Encode writes them back in reverse
 * order, and Print lists whichever fields are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetDatabaseUpdatesNoticeResult : Asn1Type
	{

		public Asn1Boolean bUpdateRequired;
		public Asn1Integer iEstimatedTimeForInstallingUpdate;
		public Asn1OpenExt extElem1;

		public AsnGetDatabaseUpdatesNoticeResult() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Both value constructors take the required fields; extElem1 stays null until it is set or
		/// decoded.
		/// </summary>
		public AsnGetDatabaseUpdatesNoticeResult(Asn1Boolean bUpdateRequired_, Asn1Integer iEstimatedTimeForInstallingUpdate_) {
			bUpdateRequired = bUpdateRequired_;
			iEstimatedTimeForInstallingUpdate = iEstimatedTimeForInstallingUpdate_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnGetDatabaseUpdatesNoticeResult(bool bUpdateRequired_, long iEstimatedTimeForInstallingUpdate_) {
			bUpdateRequired = new Asn1Boolean(bUpdateRequired_);
			iEstimatedTimeForInstallingUpdate = new Asn1Integer(iEstimatedTimeForInstallingUpdate_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init() {
			bUpdateRequired = null;
			iEstimatedTimeForInstallingUpdate = null;
			extElem1 = null;
		}

		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTaglen = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;
			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, implTaglen);
			IntHolder lenHolder = new IntHolder();

			// If the next tag is not universal tag 1 (BOOLEAN), the sequence is rejected as
			// missing a required component.
			if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false))
			{
				bUpdateRequired = new Asn1Boolean();
				bUpdateRequired.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
			{
				iEstimatedTimeForInstallingUpdate = new Asn1Integer();
				iEstimatedTimeForInstallingUpdate.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Anything left after the required fields is extension data. A repeat of the BOOLEAN
			// or INTEGER tag means the components arrived out of order, so the code throws
			// instead.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();

				if (tag.Equals((short)0, (short)0, 1) ||
					tag.Equals((short)0, (short)0, 2))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && implTaglen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Encoding runs opposite to decoding, with the extension first and the SEQUENCE header
		/// last, which forms valid BER only because the buffer grows toward its front. The return
		/// value is the number of bytes added. Both required fields must be non-null, or this
		/// throws NullReferenceException.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int tmpLen;

			if (extElem1 != null)
			{
				tmpLen = extElem1.Encode(buffer, false);
				totalLength += tmpLen;
			}

			tmpLen = iEstimatedTimeForInstallingUpdate.Encode(buffer, true);
			totalLength += tmpLen;

			tmpLen = bUpdateRequired.Encode(buffer, true);
			totalLength += tmpLen;

			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength
					(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (bUpdateRequired != null) bUpdateRequired.Print(_out, "bUpdateRequired", _level + 1);
			if (iEstimatedTimeForInstallingUpdate != null) iEstimatedTimeForInstallingUpdate.Print(_out, "iEstimatedTimeForInstallingUpdate", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
