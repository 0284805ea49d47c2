using System;
using System.IO;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{
    public class Asn1XmlOutputStream : Asn1XerOutputStream
    {
        public Asn1XmlOutputStream(Stream os)
            : base(os)
        {
        }

        public Asn1XmlOutputStream(Stream os, int bufSize)
            : base(os, false, bufSize)
        {
        }

        public Asn1XmlOutputStream(Stream os, bool canonical, int bufSize)
            : base(os, canonical, bufSize)
        {
        }

        /// <summary>
        /// Encode a character seqence representing the data of a named value.
        /// </summary>
        /// <param name="valueName">The named value.</param>
        public override void EncodeNamedValueElement(System.String valueName)
        {
            // The name is written as plain text, not as an empty element, and the state becomes
            // data.
            Write(valueName); 
            mState = Asn1XerEncoder_Fields.XERDATA;
        }

        /// <summary>
        /// Encode an end element block containing an End element start block,
        /// content block, and end element end block.
        /// </summary>
        /// <param name="elemName">The element name.</param>
        public override void EncodeEndElement(System.String elemName)
        {
            if (elemName != null && elemName.Length > 0)
            {
                // Only a closing tag that follows another closing tag goes on its own indented
                // line.
                if (mState == Asn1XerEncoder_Fields.XEREND)
                {
                    Indent();
                }

                // Null or empty names skip the end tag entirely and keep the current state.
                string str = new StringBuilder("</" + elemName + ">").ToString();
                Copy(str);
                mState = Asn1XerEncoder_Fields.XEREND;
                rt.Lcheck(4);
            }
        }

        private static Asn1RunTime rt = Asn1RunTime.Instance();
    }
}
