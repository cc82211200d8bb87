using System;
using System.Linq;
using System.Threading.Tasks;
using DxUtility;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler;
/// <summary>
/// Coalesces save batches and writes them on at most one background task.
/// </summary>
internal class Oie
{
    private object _lck;
    // ReSharper disable once InconsistentNaming
    private Dlx? _dm;
    private bool _isRun;
    internal Oie()
    {
        _lck = new();
        _dm = null;
        _isRun = false;
    }

    internal void St(Dlx m)
    {
        lock (_lck)
        {
            // A pending batch absorbs the new one, so several rounds can land in one write.
            if (_dm is null)
            {
                _dm = m;
            }
            else
            {
                Mg(_dm, m);
            }
        }

        Rn();
    }
    private void Rn()
    {
        lock (_lck)
        {
            // Only one worker at a time, because the flag is tested and set under the lock.
            if (_isRun)
            {
                return;
            }
            _isRun = true;
        }
        // The batch is taken under the lock but written outside it, so St is not blocked. A batch
        // queued during a write waits for the next Rn call.
        Task.Run(() =>
        {
            Dlx? m;
            lock (_lck)
            {
                m = _dm;
                _dm = null;
            }
            try
            {
                if (m is not null)
                {
                    Wd(m);
                }
            }
            catch (Exception e)
            {
                // A failed write loses this batch but not the worker: later batches still flush.
                Loh.Log(e.Message, e);
            }

            lock (_lck)
            {
                _isRun = false;
            }
        });
    }

    /// <summary>
    /// Page updates in B are applied before inserts. E rows with status 0 or less are skipped.
    /// </summary>
    private void Wd(Dlx m)
    {
        var u = new DtDa();
        u.Update(m.B);
        u.InsertBulk(m.A);
        var b = new PageLinkStore();
        b.InsertBulk(m.C);
        var d = new TempFileStore();
        d.InsertBulk(m.D);
        if (m.E.HasRow())
        {
            var vs = m.E.Where(p => p.HttpStatusCode > 0).ToList();
            var p = new FailedRequestStore();
            p.InsertBulk(vs);
        }
    }

    private void Mg(Dlx a, Dlx b)
    {
        if (b.A is not null) a.A = a.A?.Concat(b.A).ToList() ?? b.A.ToList();
        if (b.B is not null) a.B = a.B?.Concat(b.B).ToList() ?? b.B.ToList();
        if (b.C is not null) a.C = a.C?.Concat(b.C).ToList() ?? b.C.ToList();
        if (b.D is not null) a.D = a.D?.Concat(b.D).ToList() ?? b.D.ToList();
        if (b.E is not null) a.E = a.E?.Concat(b.E).ToList() ?? b.E.ToList();
    }

    /// <summary>
    /// Polls each second until no worker runs and nothing is pending, calling Rn so batches queued
    /// during a write still get flushed. Afterwards the lock is null, so the instance cannot be
    /// used again.
    /// </summary>
    internal async Task B(Dym dym)
    {
        bool ok;
        lock (_lck)
        {
            ok = _isRun || _dm is not null;
        }

        if (ok)
        {
            for (var i = 1; i < int.MaxValue; i++)
            {
                await Task.Delay(1000);
                lock (_lck)
                {
                    if (!_isRun && _dm is null)
                    {
                        break;
                    }
                }
                // ReSharper disable once InconsistentlySynchronizedField
                Rn();
                string ts = new(WaitProgressDot.Value, i % 10);
                Obe.Msg(dym, string.Format(Xwud.K, ts));
            }
        }

        _lck = null!;
        _dm = null;
        _isRun = false;
    }
}
