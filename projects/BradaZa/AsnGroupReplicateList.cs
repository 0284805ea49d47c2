namespace BradaZa
{
    /// <summary>
    /// A SEQUENCE OF AsnGroupReplicate, with each element written with its own SEQUENCE tag.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnGroupReplicateList : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public AsnGroupReplicate[] elements;
        
        
        public AsnGroupReplicateList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }


        /// <summary>
        /// The slots start out null, and every one must be filled before Encode, which dereferences
        /// each element.
        /// </summary>
        public AsnGroupReplicateList(int numRecords)
        {
            elements = new AsnGroupReplicate[numRecords];
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }


        public AsnGroupReplicateList(AsnGroupReplicate[] elements_)
        {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }
		
        // Methods
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength;

            totalLength = 
                (explicitTagging) ? 
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength; ;
            System.Collections.ArrayList itemArrayList = new System.Collections.ArrayList();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext listContext = 
                new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);

            // Decode the open (indefinite length) type.  At this point, we 
            // do not know how many elements of the list are there.  
            // Therefore the decode routine uses an expandable array list.
            // For performance reasons, applications may want to use 
            // the direct decode technique using the standard for loop.
            while (!listContext.Expired())
            {
                AsnGroupReplicate atemp = new AsnGroupReplicate();
                // Elements are always explicitly tagged, which matches the Encode call with true.
                atemp.Decode(buffer, true, 0);
                itemArrayList.Add(atemp);
            }
            elements = new AsnGroupReplicate[itemArrayList.Count];
            Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(itemArrayList, elements);
            if (explicitTagging && totalLength == -9999)
            {
                // decode the eoc bytes if this is an indefinite length encoding
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }// end explicit tagging check

        }// end Decode(Asn1BerDecodeBufferArg buffer)

        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0; // total encoded length of this type
            int length;          // length of currently encoded component

            // encode list elements from last to first (it's a LIFO stack)
            for (int i = elements.Length-1; i >= 0; i--)
            {
                length = elements[i].Encode(buffer, true);
                totalLength += length;
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }//end Encode(Asn1BerEncodeBufferArg buffer)
		
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    string vname = _varName + "[" + i.ToString() + "]";
                    elements[i].Print( _out, vname, _level);
                }

            }
        }

    }
}
