/*
 * Extension methods that forward each call unchanged to Helper.Enums, so callers can write
 * modulo.GetDescription(); the logic itself lives in Helper.
 */
using CRClient.Utils;

namespace CRClient.Enums
{
    public static class ModuloEnumExtensions
    {
        public static ModuloEnum ToModuloEnum(this CRService.Modulo modulo) => Helper.Enums.ToModuloEnum(modulo);

        public static string GetDescription(this ModuloEnum modulo) => Helper.Enums.GetDescription(modulo);

        public static string GetProgramaPrincipalModulo(this ModuloEnum modulo) => Helper.Enums.GetProgramaPrincipalModulo(modulo);
    }
}
