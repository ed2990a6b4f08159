/*
 * Produces driver's-licence expiry alerts for a batch of employees. Processar checks
 * ProcessamentoAtivado first. It then scans every employee once per stored notice flagged CNH,
 * mapping each one kept to an OcorrenciaCNH with the employee's code, name, id and e-mail, the
 * cargo read through the inherited LeCargo, and the licence number, category and due date.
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

    /// <summary>
    /// Raises one alert per employee whose driver's licence falls due within a CNH notice's lead
    /// time; overlapping notices repeat the alert.
    /// </summary>
    public class ProcessadorCNHs : Processador, IProcessadorVencimentos
    {
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;

        public ProcessadorCNHs(AbreEmpresaResult empresa, IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
            : base(empresa)
        {
            // Copied on construction; a null sequence throws here rather than disabling the
            // processor.
            this.comunicadoVencimentos = comunicadoVencimentos.ToList();
        }

        public bool ProcessamentoAtivado()
        {
            if (this.comunicadoVencimentos == null)
                return false;

            // HasFlag also matches notices whose TipoVencimento combines CNH with other types, so
            // a shared notice enables this processor too.
            return this.comunicadoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.CNH));
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();

            // With no CNH notice the empty list is returned, never null.
            if (!this.ProcessamentoAtivado())
                return ocorrencias;

            // Each notice opens a window of Dias days that ends on the licence's Vencimento. With
            // Dias 30 and a due date of 31 March, the window opens on 1 March, so a run on 15
            // March raises the alert.
            foreach (var comunicado in this.comunicadoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.CNH)))
            {
                // Employees with no licence are dropped before the date test, which reads
                // cnh.Vencimento.
                var ocorrenciasCnh = funcionarios.Select(funcionario => new
                {
                    funcionario,
                    cnh = funcionario.CNH,
                })
                .Where(x => x.cnh != null)
                .Where(x => DateTimeHelper.Today.EstaEntre(x.cnh.Vencimento.SubtractDays((int)comunicado.Dias), x.cnh.Vencimento))
                .Select(x => new OcorrenciaCNH
                {
                    CodigoEmpregado = x.funcionario.Codigo,
                    NomeEmpregado = x.funcionario.Nome,
                    CargoEmpregado = this.LeCargo(x.funcionario.IdCargo),
                    CNH = x.cnh.Numero,
                    Categoria = x.cnh.Categoria,
                    Vencimento = x.cnh.Vencimento,
                    IdEmpregado = x.funcionario.Id,
                    EmailEmpregado = x.funcionario.Email
                }).ToList();

                // Results from all notices build up in one list, in notice order.
                ocorrencias.AddRange(ocorrenciasCnh);
            }


            return ocorrencias;
        }
    }
}
