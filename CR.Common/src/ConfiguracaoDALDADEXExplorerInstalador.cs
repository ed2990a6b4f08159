/*
 * Names the installer's return codes as enum members with explicit numbers, 0 for success through
 * 7 for an unknown error, so reordering members never changes a code's number.
 */
namespace CR.Common
{
    /// <summary>
    /// Códigos de saída do DALDADEXExplorerInstalador.
    /// </summary>
    public static class ConfiguracaoDALDADEXExplorerInstalador
    {
        public enum CodigosRetorno
        {
            OK = 0,
            Instalado = 1,
            ServicoNaoInstalado = 2,
            ServicoDesatualizado = 3,
            ServicoDeletadoIndevidamente = 4,
            FalhaAtualizacaoConfiguracao = 5,
            SemPermissao = 6,
            ErroDesconhecido = 7
        }
    }
}
