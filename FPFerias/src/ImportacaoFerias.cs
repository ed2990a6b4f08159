/*
 * Imports vacation calculations from a file into an employee's existing acquisition periods. While
 * fields are read, SetValorReflection works out the end dates of the enjoyment and cash-bonus
 * (abono pecuniário) periods from start dates and day counts. It keeps each end date found in the
 * file in a list instead of assigning it. GravaRegistro then updates the employee's acquisition
 * start and matches each imported block to a stored Ferias by its acquisition dates. It extends
 * end dates by paid leave days, derives return and abono dates and saves each calculation. Finally
 * it compares the computed end dates with the file's and raises one consistency error listing
 * every mismatch.
 */
using System;
using System.Collections.Generic;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using WK.Importacao;

using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Importacao;


namespace FPFerias
{
    class ImportacaoFerias : RadarImportacaoReflection
	{
        private FeriasBiz feriasBiz;

        private FeriasBiz FeriasBiz
        {
            get { return this.feriasBiz ?? (this.feriasBiz = new FeriasBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// End dates from the file in reading order, one per CalculoFerias; GravaRegistro walks it
        /// with a running index and clears it when done.
        /// </summary>
        List<DateTime> listaDatasTerminoArquivo;

        private List<DateTime> ListaDatasTerminoArquivo
        {
            get { return this.listaDatasTerminoArquivo ?? (this.listaDatasTerminoArquivo = new List<DateTime>()); }
        }

        public ImportacaoFerias(
            CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

        protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
        {
            // DataInicio must already be set when DiasGozo arrives for DataTermino to be derived
            // here.
            if (objeto.GetType() == typeof(CalculoFerias) && campo.BindingProperty == "DiasGozo")
            {
                CalculoFerias cf = (CalculoFerias)objeto;                                  
                if (cf.DataInicio != DateTime.MinValue)
                {
                    cf.DataTermino = MontaDataTermino(cf.DataInicio, Convert.ToDouble(valor));
                    base.SetValorReflection(objeto, campo, valor);
                    return;
                }              
            }
            else if (objeto.GetType() == typeof(CalculoFerias) && campo.BindingProperty == "DiasAbonoPecuniario")
            {
                CalculoFerias cf = (CalculoFerias)objeto;
                if (cf.DataInicioAbonoPecuniario != DateTime.MinValue)
                {
                    cf.DataTerminoAbonoPecuniario = MontaDataTermino(cf.DataInicioAbonoPecuniario, Convert.ToDouble(valor));
                    base.SetValorReflection(objeto, campo, valor);
                    return;
                }
            }
            else if (objeto.GetType() == typeof(CalculoFerias) && campo.BindingProperty == "DataTermino")
            {
                // The file value is never assigned to the object; it only feeds the later
                // comparison with the computed end date.
                ListaDatasTerminoArquivo.Add(Convert.ToDateTime(valor));
                return;
            }
            else
                base.SetValorReflection(objeto, campo, valor);
        }

        /// <summary>
        /// Counts paid leave days that fall inside the vacation window. Each hit pushes the
        /// window's end out by one day, so a leave date just past the original end can still be
        /// counted if it comes later in the array. Example: a hit inside the window extends its end
        /// by a day, which can bring a leave date on the following day into range, returning 2 when
        /// both are listed in that order.
        /// </summary>
        private double GetQtdDiasLicencaRemunerada(uint idFuncionario, DateTime dataInicioFerias, DateTime dataTerminoFerias)
        {
            double licencasRemuneradasNoPeriodo = 0;
            DiversosLicencaRemuneradaFerias[] licencasRemuneradas = this.FeriasBiz.GetClausulasLicencaRemuneradaFerias(idFuncionario, dataInicioFerias);
            if (licencasRemuneradas != null && licencasRemuneradas.Length > 0)
            {
                foreach (var licenca in licencasRemuneradas)
                {
                    if (DateTimeHelper.DataNoPeriodo(licenca.DataLicencaRemuneradaFerias, dataInicioFerias, dataTerminoFerias))
                    {
                        dataTerminoFerias = dataTerminoFerias.AddDays(1);
                        licencasRemuneradasNoPeriodo++;
                    }
                }
            }

            return licencasRemuneradasNoPeriodo;
        }

        private DateTime MontaDataTermino(DateTime dataInicio, double valor)
        {
            // Whole counts are inclusive: 30 days from day 1 at midnight end on day 30. Fractional
            // counts add the full value: 10.5 days from day 1 at midnight end on day 11 at noon,
            // giving a half-day end.
            return valor % 1 == 0 ? dataInicio.AddDays(valor - 1) : dataInicio.AddDays(valor);
        }

        private bool ConsisteDataTermino(DateTime dataTerminoCalculo, DateTime dataTerminoArquivo)
        {
            // Returns true when the calendar dates differ; time of day is ignored.
            return dataTerminoCalculo.Date != dataTerminoArquivo.Date;
        }

        protected override void GravaRegistro(WK.Importacao.ISupportImportacao importacao, object obj)
		{
			FeriasImportacao feriasImportacao = obj as FeriasImportacao;
			if (feriasImportacao == null)
				throw new Exception("Erro na importação");

            // Writes the file's acquisition start to the employee before any calculation is
            // processed; skipped when the employee has no vacation info of this type.
            FuncionarioBiz bizFunc = new FuncionarioBiz(RadarInstance.EmpresaAtual);
            Funcionario func = bizFunc.Le(feriasImportacao.IdFuncionario);
            FuncionarioFolhaInformacaoAdicional infoPeriodo = func.GetInformacaoAdicional(Modulo.Ferias) as FuncionarioFolhaInformacaoAdicional;
            if (infoPeriodo != null)
            {
                infoPeriodo.InicioPeriodoAquisitivoFerias = feriasImportacao.DataInicioPeriodoFerias;
                func.SetInformacaoAdicional(Modulo.Ferias, infoPeriodo);
                bizFunc.Grava(ref func);
            }

            List<string> erros = new List<string>();
            int indiceListaDatasTerminoArquivo = 0;
            ISupportImportacao imp = this.FeriasBiz;
            try
            {
			foreach (FeriasRegistros ferRegs in feriasImportacao.ArrayFerias)
			{
                bool periodoEncontrado = false;
                // Re-read for each imported block, so it reflects what earlier iterations saved.
                Ferias[] feriasArray = FeriasBiz.Busca(feriasImportacao.IdFuncionario);
                for (int i = 0; i < feriasArray.Length; i++)
                {
                    Ferias ferias = feriasArray[i];
                    // Only a stored period with exactly the same acquisition start and end
                    // receives the imported calculations.
                    if (ferias.InicioAquisicao == ferRegs.InicioAquisicao && ferias.TerminoAquisicao == ferRegs.TerminoAquisicao)
                    {
                        periodoEncontrado = true;
                        foreach (CalculoFerias calcFerias in ferRegs.Periodos)
                        {
                            double licencasRemuneradasNoPeriodo = GetQtdDiasLicencaRemunerada(feriasImportacao.IdFuncionario, calcFerias.DataInicio, calcFerias.DataTermino);
                            calcFerias.DataTermino = calcFerias.DataTermino.AddDays(licencasRemuneradasNoPeriodo);
                            // The expression differs from 1 only when DataTermino carries a time
                            // of day, which means a half-day end; the return is then that same
                            // moment, otherwise the next working day after the end date.
                            if ((1 - calcFerias.DataTermino.TimeOfDay.TotalDays) != 1)
                                calcFerias.DataRetorno = calcFerias.DataTermino;
                            else
                                calcFerias.DataRetorno = bizFunc.GetNextDiaTrabalhado(func.Id, calcFerias.DataTermino);

                            bool dataTerminoErrada = ConsisteDataTermino(calcFerias.DataTermino, this.ListaDatasTerminoArquivo[indiceListaDatasTerminoArquivo]);
                            // Captured before the recomputation below so the earlier abono end can
                            // be compared afterwards; without abono nothing changes and the later
                            // check finds no difference.
                            var DataTerminoAbonoPecuniarioArquivo = calcFerias.DataTerminoAbonoPecuniario;

                            if (calcFerias.DiasAbonoPecuniario > 0 && calcFerias.DataInicio != DateTime.MinValue)
                            {
                                //Sempre que tiver abono pecuniario, indico que o abono começa no término das férias ou no dia apos o término.
                                calcFerias.TotalDiasAbonoInicioFerias = true;
                                // The abono starts at the same moment as a half-day end, or the
                                // day after a whole-day end. Example: an end on day 30 at midnight
                                // with 10 abono days starts on day 31 and ends on day 40; an end
                                // on day 30 at noon starts then and ends on day 39 at noon.
                                if ((1 - calcFerias.DataTermino.TimeOfDay.TotalDays) != 1)
                                    calcFerias.DataInicioAbonoPecuniario = calcFerias.DataTermino;
                                else
                                    calcFerias.DataInicioAbonoPecuniario = calcFerias.DataTermino.AddDays(1);

                                // A fractional abono count from a midnight start adds the full
                                // value, as MontaDataTermino does.
                                if (((1 - calcFerias.DataInicioAbonoPecuniario.TimeOfDay.TotalDays) == 1) && calcFerias.DiasAbonoPecuniario % 1 != 0)
                                    calcFerias.DataTerminoAbonoPecuniario = calcFerias.DataInicioAbonoPecuniario.AddDays((double)calcFerias.DiasAbonoPecuniario);
                                else
                                    calcFerias.DataTerminoAbonoPecuniario = calcFerias.DataInicioAbonoPecuniario.AddDays((double)calcFerias.DiasAbonoPecuniario - 1);
                            }

                            calcFerias.TipoOrigemRegistro = TipoOrigemRegistro.Importacao;
                            ferias.AdicionaCalculoFerias(calcFerias);
                            // Saved before the mismatch checks, so a calculation is stored even
                            // when its end date disagrees with the file.
                            imp.Grava(ferias);

                            if (dataTerminoErrada)
                            {
                                erros.Add(MontaMensagemDataTerminoDiferente(func, this.ListaDatasTerminoArquivo[indiceListaDatasTerminoArquivo], calcFerias.DataTermino, "período de férias"));
                            }

                            if (ConsisteDataTermino(calcFerias.DataTerminoAbonoPecuniario, DataTerminoAbonoPecuniarioArquivo))
                            {
                                erros.Add(MontaMensagemDataTerminoDiferente(func, DataTerminoAbonoPecuniarioArquivo, calcFerias.DataTerminoAbonoPecuniario, "abono pecuniário"));
                            }

                            // Advances once for each processed calculation, keeping the index on
                            // the file end date of the next one.
                            indiceListaDatasTerminoArquivo++; 
                        }
                    }
                }
                if (!periodoEncontrado)
                {
                    // Unmatched blocks still use up their file end dates, so later calculations
                    // stay aligned with the list.
                    foreach (CalculoFerias calcFerias in ferRegs.Periodos)
                        indiceListaDatasTerminoArquivo++;
                }
            }
            }
            finally
            {
            // Runs even on failure, so the next record's end dates start from index 0.
            this.ListaDatasTerminoArquivo.Clear();
            }
            // Mismatches from the whole record are reported together, after every calculation was
            // saved.
            if (erros.Count > 0)
                throw new WKConsistenciaException(string.Join("\n", erros));
		}

        private string MontaMensagemDataTerminoDiferente(Funcionario funcionario, DateTime dataTerminoArquivo, DateTime dataTerminoSistema, string tipoCalculo)
        {
            return string.Format("{0}: {1} - {2} - A data de término ({3}) do {4} no arquivo está diferente da data de término ({5}) calculada pelo sistema.",
              Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome, dataTerminoArquivo.ToShortDateString(), tipoCalculo, dataTerminoSistema.ToShortDateString());
        }
	}
}
