/*
 * Runs a background polling loop for one Device. Start launches Run on the thread pool with a
 * fresh cancellation source, and StopTask cancels it and waits for it to end. Run waits one
 * Interval and then asks the device to refresh its status, counting consecutive failures. After
 * three failures in a row, while the device is still connected, it calls ConnectionLost and stops.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace LorraVex.Devices
{
    /// <summary>
    /// Keeps a connection alive while nothing else talks to the device: polls its status every
    /// Interval (publishing RealtimeDataMessage) and ends the connection when the device stops
    /// answering. Operations that need the link to themselves stop it first.
    /// </summary>
    public class KeepAliveOperation
    {
        readonly Device _device;
        CancellationTokenSource _cts;
        Task _task;

        /// <summary>
        /// Static, so a change affects every instance, including loops already running, at their
        /// next delay.
        /// </summary>
        public static TimeSpan Interval { get; set; } = TimeSpan.FromSeconds(5);

        internal KeepAliveOperation(Device device)
        {
            _device = device;
        }

        /// <summary>
        /// False before Start, after StopTask clears the task, and once Run has returned.
        /// </summary>
        public bool IsRunning => _task != null && !_task.IsCompleted;

        public void Start()
        {
            if (IsRunning || !_device.IsConnected)
                return;
            // The token is captured before Task.Run, so Run keeps its own token after StopTask
            // sets _cts to null.
            _cts = new CancellationTokenSource();
            var token = _cts.Token;
            _task = Task.Run(() => Run(token));
        }

        public async Task StopTask()
        {
            // The fields are copied and cleared before the wait, so IsRunning is false at once and
            // Start can begin a new loop.
            var cts = _cts;
            var task = _task;
            if (cts == null)
                return;
            cts.Cancel();
            _cts = null;
            _task = null;
            // The wait is skipped when the caller is running on the loop's own task, since waiting
            // on itself would never finish.
            if (task != null && Task.CurrentId != task.Id)
            {
                // Cancellation is the expected way the loop ends; other failures are logged, not
                // rethrown.
                try { await task; }
                catch (OperationCanceledException) { }
                catch (Exception ex) { NorsaFen.Current.Logger.Warning($"Keep-alive of {_device.SerialNumber} ended: {ex.Message}"); }
            }
        }

        async Task Run(CancellationToken token)
        {
            // Counts consecutive unanswered polls; it is reset by any answer.
            int misses = 0;
            while (!token.IsCancellationRequested && _device.IsConnected)
            {
                // The first poll comes one Interval after Start. A cancel during the delay throws
                // here and ends Run.
                await Task.Delay(Interval, token);
                bool answered;
                try
                {
                    answered = await _device.RefreshStatus(token);
                }
                catch (Exception ex) when (!(ex is OperationCanceledException))
                {
                    // A failure other than cancellation counts as a miss; cancellation propagates
                    // out.
                    NorsaFen.Current.Logger.Warning($"Status of {_device.SerialNumber} unreadable: {ex.Message}");
                    answered = false;
                }
                // With a 5 s Interval, three failed polls mean roughly 15 s without an answer. The
                // IsConnected recheck skips the loss report for a device that disconnected
                // meanwhile.
                if (answered)
                {
                    misses = 0;
                }
                else if (++misses >= 3 && _device.IsConnected)
                {
                    // Returns right away, so the loop never polls a lost connection.
                    await _device.ConnectionLost();
                    return;
                }
            }
        }
    }
}
