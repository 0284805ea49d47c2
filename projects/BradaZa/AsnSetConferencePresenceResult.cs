/*
 * Holds a success flag as a required BOOLEAN in a BER SEQUENCE, followed by any unknown extension
 * components. The constructors either take an Asn1Boolean as it is or build one from a bool.
 * Decode runs Init first so both fields start null, reads bSuccess, and collects whatever remains
 * into extElem1. Encode and Print use the same fields.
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
	public class AsnSetConferencePresenceResult : Asn1Type
	{
		public Asn1Boolean bSuccess;
		public Asn1OpenExt extElem1;

		public AsnSetConferencePresenceResult()
		{
			SetKey(_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
		}

		public AsnSetConferencePresenceResult(Asn1Boolean bSuccess_)
		{
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
		}

		public AsnSetConferencePresenceResult(bool bSuccess_)
		{
			bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
		}

		#region Public Methods

		public void Init()
		{
			bSuccess = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// bytesDecoded is the length the decode context may consume. With explicit tagging it
			// comes from the SEQUENCE header; otherwise the caller supplies it.
			int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
			IntHolder elemLen = new IntHolder();
			bool elemIndicator = false;
			Asn1Tag peekedTag;

			elemIndicator = context.MatchElemTag(0, 0, 1, elemLen, false);
			if (elemIndicator == true)
			{
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired())
			{
				peekedTag = buffer.PeekTag();
				if (peekedTag.Equals(0, 0, 1))
					throw new Asn1SeqOrderException();
				// Extensions are decoded one component at a time until the context's byte limit is
				// used up.
				extElem1 = new Asn1OpenExt();
				while (true)
				{
					extElem1.DecodeComponent(buffer);
					if (context.Expired()) break;
				}
			}
			else
				extElem1 = null;
			// When the length is the -9999 marker, an end-of-contents tag closes the sequence. It
			// is read here so the buffer stops after this value.
			if (explicitTagging && bytesDecoded == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedBytes = 0;
			int len;

			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				encodedBytes += len;
			}
			len = bSuccess.Encode(buffer, true);
			encodedBytes += len;

			if (explicitTagging)
			{
				encodedBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
			}

			return encodedBytes;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (bSuccess != null)
					bSuccess.Print(_out, "bSuccess", _level + 1);

			if (extElem1 != null)
					extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		#endregion Public Methods
	}
}
