/*
 * Exposes one shared instance that forwards document search, link and upload commands to a native
 * CGDIntegracao object, and decides for each command whether its action can run. The Update checks
 * read the company and key from a form interface stored statically through SetInterfaceForm, then
 * ask the native bridge object's bCanUpdate. Disposal destroys and deletes the bridge first and
 * the integration object second, clearing each pointer.
 */
using System;

namespace SolsaZo
{
  public class CGDIntegracaoNet : IDisposable
  {
    private static CGDIntegracaoNet m_Instance = null;    // O atributo serve para fazer o uso da instância da calss CGDIntegracaoNet
    private static IGDIntegracaoNet m_InterfaceForm = null; // Atributo usado para fazer o uso das ações exigidas pelo this método

    unsafe private CGDIntegracao         *  m_pGDIntegracao;
    unsafe private CGDIntegracaoPonteDotNet  * m_pIntegracaoPonte;

    protected virtual void Dispose( Boolean disposing )
      {
        if ( disposing )
          {
            LiberarRecursos();
          }
      }

    public void Dispose()
      {
        Dispose( true );
        GC.SuppressFinalize( this );
      }

    unsafe private void LiberarRecursos()
      {
        // Each object is destroyed, deleted and nulled only while its pointer is set, so a
        // repeated call finds both pointers null and does nothing.
        if ( m_pIntegracaoPonte != null )
          {
            var pTemp = m_pIntegracaoPonte;
            CGDIntegracaoPonteDotNet  * pTempCast = (CGDIntegracaoPonteDotNet *)pTemp;

            pTempCast->Destruir();

            pTemp = pTempCast;
            if ( pTemp != null ) { WKGen.delete( pTemp ); }

            m_pIntegracaoPonte = null;
          }

        if ( m_pGDIntegracao != null )
          {
            var pTemp = m_pGDIntegracao;
            CGDIntegracao  * pTempCast = (CGDIntegracao *)pTemp;

            pTempCast->Destruir();

            pTemp = pTempCast;
            if ( pTemp != null ) { WKGen.delete( pTemp ); }

            m_pGDIntegracao = null;
          }

        GC.KeepAlive( this );
      }

    unsafe public void BuscarDocCommand()
      {
        m_pGDIntegracao->BuscarDocCommand();
        GC.KeepAlive( this );
      }

    unsafe public void VincularDocCommand()
      {
        m_pGDIntegracao->VincularDocCommand();
        GC.KeepAlive( this );
      }

    unsafe public void RegistrarDocCommand()
      {
        // The RegistrarDoc command maps to the native upload command.
        m_pGDIntegracao->UploadCommand();
        GC.KeepAlive( this );
      }

    unsafe public Boolean BuscarDocUpdate()
      {
        // Without a registered form there is no company or key to read, so the command is reported
        // as unavailable.
        if ( m_InterfaceForm == null ) { GC.KeepAlive( this ); return false; }

        Boolean bAtualizar;
        // The command is enabled only when a company is set, the key's Posicao is non-zero and the
        // bridge allows updates. Because && stops at the first false test, bCanUpdate is not
        // called when the form data is incomplete.
        if ( String.IsNullOrEmpty( m_InterfaceForm.GetEmpresa() ) == false && m_InterfaceForm.GetChave().Posicao != 0 && m_pIntegracaoPonte->bCanUpdate() ) { bAtualizar = true; }
        else { bAtualizar = false; }

        GC.KeepAlive( this );
        return bAtualizar;
      }

    unsafe public Boolean VincularDocUpdate()
      {
        if ( m_InterfaceForm == null ) { GC.KeepAlive( this ); return false; }

        Boolean bAtualizar;
        if ( String.IsNullOrEmpty( m_InterfaceForm.GetEmpresa() ) == false && m_InterfaceForm.GetChave().Posicao != 0 && m_pIntegracaoPonte->bCanUpdate() ) { bAtualizar = true; }
        else { bAtualizar = false; }

        GC.KeepAlive( this );
        return bAtualizar;
      }

    unsafe public Boolean RegistrarDocUpdate()
      {
        if ( m_InterfaceForm == null ) { GC.KeepAlive( this ); return false; }

        Boolean bAtualizar;
        // Unlike the search and link checks, registering needs no key position, only a company and
        // the bridge's permission.
        if ( String.IsNullOrEmpty( m_InterfaceForm.GetEmpresa() )  == false && m_pIntegracaoPonte->bCanUpdate() ) { bAtualizar = true; }
        else { bAtualizar = false; }

        GC.KeepAlive( this );
        return bAtualizar;
      }

    public static CGDIntegracaoNet GetInstance()
      {
        // The instance is created on the first call, and later calls return that same object.
        if ( m_Instance == null ) { m_Instance = new CGDIntegracaoNet(); }

        return m_Instance;
      }

    public static void SetInterfaceForm( IGDIntegracaoNet interfaceForm )
      {
        m_InterfaceForm = interfaceForm;
      }

    public static IGDIntegracaoNet GetInterfaceForm()
      {
        return m_InterfaceForm;
      }
  }
}
