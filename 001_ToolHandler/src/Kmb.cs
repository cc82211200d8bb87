/*
 * Stores and reads back a registration code through a KaMiDa store. AddReg decrypts an incoming
 * key with a fixed DES key and rejects it unless it parses as Tkm. It then encrypts the code again
 * with a key cut from the MD5 of a random number, and saves the number with the result. GetRegCode
 * rebuilds the key from that saved number to decrypt the code.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using DxUtility;
using DxUtility.Encryption;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// KaMi
    /// </summary>
    class Kmb
    {
        /// <summary>
        /// Static, so every Kmb instance reads and writes the same store.
        /// </summary>
        static readonly KaMiDa Da = new KaMiDa();

        static string EnKey
        {
            get
            {
                // The fixed key is the substring of this MD5 that starts at Ns.R and is Ns.R
                // characters long.
                var md5 = string.Empty.ToMd5();
                return md5.Substring(Ns.R, Ns.R);
            }
        }

        /// <summary>
        /// Returns a value in [min, max) by taking 8 random bytes modulo the range. When max is not
        /// above min it returns min, which also avoids dividing by zero.
        /// </summary>
        static int NextSecure(int min, int max)
        {
            if (max <= min)
                return min;
            var bytes = new byte[8];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            long range = (long)max - min;
            return (int)(min + (long)(BitConverter.ToUInt64(bytes, 0) % (ulong)range));
        }

        static void AddRegCode(string code)
        {
            // Xf.Ge holds the offsets used to cut the DES key out of the MD5, and Xf.Id holds the
            // bounds of the random number.
            int[] ss = Xf.Ge.Split(Ftj.G).Select(int.Parse).ToArray();
            int[] gs = Xf.Id.Split(Ftj.G).Select(int.Parse).ToArray();
            string time = NextSecure(gs[Ns.P], gs[Ns.E]).ToString();
            string tk = time.ToMd5().Substring(ss[Ns.O], ss[Ns.P]);
            var model = new D23
            {
                S = time,
                K = EncryptionHelper.EncryptDes(code, tk)
            };
            Da.AddKaMi(model.K, model.S);
        }

        public bool AddReg(string key)
        {
            try
            {
                // Any failure in decrypting or parsing lands in the catch and yields false, so
                // callers see only success or rejection.
                string code = EncryptionHelper.DecryptDes(key, EnKey);
                var mode = Toh.GetModel<Tkm>(code);
                if (mode == null)
                {
                    return false;
                }
                AddRegCode(code);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal string GetRegCode()
        {
            // Returns null when nothing is stored.
            var model = Da.GetKaMi();
            if (model == null)
            {
                return null;
            }
            int[] ss = Xf.Ge.Split(Ftj.G).Select(int.Parse).ToArray();
            string key = model.S.ToMd5().Substring(ss[Ns.O], ss[Ns.T]);
            try
            {
                // A code that fails to decrypt is treated as absent.
                return EncryptionHelper.DecryptDes(model.K, key);
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
