/*
 * Models a request that names a user and an image hash, with room for unknown trailing extension
 * components, and converts it to and from BER. Decode clears the fields with Init, requires the
 * two UTF8String components in order, then gathers any remaining components into extElem1. Encode
 * writes the fields in reverse so they come out as username, hash, extensions. Print writes a
 * braced block of whichever fields are set.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using System.Runtime;
    using System.Runtime.InteropServices;

    using Com.Garlabex.Asn1.Runtime;

    [ComVisible(false)]
    public class AsnMgmtUserProfileGetLargeImageArgument : Asn1Type
    {
        public Asn1UTF8String u8sUsername;
        public Asn1UTF8String u8sImgHash;
        public Asn1OpenExt extElem1;

        public AsnMgmtUserProfileGetLargeImageArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUserProfileGetLargeImageArgument(Asn1UTF8String u8sUsername_, Asn1UTF8String u8sImgHash_)
        {
            this.u8sUsername = u8sUsername_;
            this.u8sImgHash = u8sImgHash_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Convenience form that wraps plain strings in Asn1UTF8String values.
        /// </summary>
        public AsnMgmtUserProfileGetLargeImageArgument(String u8sUsername_, String u8sImgHash_)
        {
            this.u8sUsername = new Asn1UTF8String(u8sUsername_);
            this.u8sImgHash = new Asn1UTF8String(u8sImgHash_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Called at the start of Decode, so no field from an earlier decode survives a later one
        /// that fails or is shorter.
        /// </summary>
        public void Init()
        {
            u8sUsername = null;
            u8sImgHash = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                               bool   explicitTagging,
                               int    implicitLength)
        {
            int len = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context =
             new Asn1BerDecodeContext(buffer, len);

            IntHolder lenHolder = new IntHolder();

            // Both fields carry the universal UTF8String tag (class 0, primitive, number 12), so
            // they are told apart only by position: the first match is the username and the second
            // is the hash. lenHolder receives the content length read along with the tag.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sUsername = new Asn1UTF8String();
                u8sUsername.Decode(buffer, true, lenHolder.mValue);
            } else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sImgHash = new Asn1UTF8String();
                u8sImgHash.Decode(buffer, true, lenHolder.mValue);
            } else
                throw new Asn1MissingRequiredException(buffer);

            // Anything left inside the sequence after the two required strings is treated as
            // extension data.
            if (!context.Expired()) {
                /* check for sequence order error */
                Asn1Tag peekTag = buffer.PeekTag();
 
                // A third UTF8String here means a known component appears out of place, so it is
                // rejected rather than stored as an extension.
                if (peekTag.Equals(0, 0, 12)) {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Every remaining component, whatever its tag, is appended to the open extension
                // until the length of this value is used up.
                for (; !context.Expired(); ) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // A length of -9999 from the outer tag requires the matching end-of-contents tag to be
            // read before returning.
            if (explicitTagging && len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                              bool   explicitTagging)
        {
            int totalLen = 0, len;

            // extElem1 is written with explicit tagging off and goes in first, so in the finished
            // output it ends up after the two strings.
            if (extElem1 != null) {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            // Both required strings must be non-null here, unlike Print, which tolerates nulls.
            len = u8sImgHash.Encode(buffer, true);
            totalLen += len;
        
            len = u8sUsername.Encode(buffer, true);
            totalLen += len;

            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out,
                                  string     _varName,
                                  int        _level)
        {
			// Nested values are printed at _level + 1. The output is the name and an opening
			// brace, then the indented fields, then a closing brace at the original level.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sUsername != null) {
				u8sUsername.Print(_out, "u8sUsername", _level + 1);
			}

			if (u8sImgHash != null) {
				u8sImgHash.Print(_out, "u8sImgHash", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}  /* end if (extElem1 != null) ... */

			Indent(_out, _level);
			_out.WriteLine("}");
        }

    }

}
