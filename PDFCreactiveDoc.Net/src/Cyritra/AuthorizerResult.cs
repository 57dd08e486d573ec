/*
 * Mutable holder for a copy-protection result code, a 64-bit parameter and two log strings, with a
 * copy method and an equality check over the two numbers.
 */
using System;

namespace Cyritra
{
    public class AuthorizerResult
    {
        internal string[] chkLicence;
        
        internal int copyProtectionResult;
        internal Int64 parmValue;

        public AuthorizerResult()
        {
            // Two slots, both null until set; Clone copies exactly indices 0 and 1, so the array
            // must stay at least this long.
            chkLicence = new string[2];
        }

        public string[] Logs
        {
            get { return chkLicence; }
        }

        public int CopyProtectionResult
        {
            get { return copyProtectionResult; }
            set { copyProtectionResult = value; }
        }

        public Int64 ParmValue
        {
            get { return parmValue; }
            set { parmValue = value; }
        }

        public AuthorizerResult Clone()
        {
            AuthorizerResult cpy = new AuthorizerResult
            {
                CopyProtectionResult     = CopyProtectionResult,
                ParmValue = ParmValue
            };
            cpy.Logs[0] = Logs[0]; cpy.Logs[1] = Logs[1];
            return cpy;
        }

        /// <summary>
        /// Compares only CopyProtectionResult and ParmValue and ignores Logs; a null rhs throws
        /// NullReferenceException.
        /// </summary>
        public bool IsSameAs(AuthorizerResult rhs)
        {
            if ((rhs.CopyProtectionResult != CopyProtectionResult)
                || (rhs.ParmValue != ParmValue)) {
                    return false;
            }
            return true;
        }
    }
}
