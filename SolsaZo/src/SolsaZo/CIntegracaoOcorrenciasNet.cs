/*
 * Holds a lazily created single instance and a separate static interface-form reference that
 * callers set and read. AbreOcorrenciaUpdate returns true only when a form has been set and its
 * GetEmpresa returns a non-empty string. The instance and the form are independent statics, so the
 * form can be set before or after GetInstance is called.
 */
using System.Runtime.InteropServices;
using SolsaZo;
using WK;

namespace SolsaZo
{
    public class CIntegracaoOcorrenciasNet
    {
        private static CIntegracaoOcorrenciasNet m_Instance = null;
        private static IIntegracaoOcorrenciasNet m_InterfaceForm = null;

        private CIntegracaoOcorrenciasNet()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AbreOcorrenciaUpdate()
        {
            if (m_InterfaceForm != null)
            {
                return string.IsNullOrEmpty(m_InterfaceForm.GetEmpresa()) ? false : true;
            }
            return false;
        }

        public static CIntegracaoOcorrenciasNet GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new CIntegracaoOcorrenciasNet();

            return m_Instance;
        }

        public static void SetInterfaceForm(IIntegracaoOcorrenciasNet interfaceForm)
        {
            m_InterfaceForm = interfaceForm;
        }

        public static IIntegracaoOcorrenciasNet GetInterfaceForm()
        {
            return m_InterfaceForm;
        }
    }
}
