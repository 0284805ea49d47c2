using System;
using System.Text;
namespace Com.Garlabex.Asn1.Runtime {

	/// <summary> This class is used to extend the functionality of the <code>StringBuilder</code>
	/// class with methods that are used by the runtime code.
	/// </summary>
	internal sealed class StringBufferExt {

		/// <summary> Replace all the text starting at <code>start</code>
		/// and ending at <code>end</code> in <code>StringBuilder sbuf</code> with the
		/// <code>string str</code> passed.
		/// </summary>
		/// <param name="sbuf"><code>StringBuilder</code> that is being updated</param>
		/// <param name="start">starting character position (counting from 0)
		/// </param>
		/// <param name="end">ending character position</param>
		/// <param name="str">the replacement <code>string</code>
		/// </param>
		/// <returns>the <code>StringBuilder</code> object updated
		/// </returns>
		/// <exception cref="ArgumentOutOfRangeException">if <code>start</code> is negative
		/// or greater than <code>end</code>
		/// </exception>
		public static StringBuilder Replace(StringBuilder sbuf, int start, int end, string str) {
			// Locking on the shared StringBuilder type object serializes every Replace call in the
			// process, not just calls on the same buffer.
			lock (typeof(StringBuilder)) {
				if (start < 0) {
					throw new ArgumentOutOfRangeException();
				}
				// An end past the buffer is clamped rather than rejected, so Replace(sb, 2, 100,
				// "x") on "abcdef" gives "abx".
				if (end > sbuf.Length) {
					end = sbuf.Length;
				}
				// This check runs after clamping, so a start beyond the buffer length is reported
				// here.
				if (start > end) {
					throw new ArgumentOutOfRangeException();
				}

				// The replacement string length
				int len = str.Length;

				// The current length of the string buffer
				int sbufLength = sbuf.Length;

				// The new length of the string buffer
				int newLength = sbufLength + len - (end - start);
				// The buffer is grown before shifting so the tail can be moved right into space
				// that already exists.
				if (newLength > sbufLength) {
					sbuf.Length = newLength;
				}

				// Shift the rest of the string
				int src, dst;
				// When the text shrinks, the tail moves left, and copying front to back never
				// overwrites a character before it is read.
				if (start + len < end) {
					src = end;
					dst = start + len;
					for (int i = 0; i < sbufLength - end; i++) {
						sbuf[dst] = sbuf[src];
						src++;
						dst++;
					}
				} else {
					// When the text grows or keeps its length, the tail moves right, so copying
					// back to front keeps unread characters from being overwritten. Example:
					// "abcdef", start 1, end 2, "XYZ" moves "cdef" from indices 2..5 to 4..7.
					int charsToMove = sbufLength - end;
					int to = start + len + charsToMove - 1;
					int from = end + charsToMove - 1;
					for (int i = 0; i < charsToMove; i++) {
						sbuf[to] = sbuf[from];
						to--;
						from--;
					}
				}
				// Truncation has to wait until after the shift, because the characters being moved
				// left are read from past the new length.
				if (newLength < sbufLength) {
					sbuf.Length = newLength;
				}

				// Now just copy the replacement string into the string buffer
				int charOffset = start;
				// With an empty replacement this loop does nothing, and the call simply deletes
				// start..end.
				for (int i = 0; i < len; i++) {
					sbuf[charOffset] = str[i];
					charOffset++;
				}

				// All done
				return sbuf;
			}
		}
	}
}
