/*
 * Buffers log entries per user and posts them one by one as JSON to a configured web service using
 * HTTP Basic authentication. WSLoggerContainer filters each entry by its Coletas flags and routes
 * it to the user's WSLogger, created on first use. A one-shot timer drains each logger's locked
 * queue and re-arms once the flush returns, and entries that fail go back to the front for the
 * next round.
 */
using CR.Common;
using CR.Common.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using WSLogger.Models;

namespace WSLogger
{
public class WSLogger
{
    private static readonly int FLUSH_INTERVAL = Configuration.WSLoggerFlushInterval;
    private static readonly int REQUEST_TIMEOUT = Configuration.WSLoggerRequestTimeout;
    private static readonly string WS_ADDRESS = Configuration.WSLoggerAddress;

    private readonly HttpClient _httpClient;
    private readonly object _queueLock = new object();
    private readonly Timer _timer;

    /// <summary>
    /// Not readonly because FlushQueue replaces it with a rebuilt queue when requeuing failures;
    /// every access takes _queueLock.
    /// </summary>
    private Queue<ILoggable> _logQueue;

    public WSLogger(string user, string password)
    {
        ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

        _logQueue = new Queue<ILoggable>();
        _httpClient = GetHttpClient(GetEncryptedAuthorization(user, password));
        _timer = new Timer(FLUSH_INTERVAL);
        _timer.Elapsed += Timer_Elapsed;
        // With AutoReset off, the next interval counts from the end of the previous flush, so
        // timer-driven flushes cannot overlap.
        _timer.AutoReset = false;
        _timer.Start();
    }

    ~WSLogger()
    {
        _timer.Stop();
        FlushQueue();
        _timer.Dispose();
    }

    public void Add(ILoggable loggable)
    {
        lock (_queueLock)
        {
            _logQueue.Enqueue(loggable);
        }
    }

    internal void Close()
    {
        _timer.Stop();
        GC.SuppressFinalize(this);
        // The final flush runs in the background so Close returns at once; the client is disposed
        // only after that flush has used it.
        Task.Run(() =>
        {
            FlushQueue();
            _timer.Dispose();
            _httpClient.Dispose();
        });
    }

    private void Timer_Elapsed(object sender, ElapsedEventArgs e)
    {
        FlushQueue();
        _timer.Start();
    }

    private void FlushQueue()
    {
        ILoggable[] consumedQueue;
        lock (_queueLock)
        {
            if (_logQueue.Count == 0)
                return;
            // Snapshot and clear under the lock, then send outside it so Add is never blocked by
            // network calls.
            consumedQueue = _logQueue.ToArray();
            _logQueue.Clear();
        }
        Queue<ILoggable> failedLogs = new Queue<ILoggable>();
        foreach (var item in consumedQueue)
        {
            var logJson = JsonConvert.SerializeObject(item);
            Task<WSLoggerResponse> task = SendLogAsync(logJson);
            try
            {
                // Sends are awaited one by one, keeping queue order; a failed send surfaces here
                // as an exception from Wait.
                task.Wait();
            }
            catch
            {
                // A faulted or canceled send is kept for retry along with the other failures.
                failedLogs.Enqueue(item);
                continue;
            }
            var result = task.Result;
            // Result codes 0 and 4 count as delivered; any other code is retried.
            if (result.WKCRResult != 0 && result.WKCRResult != 4)
                failedLogs.Enqueue(item);
        }
        if (failedLogs.Count == 0)
            return;
        lock (_queueLock)
        {
            // Failed entries go ahead of those added during the flush, e.g. failed [A,C] with new
            // [D] gives [A,C,D].
            _logQueue = new Queue<ILoggable>(failedLogs.ToArray().Concat(_logQueue));
        }
    }

    private async Task<WSLoggerResponse> SendLogAsync(string dados)
    {
        try
        {
            StringContent content = new StringContent(dados, Encoding.UTF8, "application/json");
            HttpResponseMessage response = await _httpClient.PostAsync(WS_ADDRESS, content);
            // A non-success status throws before parsing; line breaks are stripped from the body
            // before deserializing.
            return JsonConvert.DeserializeObject<WSLoggerResponse>((await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync()).Replace("\r", "").Replace("\n", ""));
        }
        catch (Exception ex)
        {
            if (Configuration.WSLoggerShowMessageBox)
                System.Windows.Forms.MessageBox.Show("Erro: " + ex.Message + " - " + ex.InnerException?.Message);
            // Rethrown so FlushQueue sees the failure and requeues the entry.
            throw;
        }
    }

    private static HttpClient GetHttpClient(string authorization)
    {
        return new HttpClient()
        {
            DefaultRequestHeaders =
            {
                Authorization = new AuthenticationHeaderValue("Basic", authorization)
            },
            Timeout = TimeSpan.FromMilliseconds(REQUEST_TIMEOUT)
        };
    }

    private static string GetEncryptedAuthorization(string user, string password)
    {
        return Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(user + ":" + password));
    }
}

public static class WSLoggerContainer
{
    private static readonly ConcurrentDictionary<string, WSLogger> _loggers = new ConcurrentDictionary<string, WSLogger>();

    public static void Log(Credentials credentials, ILoggable loggable, Coletas coletas)
    {
        // Entries the Coletas flags exclude are dropped before any logger is looked up or created.
        if (!loggable.DeveLogar(coletas))
            return;
        // One logger per username; later calls with the same name reuse the existing logger and
        // the password it was built with.
        WSLogger logger = _loggers.GetOrAdd(credentials.Username, (Func<string, WSLogger>)(x => new WSLogger(credentials.Username, credentials.Password)));
        logger.Add(loggable);
    }

    public static void Logout(string user)
    {
        WSLogger logger;
        // Removing the logger stops its timer and flushes what is still queued.
        if (_loggers.TryRemove(user, out logger))
            logger.Close();
    }
}

}
