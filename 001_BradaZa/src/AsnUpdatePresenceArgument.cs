/*
 * Holds a presence record plus an INTEGER of change flags as an ASN.1 SEQUENCE and converts it to
 * and from BER. Decode resets the fields, reads the presence record and then the flags, both
 * required and in that order, and collects any further elements into extElem1. Encode writes the
 * components back to front with the header last, and Print skips null fields. Its constructors
 * take the key from _UC_Server_Access_Protocol_PresenceV2Values rather than from the main values
 * key.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;

	// 
	// Definition of a SEQUENCE
	// CLR type for a SEQUENCE with explicit tagging
	// 
	public class AsnUpdatePresenceArgument : Asn1Type
	{
		public AsnPresence presence;

		public Asn1Integer iChangedFlags;

		public Asn1OpenExt extElem1;


		public AsnUpdatePresenceArgument() : base()
        {
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnUpdatePresenceArgument(	AsnPresence presence_,
										Asn1Integer iChangedFlags_) : base()
		{
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
			this.presence = presence_;
			this.iChangedFlags = iChangedFlags_;
		}

		/// <summary>
		/// Wraps the long in a new Asn1Integer, whereas the overload above stores the given
		/// instance by reference.
		/// </summary>
		public AsnUpdatePresenceArgument(	AsnPresence presence_,
										long iChangedFlags_) : base()
		{
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
			this.presence = presence_;
			this.iChangedFlags = new Asn1Integer(iChangedFlags_);
		}

		/// <summary>
		/// Called by Decode so that no field survives from an earlier decode of the same instance.
		/// </summary>
		public void  Init()
		{
			presence = null;
			iChangedFlags = null;

			extElem1 = null;

		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE)
											 : implicitLength;

			Init();

			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, totalLen);
			IntHolder elemLenRef = new IntHolder();


			// Presence must come first as a constructed SEQUENCE; if it is absent, the decode
			// aborts.
			if (seqContext.MatchElemTag ((short)(0), (short)(32), (int)(16), elemLenRef, false))
			{
				presence = new AsnPresence ();
				presence.Decode(buffer, true, elemLenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			// The flags must follow as a universal INTEGER (tag 2); if they are missing,
			// Asn1MissingRequiredException is also thrown.
			if (seqContext.MatchElemTag ((short)(0), (short)(0), (int)(2), elemLenRef, false))
			{
				iChangedFlags = new Asn1Integer ();
				iChangedFlags.Decode(buffer, true, elemLenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			// Any further SEQUENCE or INTEGER is treated as an order error. All other tags are
			// kept as extensions until the content length is used up.
			if (!seqContext.Expired ())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals ((short)(0), (short)(32), (int)(16)) || 
					tag.Equals ((short)(0), (short)(0), (int)(2)))
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt ();
				while (!seqContext.Expired ())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;


			if (explicitTagging && totalLen == -9999) 
			{
				MatchTag (buffer, Asn1Tag.EOC);
			}

		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging
		)
		{
			int totalLen = 0;
			int elemLen;



			if (extElem1 != null)
			{
				elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
			}


			// The flags are written before presence because the buffer fills from its end, which
			// puts presence first in the output. Both must be non-null.
			elemLen = iChangedFlags.Encode(buffer, true);
			totalLen += elemLen;


			elemLen = presence.Encode(buffer, true);
			totalLen += elemLen;


			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			

			return totalLen;
		}

		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (presence != null)
				presence.Print(_out, "presence", _level + 1);

			if (iChangedFlags != null)
				iChangedFlags.Print(_out, "iChangedFlags", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
