/*
 * Computes a 32-bit FNV-1a hash of a string; null gives 0, empty gives the offset basis.
 */
using System;

namespace PDFCreactiveDoc.Net
{
    class FNV1A32
    {
        internal static UInt32 ComputeStringHash(string s)
        {
            UInt32 hashCode = 0;
            if(s != null)
            {
                hashCode = 2166136261;

                for (int i = 0; i < s.Length; i++)
                {
                    // Whole UTF-16 chars are XORed in, not bytes; the product wraps modulo 2^32.
                    hashCode = (s[i] ^ hashCode) * 16777619;

                }
            }
          
            return hashCode;
        }

    }
}
