/*
 * Buffers timestamped messages in a concurrent queue and appends them to a text file beside the
 * executing assembly. The static constructor creates one hidden instance, and that instance starts
 * a background loop that checks the queue every 100 ms and drains it to the file. Log only
 * enqueues, and it can also echo the message to a RichTextBox. On process exit, Dispose drains
 * what is left, using the same semaphore as the loop so the two writers take turns.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WKInstalaRadarAPIWeb.Utils
{
    public class Logger : IDisposable
    {
        private static readonly string LOG_FILEPATH = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "LogInstalacaoWS.txt");
        private readonly ConcurrentQueue<string> _logQueue = new ConcurrentQueue<string>();
        /// <summary>
        /// Lets only one flush hold the file at a time, so the exit-time flush and the background
        /// loop take turns.
        /// </summary>
        private readonly SemaphoreSlim _flushLock = new SemaphoreSlim(1, 1);

        private static Logger Instance { get; set; }

        static Logger()
        {
            if (Instance == null)
            {
                Instance = new Logger();
            }
        }

        private Logger()
        {
            AppDomain.CurrentDomain.ProcessExit += CurrentDomain_ProcessExit;
            // Runs only from the static constructor's single instance, so one polling loop exists
            // per process.
            Task.Run(WriteToFile);
        }

        public static void Log(string message, RichTextBox txtMessage = null)
        {
            var msg = $"[{DateTime.Now}] {message}";
            Instance._logQueue.Enqueue(msg);
            // The text box gets the bare message, without the timestamp that the file line
            // carries.
            txtMessage?.AppendText(message + "\n");
        }

        private async Task WriteToFile()
        {
            while (true)
            {
                Thread.Sleep(100);

                if (_logQueue.IsEmpty)
                {
                    continue;
                }

                try
                {
                    await FlushQueue();
                }
                catch (Exception)
                {
                    // Messages stay queued and the next pass tries again.
                }
            }
        }

        private async Task FlushQueue()
        {
            await _flushLock.WaitAsync();
            try
            {
                using (var w = File.AppendText(LOG_FILEPATH))
                {
                    // Keeps dequeuing until the queue is empty, which includes messages enqueued
                    // during the write, in the order they arrived.
                    while (_logQueue.TryDequeue(out string next))
                    {
                        await w.WriteLineAsync(next);
                    }

                    w.Flush();
                }
            }
            finally
            {
                _flushLock.Release();
            }
        }

        private void CurrentDomain_ProcessExit(object sender, EventArgs e)
        {
            Dispose();
        }

        public void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            // Flushes only when disposing is true and something is queued.
            if (disposing && !_logQueue?.IsEmpty == true)
            {
                FlushQueue().Wait();
            }

            disposed = true;
        }

        private bool disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
