/*
 * Prints a traced PER encoding as a bit-level dump, one block per recorded bit field. Print walks
 * the trace's bit-field list in order and, for each field, reads the bytes it needs forward from
 * the encoded stream. Each bit goes into a 78-character line that holds four octets as bit groups,
 * their hex digits and their ASCII characters. The current octet, the read position and the column
 * indexes carry over from one field to the next, so fields must come in increasing bit-offset
 * order. The constructor reads the first byte to start that sequence.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{

    public class Asn1PerBitFieldPrinter
    {
        // Fields

        protected internal StringBuilder mFormatBuffer = new StringBuilder();
        protected internal int mBitMask;
        /// <summary>
        /// Index in the stream of the byte held in mCurrOctet.
        /// </summary>
        protected internal int mByteIndex;
        protected internal int mCurrOctet;
        /// <summary>
        /// Column state of the line being built: mFmtAscCharIdx counts whole octets already placed
        /// (0 to 3), mFmtBitCharIdx counts bits of the current octet (0 to 7), and mFmtHexCharIdx
        /// is the hex column, which advances two characters per octet.
        /// </summary>
        protected internal int mFmtBitCharIdx;
        protected internal int mFmtHexCharIdx;
        protected internal int mFmtAscCharIdx;
        protected internal Stream mEncodedMessage;		// input stream
        protected internal Asn1PerMessageBuffer mPerMessageBuffer;

        /// <summary>
        /// Hex digits start at column 40 and ASCII characters at column 52, after the four bit
        /// groups that occupy columns 0 to 34.
        /// </summary>
        private const int HEXCHAROFFSET = 40;
        private const int ASCCHAROFFSET = 52;

        // Constructors

        public Asn1PerBitFieldPrinter(Asn1PerMessageBuffer perMessageBuffer, Stream encodedMessage)
        {
            mPerMessageBuffer = perMessageBuffer;
            mEncodedMessage = encodedMessage;
            mCurrOctet = mEncodedMessage.ReadByte();
            mByteIndex = 0;
            ResetFormatBuffer();
        }

        // Methods

        public virtual void Print(StreamWriter outs, String varName)
        {
            IEnumerator p = mPerMessageBuffer.TraceHandler.BitFieldList.Iterator();
            // Each field is printed with the next field's start offset, so the bits between two
            // fields are shown as filler; the last field gets 0 and therefore no filler.
            var thisBitField = p.MoveNext() ? (Asn1PerBitField)p.Current : null;
            var nextBitField = (Asn1PerBitField)null;
            while (thisBitField != null)
            {
                nextBitField = p.MoveNext() ? (Asn1PerBitField)p.Current : null;
                var nextBitOffset = (nextBitField == null) ? 0 : nextBitField.BitOffset;
                Print(outs, varName, thisBitField, nextBitOffset);
                outs.WriteLine("");
                thisBitField = nextBitField;
            }
        }

        private void FmtAndPrintBit(StreamWriter outs, int data)
        {
            // Bit column: each octet takes nine characters, eight bits and a space, so the third
            // bit of the second octet lands at 1*9+2 = 11. A negative data value marks a bit that
            // belongs to no field, and it prints as x.
            var i = mFmtAscCharIdx * 9 + mFmtBitCharIdx;
            if (data > 0)
            {
                mFormatBuffer[i] = '1';
            }
            else if (data < 0)
            {
                mFormatBuffer[i] = 'x';
            }
            else
            {
                mFormatBuffer[i] = '0';
            }
            // After the eighth bit the octet is complete. Its hex goes to columns 40 + 2n and its
            // character to column 52 + n, with bytes outside 0x20 to 0x7e shown as a dot. The line
            // is written once four octets are filled; otherwise the next octet starts.
            if (mFmtBitCharIdx >= 7)
            {
                StringBufferExt.Replace(mFormatBuffer, mFmtHexCharIdx + HEXCHAROFFSET, mFmtHexCharIdx + HEXCHAROFFSET + 2, Asn1Util.ToHexString((byte)mCurrOctet));
                char chr;
                if (mCurrOctet < 0x20 || mCurrOctet > 0x7e)
                {
                    chr = '.';
                }
                else
                {
                    chr = (char)mCurrOctet;
                }
                mFormatBuffer[mFmtAscCharIdx + ASCCHAROFFSET] = chr;
                if (mFmtAscCharIdx >= 3)
                {
                    outs.WriteLine(mFormatBuffer.ToString());
                    ResetFormatBuffer();
                }
                else
                {
                    mFmtBitCharIdx = 0;
                    mFmtHexCharIdx += 2;
                    mFmtAscCharIdx++;
                }
            }
            else
            {
                mFmtBitCharIdx++;
            }
        }

        private void ResetFormatBuffer()
        {
            // Resets the buffer to 78 blanks and the columns to zero; the fixed length lets the
            // bit, hex and ASCII columns be set by index.
            mFormatBuffer.Length = 78;
            for (var i = 0; i < 78; i++)
            {
                mFormatBuffer[i] = ' ';
            }
            mFmtBitCharIdx = 0;
            mFmtHexCharIdx = 0;
            mFmtAscCharIdx = 0;
        }


        private void Print(StreamWriter outs, String varName, Asn1PerBitField bitField, int nextBitOffset)
        {
            var bitOffset = bitField.BitOffset;
            var bitCount = bitField.BitCount;

            outs.WriteLine(varName + "." + bitField.Name);
            // Positions already filled by earlier fields on this line are overwritten with dashes,
            // so the line shows only this field's bits; every ninth character stays a space.
            var bufLen = mFmtAscCharIdx * 9 + mFmtBitCharIdx;
            for (int j = 0, k = 0; j < bufLen; j++)
            {
                if (k == 8)
                {
                    mFormatBuffer[j] = ' ';
                    k = 0;
                }
                else
                {
                    mFormatBuffer[j] = '-';
                    k++;
                }
            }
            for (var i = 0; i < mFmtHexCharIdx; i++)
            {
                mFormatBuffer[i + HEXCHAROFFSET] = '-';
            }
            for (var i = 0; i < mFmtAscCharIdx; i++)
            {
                mFormatBuffer[i + ASCCHAROFFSET] = '-';
            }
            // The stream only moves forward, so bytes before the field's first byte are skipped by
            // reading them. The mask selects the field's first bit counting from the most
            // significant: offset 13 gives byte 1 and mask 1 << (7 - 5) = 0x04.
            var byteOffset = bitOffset / 8;
            var firstBitValue = 7 - (bitOffset % 8);
            var mask = 1 << firstBitValue;
            while (mByteIndex < byteOffset)
            {
                mCurrOctet = mEncodedMessage.ReadByte();
                mByteIndex++;
            }
            for (var i = 0; i < bitCount; i++)
            {
                int data = ((mCurrOctet & mask) == 0) ? 0 : 1;
                FmtAndPrintBit(outs, data);
                // The next byte is read only after FmtAndPrintBit, so the hex and ASCII for a
                // just-finished octet still come from the byte whose bits were printed.
                if ((mask = mask >> 1) == 0)
                {
                    mCurrOctet = mEncodedMessage.ReadByte();
                    mByteIndex++;
                    mask = 0x80;
                }
                bitOffset++;
            }
            // Bits up to the next field's offset belong to no field and are printed as x.
            while (bitOffset < nextBitOffset)
            {
                FmtAndPrintBit(outs, -1);
                bitOffset++;
            }
            // A partly filled line gets dashes in its unused bit, hex and ASCII columns and is
            // then printed. The column indexes are not reset, so the next field continues on the
            // same octet columns.
            if (mFmtBitCharIdx > 0 || mFmtAscCharIdx > 0)
            {
                var x = mFmtBitCharIdx;
                for (var y = mFmtAscCharIdx; y < 4; y++)
                {
                    while (x < 8)
                    {
                        mFormatBuffer[y * 9 + x] = '-';
                        x++;
                    }
                    mFormatBuffer[y + ASCCHAROFFSET] = '-';
                    x = 0;
                }
                for (var i = mFmtHexCharIdx; i < 8; i++)
                {
                    mFormatBuffer[i + HEXCHAROFFSET] = '-';
                }
                outs.WriteLine(mFormatBuffer.ToString());
            }
        }
    }
}
