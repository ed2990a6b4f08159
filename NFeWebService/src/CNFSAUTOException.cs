/*
 * An exception carrying an HRESULT code; its constructors set a fixed default code unless the
 * caller passes one, and GetHRESULT returns it.
 */
using System;
using System.Runtime.InteropServices;

internal class CNFSAUTOException : Exception, IDisposable
{
    public CNFSAUTOException(string descricao) : base(descricao)
    {
        HResult = -2147467260;
    }

    /// <summary>
    /// Stores the caller's hr as given, so GetHRESULT returns exactly that value.
    /// </summary>
    public CNFSAUTOException(string descricao, int hr) : base(descricao)
    {
        HResult = hr;
    }

    public CNFSAUTOException(string descricao, CNFSAUTOException innerException) : base(descricao, innerException)
    {
        HResult = -2147467260;
    }

    private void Cleanup()
    {
    }

    public int GetHRESULT()
    {
        return HResult;
    }

    /// <summary>
    /// Cleanup runs only when disposing is true, that is, when called through Dispose().
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Cleanup();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
