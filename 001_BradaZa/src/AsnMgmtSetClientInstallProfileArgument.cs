/*
 * Carries an integer command and a profile-data value, in that order, inside a BER SEQUENCE that
 * can hold extension components after them, using the Asn1Type runtime. Decode resets all three
 * fields, requires the integer and then the profile data, and gathers any further content into
 * extElem1. Encode must mirror that layout, so it writes the extension, then profileData, then
 * iACICommand, and adds the header last. Both root fields must be set before Encode, which
 * dereferences them unchecked, while Print skips whichever is null.
 */
using System;

namespace BradaZa
{
    public class AsnMgmtSetClientInstallProfileArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iACICommand;
        public AsnMgmtClientInstallProfileData profileData;
        /// <summary>
        /// Gets every element found after profileData, or null when the content ends with it.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtSetClientInstallProfileArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetClientInstallProfileArgument(Com.Garlabex.Asn1.Runtime.Asn1Integer iACICommand_, AsnMgmtClientInstallProfileData profileData_)
        {
            this.iACICommand = iACICommand_;
            this.profileData = profileData_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps a plain number in a new Asn1Integer; for example, passing 3 stores an Asn1Integer
        /// holding 3 next to the given profile data.
        /// </summary>
        public AsnMgmtSetClientInstallProfileArgument(long iACICommand_, AsnMgmtClientInstallProfileData profileData_)
        {
            this.iACICommand = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iACICommand_);
            this.profileData = profileData_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            this.iACICommand = null;
            this.profileData = null;
            this.extElem1 = null;
        }
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Explicit tagging takes the content bound from the SEQUENCE match; implicit tagging
            // takes implicitLength.
            int bufInitPos = explicitTagging ?
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) :
                implicitLength;
            // All three fields start null, so a decode that fails partway leaves no values from an
            // earlier call.
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext sequenceType = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, bufInitPos);
            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // The integer must come first; if it is absent or another tag leads,
            // Asn1MissingRequiredException is thrown before profileData is examined.
            if (!sequenceType.MatchElemTag(
                    0,
                        0,
                        2,
                        lenHolder, false))
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            this.iACICommand = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
            this.iACICommand.Decode(buffer, true, lenHolder.mValue);
            // The same lenHolder is reused: it now receives the length of profileData, which must
            // follow the integer directly and is required as well.
            if (!sequenceType.MatchElemTag(
                    0,
                        32,
                        16,
                        lenHolder, false))
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            this.profileData = new AsnMgmtClientInstallProfileData();
            this.profileData.Decode(buffer, true, lenHolder.mValue);

            if (!sequenceType.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tmp_tag = buffer.PeekTag();
                // Either root tag appearing again counts as out of order, so a duplicate integer
                // or profile element throws instead of being kept as an extension.
                if (tmp_tag.Equals(0, 0, 2) || tmp_tag.Equals(0, 32, 16))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                // decode extension element
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                // Every remaining element is absorbed, whatever its tag, until the context is
                // spent.
                while (!sequenceType.Expired())
                    this.extElem1.DecodeComponent(buffer);
            }
            else
                this.extElem1 = null;
            // The EOC tag is consumed only for explicit tagging when the opening match returned
            // -9999.
            if (explicitTagging && bufInitPos == -9999)
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int size = 0;
            int tmpsize;
            // Write order is the exact reverse of read order. For example, no extension, 40 bytes
            // of profileData and 3 of the integer give 43, and a one-byte tag plus one-byte length
            // bring the return to 45.
            if (this.extElem1 is not null)
            {
                tmpsize = this.extElem1.Encode(buffer, false);
                size += tmpsize;
            }

            tmpsize = this.profileData.Encode(buffer, true);
            size += tmpsize;
            tmpsize = this.iACICommand.Encode(buffer, true);
            size += tmpsize;
            if (explicitTagging)
            {
                size += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, size);
            }

            return size;
        }
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.iACICommand is not null)
                this.iACICommand.Print(_out, "iACICommand", _level + 1);
            if (this.profileData is not null)
                this.profileData.Print(_out, "profileData", _level + 1);
            if (this.extElem1 is not null) this.extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
