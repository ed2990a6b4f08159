/*
 * Opens a company for the given module through RadarInterop.AbreEmpresa with
 * RadarUsuario.SENHA_PADRAO, and returns null whenever opening throws, so callers must check the
 * result for null.
 */
namespace FPService.Factories
{
    using System;
    using System.Linq;
    using ELDETEC.Radar;

    using ELDETEC.Radar.Folha.Objetos;

    public static class EmpresaFactory
    {
        public static AbreEmpresaResult Criar(string nomeEmpresa, Modulo modulo)
        {
            try
            {
                return RadarInterop.AbreEmpresa(modulo, nomeEmpresa, "", string.Concat<char>(RadarUsuario.SENHA_PADRAO), false);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
