/*
 * Copies a contiguous slice of a byte array into a new array of exactly the requested length.
 */
using System;

namespace com.pritavo.util.IO
{
    public class ByteUtils
    {
        public static byte[] subByte(byte[] content, int offSet, int length) {
		    byte[] newByte = new byte[length];
		    Array.Copy(content, offSet, newByte, 0, length);
		    return newByte;
	    }
    }
}
