/*
 * Wraps a native VALTANOBaseParaRotinas pointer. It forwards the initialization check and buffer
 * resets to that object, and releases it through LiberarRecursos when the wrapper is disposed.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SolsaZo
{
  public partial class BaseParaRotinas : IDisposable
  {
    unsafe private VALTANOBaseParaRotinas  * m_pBaseParaRotinas;

    private void _Dispose()
      {
        UInt32 uiTid = 0;
        LiberarRecursos();
      }

    unsafe public Boolean EstaInicializado()
      {
        Boolean bEstaInicializado = m_pBaseParaRotinas->bEstaInicializado();
        // Keeps this wrapper reachable until the native call has returned, so a collection cannot
        // run its cleanup in the middle of the call.
        GC.KeepAlive( this );
        return bEstaInicializado;
      }

    unsafe public void ResetBuffer()
      {
        m_pBaseParaRotinas->ResetBuffer();
        GC.KeepAlive( this );
      }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose( Boolean disposing )
      {
        if ( disposing )
          {
            LiberarRecursos();
          }
        else
          {
            LiberarRecursos();
          }
      }

    public void Dispose()
      {
        Dispose( true );
        GC.SuppressFinalize( this );
      }
  }
}
