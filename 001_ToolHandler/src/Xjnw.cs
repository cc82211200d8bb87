/*
 * Builds a request from the input and local values, encrypts it with one key, sends it with a
 * second key to a list of formatted addresses, and maps the decoded reply onto a Bmfvy.
 */
using DxUtility;
using System;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Xjnw
    {
        internal static Bmfvy A(string a)
        {
            Bmfvy b = new Bmfvy();
            var data = Vgl.Y(new Zsd() { A = Unle.K, B = a, C = Xira.Ft(), E = Wkhy.N });
            var key = Ixwa.Zu;
            // Both keys must be non-blank and at least 12 chars; failing either, or a null from
            // Ecpt.B1, returns null instead of a Bmfvy.
            if (key.IsWhiteSpace() || key.Length < 12) return null;
            var s = Ecpt.B1(data, key);
            if (s == null) return null;
            var key2 = Kdpx.A;
            if (key2.IsWhiteSpace() || key2.Length < 12) return null;
            var r = new Khdk() { S = s, V = key2, };
            // Each entry from Dlst.B is formatted with Iyam.Q and Fhcs.A, and Vxw.A receives the
            // whole list.
            var sx = Dlst.B().Select(p => string.Format(Iyam.Q, p, Fhcs.A())).ToList();
            string rs = Vxw.A(sx, r);
            // From here on every failure, including a thrown exception, returns b as created,
            // never null.
            if (string.IsNullOrWhiteSpace(rs)) return b;
            try
            {
                var d = rs.Tod<Nhyt>();
                if (d == null || d.Code != 0 || string.IsNullOrWhiteSpace(d.Data?.S)) return b;
                var s2 = Gaqz.Zw(d.Data.S);
                if (s2 == null) return b;
                // Dms.Value becomes the token only when Dms exists, its Key is true and the value
                // is non-empty.
                if (s2.Dms != null && s2.Dms.Key && s2.Dms.Value.HasValue())
                {
                    b.C = s2.Dms.Value;
                }
                // A non-empty Msg returns with b.A untouched; otherwise A is set false and
                // Nfoey.L8 is the message.
                if (s2.Msg.HasValue())
                {
                    b.B = s2.Msg;
                    return b;
                }
                b.A = false;
                b.B = Nfoey.L8;
                return b;
            }
            catch (Exception) { return b; }
        }
    }
}
