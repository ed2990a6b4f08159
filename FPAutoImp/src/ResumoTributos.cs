/*
 * Computes the monthly IRRF, INSS and FGTS totals for a company and writes them as KEY=value lines
 * to a text writer. Gera runs the three sections in that fixed order, and each section queries its
 * own business object, all created from the same company context in the constructor. IRRF and INSS
 * are limited to the given branches, while FGTS is filtered only by competence. The instance owns
 * every business object and releases them in Dispose, so it must be disposed after use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPAutoImp
{
    internal sealed class ResumoTributos : IDisposable
    {
        private readonly DARFBiz darfBiz;
        private readonly GPSBiz gpsBiz;
        private readonly CmpINSSBiz cmpINSSBiz;
        private readonly CalculoFolhaBiz calculoFolhaBiz;
        private readonly FolhaFuncionarioBiz folhaFuncionarioBiz;
        private readonly FuncionarioBiz funcionarioBiz;
        private readonly RescisaoBiz rescisaoBiz;
        private readonly FeriadoBiz feriadoBiz;

        public ResumoTributos(AbreEmpresaResult empresa)
        {
            this.darfBiz = new DARFBiz(empresa);
            this.gpsBiz = new GPSBiz(empresa);
            this.cmpINSSBiz = new CmpINSSBiz(empresa);
            this.calculoFolhaBiz = new CalculoFolhaBiz(empresa);
            this.folhaFuncionarioBiz = new FolhaFuncionarioBiz(empresa);
            this.funcionarioBiz = new FuncionarioBiz(empresa);
            this.rescisaoBiz = new RescisaoBiz(empresa);
            this.feriadoBiz = new FeriadoBiz(empresa);
        }

        /// <summary>
        /// mesAnoINSS also serves as the FGTS competence, while mesAnoIRRF may be a different month
        /// chosen by the caller.
        /// </summary>
        public void Gera(TextWriter writer, IEnumerable<ushort> idsFiliais, MesAno mesAnoINSS, MesAno mesAnoIRRF, DateTime filtroVencimento)
        {
            GeraIRRF(writer, idsFiliais, mesAnoIRRF, filtroVencimento);
            GeraINSS(writer, idsFiliais, new Competencia(mesAnoINSS));
            GeraFGTS(writer, new Competencia(mesAnoINSS));
        }

        private void GeraIRRF(TextWriter writer, IEnumerable<ushort> idsFiliais, MesAno mesAno, DateTime filtroVencimento)
        {
            ICollection<DARF> darfs = GetDARFs(idsFiliais, mesAno, filtroVencimento);

            // With no DARFs, the reported due date stays MinValue and the value stays 0.
            DateTime vencimento = DateTime.MinValue;
            decimal valor = 0;

            foreach (DARF darf in darfs)
            {
                // The reported due date is that of the last DARF enumerated, since earlier ones
                // are overwritten; the values, by contrast, are summed across all DARFs.
                vencimento = darf.DataVencimento;
                valor += darf.ValorPrincipal;
            }

            writer.WriteLine("IRRF_QTD={0}", darfs.Count);
            writer.WriteLine("IRRF_VENCIMENTO={0}", StringHelper.FormatDateTimeToString(vencimento));
            writer.WriteLine("IRRF_VALOR={0}", StringHelper.FormatDecimalToString(valor, 2, false, true));
        }

        private ICollection<DARF> GetDARFs(IEnumerable<ushort> idsFiliais, MesAno mesAno, DateTime filtroVencimento)
        {
            DARFFiltro filtro = new DARFFiltro();
            // The search covers the month's date range for the given branches, and the DARF type
            // is filtered afterwards.
            filtro.DataInicial = mesAno.DataInicial;
            filtro.DataFinal = mesAno.DataFinal;
            filtro.AdicionaFilial(idsFiliais.ToArray());

            TipoDARF[] tipos =
                {
                    TipoDARF.IRRF_Normal, // IRRF
                    TipoDARF.IRRF_FerdVariacao13Salario, // IRRF 13
                    TipoDARF.IRRF_PLR, // IRRF PLR
                    TipoDARF.IRRF_Ciencia, // IRRF COM CIÊNCIA
                    TipoDARF.IRRF_Ciencia13Salario,
                    TipoDARF.IRRF_Ferias,
                };

            // Only the six IRRF kinds listed are kept; any other DARF returned for the period is
            // ignored.
            DARF[] darfs = darfBiz.BuscaDARF(filtro).Where(darf => tipos.Contains(darf.TipoDARF)).ToArray();

            // MinValue means no due-date filter. Otherwise only DARFs due exactly on that date
            // remain, compared with full DateTime equality, including the time of day.
            if (filtroVencimento == DateTime.MinValue) return darfs;

            return darfs.Where(darf => darf.DataVencimento == filtroVencimento).ToList();
        }

        private void GeraINSS(TextWriter writer, IEnumerable<ushort> idsFiliais, Competencia competencia)
        {
            GPSFiltro filtro = new GPSFiltro();
            // Initial and final competence are the same, so exactly one month is searched.
            filtro.CompetenciaInicial = filtro.CompetenciaFinal = competencia;
            filtro.AdicionaFilial(idsFiliais.ToArray());

            GPS[] gpss = gpsBiz.Busca(filtro);

            int qtd = 0;
            decimal empregado = 0;
            decimal empregador = 0;
            decimal terceiros = 0;
            decimal deducoes = 0;

            foreach (GPS gps in gpss)
            {
                // Only GPS rows with IdCentroCusto 0 are counted and summed. Rows with a cost
                // center are skipped, so qtd can be lower than gpss.Length.
                if (gps.IdCentroCusto == 0)
                {
                    IRelacaoGPS valores = (IRelacaoGPS)gps;

                    // Amounts fall into four groups: insured persons, employer charges, third
                    // parties, and FPAS deductions such as family allowance, maternity leave,
                    // retention and compensation.
                    empregado += valores.ValorSegurados + valores.ValorSeguradosDiretores + valores.ValorSeguradosContribuintes;
                    empregador += valores.ValorEmpresa + valores.ValorOcorrencias + valores.ValorOcorrenciasCI + valores.ValorSAT + valores.ValorContribuicaoDiretores + valores.ValorContribuicaoContribuintes + valores.ValorContribuicaoCooperativas;
                    terceiros += valores.ValorTerceiros;
                    deducoes += valores.ValorSalarioFamilia + valores.ValorLicencaMaternidade + valores.ValorRetencaoFPAS + valores.ValorCompensacao;

                    qtd++;
                }
            }

            // The due date comes from ContextoGPS for the competence and is written whether or not
            // any GPS was found.
            DateTime vencimento = GetDataVencimentoGPS(competencia);

            writer.WriteLine("INSS_QTD={0}", qtd);
            writer.WriteLine("INSS_VENCIMENTO={0}", StringHelper.FormatDateTimeToString(vencimento));
            writer.WriteLine("INSS_VALOR_EMPREGADOS={0}", StringHelper.FormatDecimalToString(empregado, 2, false, true));
            writer.WriteLine("INSS_VALOR_EMPREGADOR={0}", StringHelper.FormatDecimalToString(empregador, 2, false, true));
            writer.WriteLine("INSS_VALOR_TERCEIROS={0}", StringHelper.FormatDecimalToString(terceiros, 2, false, true));
            writer.WriteLine("INSS_DEDUCOES_FPAS={0}", StringHelper.FormatDecimalToString(deducoes, 2, false, true));
        }

        private void GeraFGTS(TextWriter writer, Competencia competencia)
        {
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.CompetenciaInicial = competencia;

            // For December, the range extends to competence 13 of the same year, so 13th-salary
            // calculations enter the FGTS total.
            if (competencia.Mes != 12)
                filtro.CompetenciaFinal = competencia;
            else
                filtro.CompetenciaFinal = new Competencia(13, competencia.Ano);

            Calculo[] calculos = calculoFolhaBiz.Busca(filtro);

            decimal valorFGTS = 0;

            // One rescission filter spanning the competence is built once and shared across all
            // employees. PagamentoPorGRRF replaces its employee list on each call.
            RescisaoFiltro rescisaoFiltro = new RescisaoFiltro();
            rescisaoFiltro.DataInicial = competencia.DataInicial;
            rescisaoFiltro.DataFinal = competencia.DataFinal;
            rescisaoFiltro.ConsiderarReintegracao = true;

            foreach (Calculo calculo in calculos)
            {
                // Calculations without employees are skipped before any employee or payroll
                // lookup.
                if (calculo.GetFuncionarios().Length == 0) continue;

                FuncionarioFiltro funcFilter = new FuncionarioFiltro(calculo.GetFuncionarios());
                Funcionario[] funcionarios = funcionarioBiz.Busca(funcFilter, false, false);

                FolhaFuncionarioCollection folhas = folhaFuncionarioBiz.Busca(calculo);

                foreach (Funcionario funcionario in funcionarios)
                {
                    // Employees whose FGTS is settled through GRRF are left out of the total.
                    if (PagamentoPorGRRF(funcionario, competencia, rescisaoFiltro)) continue;

                    FolhaFuncionario folha = folhas.GetFolhaFuncionario(funcionario.Id);

                    foreach (Totalizador totalizador in folha.GetTotalizadores())
                    {
                        // Only totalizers whose accumulator type is in Acumulador.AcumuladoresFGTS
                        // add to the amount, each contributing its calculated value.
                        if (Acumulador.AcumuladoresFGTS.Contains(totalizador.TipoAcumulador))
                            valorFGTS += totalizador.ValorCalculado;
                    }
                }
            }

            // The due date is based on the month after the competence. For example, competence
            // month 5 leads to day 7 of month 6 being passed to GetDiaUtil.
            DateTime vencimento = GetDataVencimentoFGTS(competencia.ParaMesAno().Adiciona(1));

            writer.WriteLine("FGTS_VALOR_GRF={0}", StringHelper.FormatDecimalToString(valorFGTS, 2, false, true));
            writer.WriteLine("FGTS_VENCIMENTO={0}", StringHelper.FormatDateTimeToString(vencimento));
        }

        private DateTime GetDataVencimentoGPS(Competencia competencia)
        {
            // A new ContextoGPS on the GPS business object's company is opened for each call and
            // disposed right after the lookup.
            using (ContextoGPS contexto = new ContextoGPS(gpsBiz.Empresa))
            {
                return contexto.BuscaDataVencimentoGPS(competencia, TipoGPS.Previdencia, TipoGPSEmpresas.Todas);
            }
        }

        private bool PagamentoPorGRRF(Funcionario funcionario, Competencia competencia, RescisaoFiltro rescisaoFiltro)
        {
            // Only employees dismissed by the end of the competence are checked; everyone else
            // counts as not paid through GRRF.
            if (!funcionario.EstaDemitido(competencia.DataFinal)) return false;

            rescisaoFiltro.LimpaFuncionarios();
            rescisaoFiltro.AdicionaFuncionario(funcionario.Id);

            Rescisao[] rescisoes = rescisaoBiz.Busca(rescisaoFiltro);

            foreach (Rescisao rescisao in rescisoes)
            {
                VerbaRescisoria verba = rescisaoBiz.BuscaVerbaRescisoria(funcionario, rescisao);

                // Rescissions without a rescission record, or with a GFIP code other than I1 to I5
                // or L, are ignored.
                if (verba == null || (verba.CodigoGFIP != "I1" && verba.CodigoGFIP != "I2" && verba.CodigoGFIP != "I3" && verba.CodigoGFIP != "I4" && verba.CodigoGFIP != "I5" && verba.CodigoGFIP != "L"))
                    continue;

                // The first qualifying rescission with FGTSMesAnterior set returns true; if none
                // qualifies, the method returns false.
                if (verba.FGTSMesAnterior) return true;
            }

            return false;
        }

        private DateTime GetDataVencimentoFGTS(MesAno mes)
        {
            // Starts from day 7 of the given month, and the remaining arguments are passed
            // unchanged to FeriadoBiz.GetDiaUtil.
            return feriadoBiz.GetDiaUtil(0, new DateTime(mes.Ano, mes.Mes, 7), false, true, 1);
        }

        public void Dispose()
        {
            // Disposes each business object created in the constructor, in the same order in which
            // they were created.
            darfBiz.Dispose();
            gpsBiz.Dispose();
            cmpINSSBiz.Dispose();
            calculoFolhaBiz.Dispose();
            folhaFuncionarioBiz.Dispose();
            funcionarioBiz.Dispose();
            rescisaoBiz.Dispose();
            feriadoBiz.Dispose();
        }
    }
}
