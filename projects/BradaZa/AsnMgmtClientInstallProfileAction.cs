/*
 * Defines a BER-coded SEQUENCE of one UTF8String and two INTEGERs, followed by an optional open
 * extension, and a list type that holds any number of those sequences. Decode reads the three root
 * fields in a fixed order and throws if one is missing, then gathers all remaining content into
 * the extension. Encode writes the same parts back to front, so the SEQUENCE header can be
 * prefixed once the content length is known. The list type decodes elements until its content runs
 * out and encodes them in reverse, so they appear in array order on the wire.
 */
using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtClientInstallProfileAction : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// Decode throws when any of the three root fields is absent, and Encode dereferences each
        /// one without a null check, so all three must be set before encoding.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPacketIdentifier;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iAction;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iClientTspInstallOption;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtClientInstallProfileAction()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtClientInstallProfileAction(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPacketIdentifier_, Com.Garlabex.Asn1.Runtime.Asn1Integer iAction_, Com.Garlabex.Asn1.Runtime.Asn1Integer iClientTspInstallOption_)
        {
            u8sPacketIdentifier = u8sPacketIdentifier_;
            iAction = iAction_;
            iClientTspInstallOption = iClientTspInstallOption_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtClientInstallProfileAction(string u8sPacketIdentifier_, long iAction_, long iClientTspInstallOption_)
        {
            u8sPacketIdentifier = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPacketIdentifier_);
            iAction = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iAction_);
            iClientTspInstallOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iClientTspInstallOption_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets every field to null so that a reused instance keeps nothing from an earlier
        /// decode. If a later decode step throws, the fields decoded before it stay filled.
        /// </summary>
        public void Init()
        {
            u8sPacketIdentifier = null;
            iAction = null;
            iClientTspInstallOption = null;
            extElem1 = null;
        }

        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is matched here and its length bounds the
            // context. Otherwise the caller has already consumed the tag and passes the length in.
            int len = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, len);

			Com.Garlabex.Asn1.Runtime.IntHolder	lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // Universal tag 12 is UTF8String. The field's own Decode is called with explicit
            // tagging, so it reads that tag and length itself.
            if (_context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sPacketIdentifier = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sPacketIdentifier.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Both integers carry universal tag 2, so only their position tells iAction from
            // iClientTspInstallOption. If the two values were sent in swapped order, each would
            // decode into the other's field without an error.
            if (_context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iAction = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iAction.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            if (_context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iClientTspInstallOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iClientTspInstallOption.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Content left after the root fields is treated as extension data unless it starts
            // with a root tag, which would mean a repeated or misplaced root field. Only the first
            // leftover tag is checked; every component up to the end of the content then goes into
            // extElem1.
            if (!_context.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag _tag = buffer.PeekTag();
                if (_tag.Equals(0, 0, 12) || _tag.Equals(0, 0, 2))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!_context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // A SEQUENCE whose length came back as -9999 is closed by an end-of-contents marker
            // rather than a byte count. The marker must be consumed here so that the next read
            // starts past it.
            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Example: identifier "x" takes 3 bytes (tag, length,
        /// one character), and iAction 1 and option 0 take 3 bytes each, so the content is 9 bytes.
        /// With explicit tagging, a two-byte SEQUENCE header makes the total 11.
        /// </summary>
        public override Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            Int32 totalLength = 0;

            // The extension is written first because the buffer fills back to front, which places
            // it last on the wire.
            if (extElem1 != null)
            {
                int _length = extElem1.Encode(buffer, false);
                totalLength += _length;
            }

            int _seqLength = iClientTspInstallOption.Encode(buffer, true);
            totalLength += _seqLength;

            _seqLength = iAction.Encode(buffer, true);
            totalLength += _seqLength;

            _seqLength = u8sPacketIdentifier.Encode(buffer, true);
            totalLength += _seqLength;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }


        /// <summary>
        /// Writes the name and an opening brace at _level, each non-null field one level deeper,
        /// then the closing brace. Null fields are skipped rather than printed empty.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (u8sPacketIdentifier != null)
            {
                u8sPacketIdentifier.Print(_out, "u8sPacketIdentifier", _level + 1);
            }

            if (iAction != null)
            {
                iAction.Print(_out, "iAction", _level + 1);
            }

            if (iClientTspInstallOption != null)
            {
                iClientTspInstallOption.Print(_out, "iClientTspInstallOption", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);

            _out.WriteLine("}");

        }

    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtClientInstallProfileActionList : Com.Garlabex.Asn1.Runtime.Asn1Type
    {


        /// <summary>
        /// This is null after the default constructor. The numRecords constructor creates an array
        /// of null slots, and every slot must be filled before Encode, which reads Length and each
        /// element without checks.
        /// </summary>
        public AsnMgmtClientInstallProfileAction[] elements;

        public AsnMgmtClientInstallProfileActionList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtClientInstallProfileActionList(int numRecords)
        {
            elements = new AsnMgmtClientInstallProfileAction[ numRecords ];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtClientInstallProfileActionList(AsnMgmtClientInstallProfileAction[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Decodes consecutive explicitly tagged elements until the context's length is used up.
        /// Empty content yields a zero-length array, not null.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

            ArrayList ls = new ArrayList();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, len);

            while (!_context.Expired())
            {
                AsnMgmtClientInstallProfileAction env = new AsnMgmtClientInstallProfileAction();
                // Each element matches its own SEQUENCE tag and length, so the implicit length of
                // 0 is not used.
                env.Decode(buffer, true, 0);
                ls.Add(env);
            }

            elements = new AsnMgmtClientInstallProfileAction[ ls.Count ];
            Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(ls, elements);
            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        public override Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            Int32 totalLength = 0;
            // Iterates from the last element because the buffer fills back to front. With two
            // elements, [1] is written first and [0] ends up first on the wire, which matches the
            // order Decode reads them in.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                int _seqLength = elements[ i ].Encode(buffer,true);
                totalLength += _seqLength;
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }


        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Each element prints at the same level as the list, named like actionList[0], with no
            // enclosing braces. A null array prints nothing.
            if (elements != null)
            {
                for (int _i = 0; _i < elements.Length; _i++)
                {
                    string _curName = _varName + "[" + _i.ToString() + "]";
                    elements[_i].Print(_out, _curName, _level);
                }
            }

        }

    }
}
