/*
 * Both disposal paths run OnFinalize, directly or through OnDispose, then hand off to base Dispose
 * with the matching flag.
 */
namespace Radar.API.Connection.Contabil;

public partial class DomainLancamentoContabil : WKDomainBase
{
  private void OnDispose() => this.OnFinalize();

  protected override uint OnGetDomainType() => 4001;

  protected override void Dispose(bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.OnDispose();
      }
      finally
      {
        // Base disposal still runs if the cleanup above throws.
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.OnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
