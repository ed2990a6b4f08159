/*
 * Wraps a native CMontaRelatorio report builder. It forwards line building, date format, field
 * visibility and filter display calls to that object. ELDETEC.Radar enums are cast to and from the
 * native enum types, and each call ends with GC.KeepAlive so the wrapper stays alive while native
 * code runs. Disposal releases the native object through LiberarRecursos.
 */
using System;
using ELDETEC.Radar;
//
// Name:  WKGeradorRelatorioNet.cs
// Description:
// Import the class CMontaRelatorio
//

namespace SolsaZo
{
  public partial class WKGeradorRelatorioNet : System.IDisposable
  {
    unsafe private CMontaRelatorio  * m_pMontaRelatorio;

    unsafe public UInt32 GetQuantidadeCampos()
      {
        uint uiQuantidadeCampos = m_pMontaRelatorio->uwGetQuantidadeCampos();
        GC.KeepAlive( this );
        return uiQuantidadeCampos;
      }

    unsafe public void InicializaLinha()
      {
        m_pMontaRelatorio->vInicializaLinha();
        GC.KeepAlive( this );
      }

  unsafe public void InicializaLinhaFormatada( UInt32 uiCor, UInt32 uiEstiloFonte, UInt32 uiTamanho )
      {
        // The native overload takes the size as ushort, so in the default unchecked context only
        // the low 16 bits pass through; for example, 65546 becomes 10.
        m_pMontaRelatorio->vInicializaLinha( uiCor, uiEstiloFonte, (ushort)uiTamanho );
        GC.KeepAlive( this );
      }

    unsafe public void FinalizaLinha()
      {
        m_pMontaRelatorio->vFinalizaLinha();
        GC.KeepAlive( this );
      }

    unsafe public void InicializaLinhaSubordinada()
      {
        m_pMontaRelatorio->vInicializaLinhaSubordinada();
        GC.KeepAlive( this );
      }

    unsafe public void FinalizaLinhaSubordinada()
      {
        m_pMontaRelatorio->vFinalizaLinhaSubordinada();
        GC.KeepAlive( this );
      }

    unsafe public ModeloDataRelatorio GetFormatoData()
      {
        FormatoDataRelatorio eModeloData = m_pMontaRelatorio->eGetFormatoData();
        GC.KeepAlive( this );
        // The cast keeps the underlying number, so the managed and native enums must use matching
        // values for each member.
        return (ELDETEC.Radar.ModeloDataRelatorio)eModeloData;
      }

    unsafe public void SetFormatoData( ELDETEC.Radar.ModeloDataRelatorio eModeloData )
      {
        m_pMontaRelatorio->vSetFormatoData( (FormatoDataRelatorio)eModeloData );
        GC.KeepAlive( this );
      }

    unsafe public Boolean GetCampoSeraExibido( UInt64 uiCodigoCampo )
      {
        // The field code is a 64-bit value passed unchanged to the native query.
        bool bGetCampoSeraExibido = m_pMontaRelatorio->bGetCampoSeraExibido( uiCodigoCampo );
        GC.KeepAlive( this );
        return bGetCampoSeraExibido;
      }

    unsafe public void AdicionaLinhaEspecial( ELDETEC.Radar.TipoLinhaEspecialRelatorio eTipoLinhaEspecial )
      {
        // The special-line type is passed as a byte, so only its low 8 bits reach the native side.
        m_pMontaRelatorio->vAdicionaLinhaEspecial( (byte)eTipoLinhaEspecial );
        GC.KeepAlive( this );
      }

    unsafe public Boolean UtilizaLinhaSub( Boolean bDefault )
      {
        bool bUtilizaLinhaSub = m_pMontaRelatorio->bUtilizaLinhaSub( bDefault );
        GC.KeepAlive( this );
        return bUtilizaLinhaSub;
      }

    unsafe public ELDETEC.Radar.DemonstrarTiposFiltro DemonstrarFiltros()
      {
        TipoDemonstrarFiltros eDemonstrarFiltros = m_pMontaRelatorio->eDemonstrarFiltros();
        GC.KeepAlive( this );
        return (ELDETEC.Radar.DemonstrarTiposFiltro)eDemonstrarFiltros;
      }

    unsafe public void SetCampoDeveTerStringsUnicas( UInt64 uiCodigoCampo, Boolean bDeveTerStringsUnicas )
      {
        m_pMontaRelatorio->vSetCampoDeveTerStringsUnicas( uiCodigoCampo, bDeveTerStringsUnicas );
        GC.KeepAlive( this );
      }

    protected virtual void Dispose( Boolean disposing )
      {
        if ( disposing )
          {
            // Native resources are released only on explicit disposal; when disposing is false,
            // nothing is freed here.
            LiberarRecursos();
          }
      }

    public void Dispose()
      {
        Dispose( true );
        System.GC.SuppressFinalize( this );
      }
  }
}
