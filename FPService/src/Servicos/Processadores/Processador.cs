/*
 * Base class for the processors: it holds the opened company and provides lookups that turn a
 * job-position id or a stability code into its description, returning an empty string when no
 * record is found.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Data;

namespace FPService.Servicos.Processadores
{
    public class Processador
    {
        protected readonly AbreEmpresaResult empresa;

        public Processador(AbreEmpresaResult empresa)
        {
            this.empresa = empresa;
        }

        protected string LeCargo(ushort idCargo)
        {
            // The position is read on every call with no caching; ProcessadorAtestados calls this
            // once per matching certificate.
            var cargo = CargoDataService.Instance.Le(empresa, idCargo);
            return cargo != null ? cargo.Descricao : "";
        }

        protected string LeEstabilidade(ushort codigoEstabilidade)
        {
            // Unlike LeCargo, this lookup is not given the company.
            var estabilidade = EstabilidadeDataService.Instance.Le(codigoEstabilidade);
            return estabilidade != null ? estabilidade.Descricao : string.Empty;
        }
    }
}
