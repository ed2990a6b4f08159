// Stand-in for the named System.Threading.Mutex of Windows, a kernel object that every process of the machine shares
// by its name; Mono keeps a named mutex inside one process. Here the name is a lock file in the temporary folder,
// held with flock while the mutex is owned (the system frees it when the owning process ends, as Windows frees an
// abandoned mutex); inside the process a System.Threading.Mutex keeps the owner thread and the nested waits.
// Callers name it through a using alias (using Mutex = MutexWindows.Mutex;).
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace MutexWindows
{
	public sealed class Mutex : IDisposable
	{
		private const int O_RDWR = 2, O_CREAT = 0x40, LOCK_EX = 2, LOCK_NB = 4, LOCK_UN = 8;

		[DllImport("libc", SetLastError = true)]
		private static extern int open(string caminho, int opcoes, int modo);

		[DllImport("libc", SetLastError = true)]
		private static extern int flock(int fd, int operacao);

		[DllImport("libc")]
		private static extern int close(int fd);

		private readonly System.Threading.Mutex _local = new System.Threading.Mutex(false);
		private readonly string _arquivo;
		private int _fd = -1;
		private int _nivel;
		private int _dono;

		public Mutex(bool initiallyOwned, string name)
		{
			_arquivo = Path.Combine(Path.GetTempPath(), "mutex-" + name);
			if (initiallyOwned)
				WaitOne();
		}

		public bool WaitOne() => WaitOne(Timeout.Infinite, false);

		public bool WaitOne(TimeSpan timeout, bool exitContext) => WaitOne((int)timeout.TotalMilliseconds, exitContext);

		public bool WaitOne(int millisecondsTimeout, bool exitContext)
		{
			Stopwatch espera = Stopwatch.StartNew();
			if (!_local.WaitOne(millisecondsTimeout))
				return false;
			if (_nivel > 0)
			{
				_nivel++;
				return true;
			}
			int fd = open(_arquivo, O_RDWR | O_CREAT, Convert.ToInt32("666", 8));
			while (fd >= 0 && flock(fd, LOCK_EX | LOCK_NB) != 0)
			{
				if (millisecondsTimeout != Timeout.Infinite && espera.ElapsedMilliseconds >= millisecondsTimeout)
				{
					close(fd);
					fd = -1;
					break;
				}
				Thread.Sleep(10);
			}
			if (fd < 0)
			{
				_local.ReleaseMutex();
				return false;
			}
			_fd = fd;
			_nivel = 1;
			_dono = Thread.CurrentThread.ManagedThreadId;
			return true;
		}

		public void ReleaseMutex()
		{
			if (_nivel == 0 || _dono != Thread.CurrentThread.ManagedThreadId)
				throw new ApplicationException("Object synchronization method was called from an unsynchronized block of code.");
			if (--_nivel == 0)
			{
				flock(_fd, LOCK_UN);
				close(_fd);
				_fd = -1;
			}
			_local.ReleaseMutex();
		}

		public void Dispose()
		{
			if (_fd >= 0)
				close(_fd);
			_fd = -1;
			_local.Dispose();
		}
	}
}
