/*
 * Builds foreign-work-card expiry occurrences for a set of employees. Processar first asks
 * ProcessamentoAtivado whether any stored notice carries the CarteiraEstrangeira flag. For each
 * such notice it keeps employees whose CarteiraEstrangeira is set and whose
 * DataValidadeCarteiraEstrangeira falls in that notice's lead window, and maps them to
 * OcorrenciaCarteiraEstrangeira records. The notice list, copied once in the constructor, is the
 * only state.
 */
namespace FPService.Servicos.Processadores
{
    using System.Collections.Generic;
    using System.Linq;

    using FPService.Dominio;
    using FPService.Dominio.Ocorrencias;
    using FPService.Interfaces;

    using WK;
    using ELDETEC.Extensions;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Objetos;

    public class ProcessadorCarteirasEstrangeiras : Processador, IProcessadorVencimentos
    {
        /// <summary>
        /// Notice settings copied to a list at construction; both methods filter this list by flag
        /// on every call.
        /// </summary>
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;

        public ProcessadorCarteirasEstrangeiras(AbreEmpresaResult empresa, IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
            : base(empresa)
        {
            this.comunicadoVencimentos = comunicadoVencimentos.ToList();
        }

        /// <summary>
        /// True when at least one notice has CarteiraEstrangeira among its flags. HasFlag is used,
        /// so a notice that also carries other expiry types still counts.
        /// </summary>
        public bool ProcessamentoAtivado()
        {
            if (this.comunicadoVencimentos == null)
                return false;

            return this.comunicadoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.CarteiraEstrangeira));
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();

            if (!this.ProcessamentoAtivado())
            {
                return ocorrencias;
            }

            foreach (var comunicado in this.comunicadoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.CarteiraEstrangeira)))
            {
                // Today must lie, as judged by EstaEntre, between the card's expiry date minus
                // comunicado.Dias days and the expiry date itself. With Dias 30, a card expiring
                // in 10 days matches and one expiring in 40 days does not. Employees with a null
                // CarteiraEstrangeira are dropped before the date test.
                var ocorrenciasCarteiraEstrangeira = funcionarios.Select(funcionario => new
                {
                    funcionario, 
                    carteiraEstrangeira = funcionario.CarteiraEstrangeira
                })
                .Where(x => x.carteiraEstrangeira != null)
                .Where(x => DateTimeHelper.Today.EstaEntre(x.funcionario.DataValidadeCarteiraEstrangeira.SubtractDays((int)comunicado.Dias), x.funcionario.DataValidadeCarteiraEstrangeira))
                .Select(x => new OcorrenciaCarteiraEstrangeira
                {
                    CodigoEmpregado = x.funcionario.Codigo,
                    NomeEmpregado = x.funcionario.Nome,
                    CargoEmpregado = this.LeCargo(x.funcionario.IdCargo),
                    CarteiraEstrangeira = x.carteiraEstrangeira,
                    DataChegada = x.funcionario.DataChegadaPais,
                    Vencimento = x.funcionario.DataValidadeCarteiraEstrangeira,
                    IdEmpregado = x.funcionario.Id,
                    Validade = x.funcionario.DataValidadeCarteiraEstrangeira,
                }).ToList();

                // Each matching notice adds its own results, so an employee caught by two notices
                // appears twice.
                ocorrencias.AddRange(ocorrenciasCarteiraEstrangeira);
            }


            // Empty when no notice is active or no employee falls in any window.
            return ocorrencias;
        }
    }
}
