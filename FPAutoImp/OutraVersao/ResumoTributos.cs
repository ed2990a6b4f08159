/*
 * Builds a plain-text tax summary for one opened company as KEY=value lines: IRRF from DARF
 * records, INSS from GPS records and FGTS from payroll calculation totals. The constructor creates
 * each business object from the same AbreEmpresaResult. Gera writes the sections in the order
 * IRRF, INSS, FGTS onto the caller's writer, and Dispose releases the business objects, so an
 * instance belongs in a using block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ELDETEC;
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
            darfBiz = new DARFBiz(empresa);
            gpsBiz = new GPSBiz(empresa);
            cmpINSSBiz = new CmpINSSBiz(empresa);
            calculoFolhaBiz = new CalculoFolhaBiz(empresa);
            folhaFuncionarioBiz = new FolhaFuncionarioBiz(empresa);
            funcionarioBiz = new FuncionarioBiz(empresa);
            rescisaoBiz = new RescisaoBiz(empresa);
            feriadoBiz = new FeriadoBiz(empresa);
        }

        /// <summary>
        /// The INSS month drives both the INSS and the FGTS sections, while the due-date filter
        /// affects only IRRF. Every section writes its keys even when nothing is found.
        /// </summary>
        public void Gera(TextWriter writer, IEnumerable<ushort> idsFiliais, MesAno mesAnoINSS, MesAno mesAnoIRRF, DateTime filtroVencimento)
        {
            GeraIRRF(writer, idsFiliais, mesAnoIRRF, filtroVencimento);
            GeraINSS(writer, idsFiliais, new Competencia(mesAnoINSS));
            GeraFGTS(writer, new Competencia(mesAnoINSS));
        }

        #region IRRF

        private void GeraIRRF(TextWriter writer, IEnumerable<ushort> idsFiliais, MesAno mesAno, DateTime filtroVencimento)
        {
            var darfs = GetDARFs(idsFiliais, mesAno, filtroVencimento);
            // With no DARFs the due date stays DateTime.MinValue and is written that way;
            // otherwise it holds the due date of the last DARF enumerated. Two DARFs of 100.00 and
            // 50.50 give IRRF_QTD=2 and IRRF_VALOR 150.50.
            DateTime vencimentoDarfs = DateTime.MinValue;
            decimal valorPagarDarfs = 0;
            foreach (var darf in darfs)
            {
                vencimentoDarfs = darf.DataVencimento;
                valorPagarDarfs += darf.ValorPrincipal;
            }

            writer.WriteLine("IRRF_QTD={0}", darfs.Count);
            writer.WriteLine("IRRF_VENCIMENTO={0}", StringHelper.FormatDateTimeToString(vencimentoDarfs));
            writer.WriteLine("IRRF_VALOR={0}", StringHelper.FormatDecimalToString(valorPagarDarfs, 2, false, true));
        }

        private ICollection<DARF> GetDARFs(IEnumerable<ushort> idsFiliais, MesAno mesAno, DateTime filtroVencimento)
        {
            DARFFiltro filtro = new DARFFiltro();
            filtro.DataInicial = mesAno.DataInicial;
            filtro.DataFinal = mesAno.DataFinal;
            filtro.AdicionaFilial(idsFiliais.ToArray());

            // Only these six DARF types count as IRRF; any other type returned for the month and
            // branches is dropped before the due-date filter.
            var tiposIRRF = new[] { TipoDARF.Salario, TipoDARF.Ferias, TipoDARF.FeriasAvulsa, TipoDARF.FolhaAvulsa, TipoDARF.FolhaComplementar13, TipoDARF.FolhaComplementar13Avulsa };

            var darfs = darfBiz.BuscaDARF(filtro).Where(darf => tiposIRRF.Contains(darf.TipoDARF)).ToArray();
            // DateTime.MinValue means no filter; any other value keeps only DARFs whose due date
            // is exactly equal, time of day included.
            if (filtroVencimento == DateTime.MinValue)
                return darfs;

            return darfs.Where(darf => darf.DataVencimento == filtroVencimento).ToList();
        }

        #endregion

        #region INSS/FGTS

        private void GeraINSS(TextWriter writer, IEnumerable<ushort> idsFiliais, Competencia competencia)
        {
            // Start and end are the same competência, so only GPS records of that single month are
            // searched.
            GPSFiltro fltGPS = new GPSFiltro { CompetenciaInicial = competencia, CompetenciaFinal = competencia };
            fltGPS.AdicionaFilial(idsFiliais.ToArray());
            var gpss = gpsBiz.Busca(fltGPS);
            int quantidadeGPSs = 0;
            decimal valorPagarGPSs = 0, valorINSSEmpresa = 0, valorINSSTerceiros = 0, valorINSSFPAS = 0;
            foreach (var gps in gpss)
            {
                // Only GPS records with IdCentroCusto 0 are counted and summed; those tied to a
                // cost centre are skipped.
                if (gps.IdCentroCusto != 0)
                    continue;
                var r = (IRelacaoGPS)gps;
                // Each GPS is split into four totals: insured-person amounts, employer
                // contributions including SAT and the director, contributor and cooperative parts,
                // third parties, and the FPAS deductions.
                valorPagarGPSs += r.ValorSegurados + r.ValorSeguradosDiretores + r.ValorSeguradosContribuintes;
                valorINSSEmpresa += r.ValorEmpresa + r.ValorOcorrencias + r.ValorSAT + r.ValorContribuicaoDiretores + r.ValorContribuicaoContribuintes + r.ValorContribuicaoCooperativas;
                valorINSSTerceiros += r.ValorTerceiros;
                valorINSSFPAS += r.ValorSalarioFamilia + r.ValorLicencaMaternidade + r.ValorRetencaoFPAS + r.ValorCompensacao;
                quantidadeGPSs++;
            }
            // The due date comes from ContextoGPS for the principal GPS type and is written even
            // when no GPS was counted.
            var venc1 = GetDataVencimentoGPS(competencia);

            writer.WriteLine("INSS_QTD={0}", quantidadeGPSs);
            writer.WriteLine("INSS_VENCIMENTO={0}", StringHelper.FormatDateTimeToString(venc1));
            writer.WriteLine("INSS_VALOR_EMPREGADOS={0}", StringHelper.FormatDecimalToString(valorPagarGPSs, 2, false, true));
            writer.WriteLine("INSS_VALOR_EMPREGADOR={0}", StringHelper.FormatDecimalToString(valorINSSEmpresa, 2, false, true));
            writer.WriteLine("INSS_VALOR_TERCEIROS={0}", StringHelper.FormatDecimalToString(valorINSSTerceiros, 2, false, true));
            writer.WriteLine("INSS_DEDUCOES_FPAS={0}", StringHelper.FormatDecimalToString(valorINSSFPAS, 2, false, true));
        }

        private void GeraFGTS(TextWriter writer, Competencia competencia)
        {
            CalculoFiltro fltCalculo = new CalculoFiltro();
            fltCalculo.CompetenciaInicial = competencia;
            // For December the range runs from competência 12 to competência 13 of the same year,
            // so calculations stored under 13 are summed too.
            if (competencia.Mes != 12)
                fltCalculo.CompetenciaFinal = competencia;
            else
                fltCalculo.CompetenciaFinal = new Competencia(13, competencia.Ano);

            var calculos = ((CalculoBiz)calculoFolhaBiz).Busca(fltCalculo);
            decimal valorGRF = 0;
            // One rescission filter, bounded by the competência's first and last dates, is shared
            // by every PagamentoPorGRRF call, which clears and resets its employee each time.
            RescisaoFiltro fltRescisao = new RescisaoFiltro();
            fltRescisao.DataInicial = competencia.DataInicial;
            fltRescisao.DataFinal = competencia.DataFinal;

            foreach (Calculo calculo in calculos)
            {
                if (calculo.GetFuncionarios().Length == 0)
                    continue;

                FuncionarioFiltro fltFuncionario = new FuncionarioFiltro(calculo.GetFuncionarios());
                var funcionarios = funcionarioBiz.Busca((IRegraFiltroFuncionario)fltFuncionario);
                FolhaFuncionarioCollection folhas = folhaFuncionarioBiz.Busca(calculo);
                foreach (Funcionario funcionario in funcionarios)
                {
                    // Employees whose FGTS goes through GRRF are left out of the GRF total.
                    if (PagamentoPorGRRF(funcionario, competencia, fltRescisao))
                        continue;

                    foreach (Totalizador totalizador in folhas.GetFolhaFuncionario(funcionario.Id).GetTotalizadores())
                    {
                        // Only totals whose accumulator type is in Acumulador.AcumuladoresFGTS are
                        // added, across every calculation in the range.
                        if (Acumulador.AcumuladoresFGTS.Contains(totalizador.TipoAcumulador))
                            valorGRF += totalizador.ValorCalculado;
                    }
                }
            }
            // FGTS falls due in the month after the competência, so for competência M the starting
            // point is day 7 of month M+1.
            var venc2 = GetDataVencimentoFGTS(competencia.ParaMesAno().Adiciona(1));

            writer.WriteLine("FGTS_VALOR_GRF={0}", StringHelper.FormatDecimalToString(valorGRF, 2, false, true));
            writer.WriteLine("FGTS_VENCIMENTO={0}", StringHelper.FormatDateTimeToString(venc2));
        }
        
        private DateTime GetDataVencimentoGPS(Competencia competencia)
        {
            using (ContextoGPS contexto = new ContextoGPS(gpsBiz.Empresa))
                return contexto.BuscaDataVencimentoGPS(competencia, TipoGPS.Principal);
        }

        private bool PagamentoPorGRRF(Funcionario funcionario, Competencia competencia, RescisaoFiltro fltRescisao)
        {
            // Employees not dismissed by the last day of the competência can't be paid by GRRF, so
            // no rescission is searched for them.
            if (!funcionario.EstaDemitido(competencia.DataFinal))
                return false;

            fltRescisao.LimpaFuncionarios();
            fltRescisao.AdicionaFuncionario(funcionario.Id);
            foreach (Rescisao rescisao in rescisaoBiz.Busca(fltRescisao))
            {
                VerbaRescisoria verba = rescisaoBiz.BuscaVerbaRescisoria(funcionario, rescisao);
                if (verba == null)
                    continue;

                // Returns true at the first verba with GFIP code I1, I2, I3, I4 or L and
                // FGTSMesAnterior set; no match gives false.
                if (verba.CodigoGFIP == "I1" || verba.CodigoGFIP == "I2" || verba.CodigoGFIP == "I3" || verba.CodigoGFIP == "I4" || verba.CodigoGFIP == "L")
                {
                    if (verba.FGTSMesAnterior)
                        return true;
                }
            }
            return false;
        }

        private DateTime GetDataVencimentoFGTS(MesAno mes)
        {
            // FeriadoBiz adjusts day 7 of the given month to a business day; the rule for weekends
            // and holidays lives in GetDiaUtil.
            return feriadoBiz.GetDiaUtil(0, new DateTime(mes.Ano, mes.Mes, 7), false, true);
        }

        #endregion

        /// <summary>
        /// Disposes the eight business objects in declaration order.
        /// </summary>
        public void Dispose()
        {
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
