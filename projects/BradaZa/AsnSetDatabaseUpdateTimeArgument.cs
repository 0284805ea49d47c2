/*
 * Holds a required update time as an AsnSystemTime, read under universal tag 9 (REAL), plus
 * unknown extension components, all inside a BER SEQUENCE. The double constructor wraps the number
 * in an AsnSystemTime. Decode clears both fields with Init, requires the time as the first
 * element, and gathers the rest as extensions.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	#region Using Directives

	#endregion

	[ComVisible(false)]
	public class AsnSetDatabaseUpdateTimeArgument : Asn1Type
	{
		public AsnSystemTime asnUpdateTime;
		public Asn1OpenExt extElem1;

		public AsnSetDatabaseUpdateTimeArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnSetDatabaseUpdateTimeArgument(AsnSystemTime asnUpdateTime_)
		{
			asnUpdateTime = asnUpdateTime_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnSetDatabaseUpdateTimeArgument(double asnUpdateTime_)
		{
			asnUpdateTime = new AsnSystemTime(asnUpdateTime_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		#region Public Methods

		public void Init()
		{
			asnUpdateTime = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
			IntHolder elemLen = new IntHolder();
			bool elemIndicator = false;
			Asn1Tag peekedTag;

			// The time must come first; any other tag, or none, throws
			// Asn1MissingRequiredException, so an empty sequence cannot decode.
			elemIndicator = context.MatchElemTag(0, 0, 9, elemLen, false);
			if (elemIndicator == true)
			{
				asnUpdateTime = new AsnSystemTime();
				asnUpdateTime.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired())
			{
				peekedTag = buffer.PeekTag();
				// A second time value where extensions would start is rejected as out of order
				// rather than kept as an extension.
				if (peekedTag.Equals(0, 0, 9))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (true)
				{
					extElem1.DecodeComponent(buffer);
					if (context.Expired()) break;
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && bytesDecoded == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedBytes = 0;
			int len;

			// Writing the extension before the time places it after the time in the final bytes,
			// since each header is written only after its contents. asnUpdateTime must be
			// non-null.
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				encodedBytes += len;
			}
			len = asnUpdateTime.Encode(buffer, true);
			encodedBytes += len;

			if (explicitTagging)
			{
				encodedBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
			}

			return encodedBytes;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Writes the name and an opening brace at _level, then each set field one level
			// deeper, then the closing brace at _level.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (asnUpdateTime != null)
					asnUpdateTime.Print(_out, "asnUpdateTime", _level + 1);

			if (extElem1 != null)
					extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		#endregion Public Methods
	}
}
