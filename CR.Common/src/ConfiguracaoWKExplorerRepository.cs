using System.IO;

namespace CR.Common
{
    /// <summary>
    /// Pastas do DALDADEXExplorer e do seu instalador, dentro da pasta padrão do CR.
    /// </summary>
    public static class ConfiguracaoWKExplorerRepository
    {
        public static string CaminhoPadraoDALDADEXExplorer => Path.Combine(Helper.CaminhoPadraoCR, "DALDADEXExplorer");

        public static string CaminhoPadraoDALDADEXExplorerInstalador => Path.Combine(Helper.CaminhoPadraoCR, "DALDADEXExplorerInstalador");
    }
}
