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
internal class CoalescingBatchWriter
{
    private object _lck;
    // ReSharper disable once InconsistentNaming
    private WriteBatch? _dm;
    private bool _isRun;
    internal CoalescingBatchWriter()
    {
        _lck = new();
        _dm = null;
        _isRun = false;
    }

    internal void Enqueue(WriteBatch m)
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
                Merge(_dm, m);
            }
        }

        StartWorker();
    }
    private void StartWorker()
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
            WriteBatch? m;
            lock (_lck)
            {
                m = _dm;
                _dm = null;
            }
            try
            {
                if (m is not null)
                {
                    Write(m);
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
    private void Write(WriteBatch m)
    {
        var u = new DtDa();
        u.Update(m.ChangedPages);
        u.InsertBulk(m.NewPages);
        var b = new PageLinkStore();
        b.InsertBulk(m.PageLinks);
        var d = new TempFileStore();
        d.InsertBulk(m.StoredResponses);
        if (m.FailedRequests.HasRow())
        {
            var vs = m.FailedRequests.Where(p => p.HttpStatusCode > 0).ToList();
            var p = new FailedRequestStore();
            p.InsertBulk(vs);
        }
    }

    private void Merge(WriteBatch a, WriteBatch b)
    {
        if (b.NewPages is not null) a.NewPages = a.NewPages?.Concat(b.NewPages).ToList() ?? b.NewPages.ToList();
        if (b.ChangedPages is not null) a.ChangedPages = a.ChangedPages?.Concat(b.ChangedPages).ToList() ?? b.ChangedPages.ToList();
        if (b.PageLinks is not null) a.PageLinks = a.PageLinks?.Concat(b.PageLinks).ToList() ?? b.PageLinks.ToList();
        if (b.StoredResponses is not null) a.StoredResponses = a.StoredResponses?.Concat(b.StoredResponses).ToList() ?? b.StoredResponses.ToList();
        if (b.FailedRequests is not null) a.FailedRequests = a.FailedRequests?.Concat(b.FailedRequests).ToList() ?? b.FailedRequests.ToList();
    }

    /// <summary>
    /// Polls each second until no worker runs and nothing is pending, calling Rn so batches queued
    /// during a write still get flushed. Afterwards the lock is null, so the instance cannot be
    /// used again.
    /// </summary>
    internal async Task WaitUntilFlushedAsync(Dym dym)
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
                StartWorker();
                string ts = new(WaitProgressDot.Value, i % 10);
                Obe.Msg(dym, string.Format(WritingRowsProgressFormat.Value, ts));
            }
        }

        _lck = null!;
        _dm = null;
        _isRun = false;
    }
}
