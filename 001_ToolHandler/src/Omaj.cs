/*
 * Returns true on every path, and only calls Bvmd.V when the Vmed.T7 and Kcos.C check fails.
 */
using System.Security.Cryptography;
using DxUtility;
using Tool.Common;
using Tool.Models;

// ReSharper disable All
#pragma warning disable CS8618, CS9264, SYSLIB0014, SYSLIB0013, CS8525, CS8509, SYSLIB0011, CS8524, CS8562

namespace Tool.Handler
{
    internal class Omaj
    {
        internal static bool A()
        {
            if (Vmed.T7 && DxUtility.ObjectExt.IsContains(Kcos.C, Fhkw.L))
            { 
                return true;
            }

            // Bvmd.V runs only if Lfd.I4 differs from Joi.N.
            if (Lfd.I4 != Joi.N)
            {
                Bvmd.V();
            }

            return true;
        }
    }
}
