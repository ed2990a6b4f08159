/*
 * Builds the assiduity-bonus report from the InformacoesPremio collection set by the caller.
 * GeraRelatorio registers the columns, turns each entry into a main line with one subordinate line
 * per absence, writes the period header from InicioPeriodo and FimPeriodo, and then asks the
 * generator for the output. InformacoesPremio and both dates must be set before GeraRelatorio
 * runs, because AdicionaLinhas enumerates the collection directly.
 */
using System;
using System.Collections.Generic;
using MelvaRa.Domain;
using ELDETEC.Radar;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows;

namespace MelvaRa
{
    public sealed class DocumentoPremioAssiduidade : IGeradorWKRel
    {
        public const string FUNCAO = "PA";
        public const string TITULO = "Premio Assiduidade";

        public DateTime FimPeriodo { get; set; }
        public DateTime InicioPeriodo { get; set; }

        internal IEnumerable<InformacaoPremio> InformacoesPremio { get; set; }

        /// <summary>
        /// Returns the generator's result, or an empty string when AdicionaLinhas reports false.
        /// The wait cursor is reset in the finally block, so an exception from the generator still
        /// restores it before it reaches the caller.
        /// </summary>
        public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
        {
            var relatorioGerado = string.Empty;

            try
            {
                SetCursorForm.SetWaitCursor();

                var gerador = new GeradorRelatorios(empresa, Modulo.Ponto, FUNCAO, nomeRelatorio, arquivoSaida);
                var reflectionGerador = new ReflectionGeradorRelatorios(gerador);
                AdicionaInformacaoColunas(reflectionGerador);
                if (AdicionaLinhas(empresa, reflectionGerador))
                {
                    relatorioGerado = gerador.GeraRelatorio();
                }
            }
            finally
            {
                SetCursorForm.SetDefaultCursor();
            }
                
            return relatorioGerado;
        }

        /// <summary>
        /// Ids 101 to 105 bind main-line columns to InformacaoPremio properties, and 201 binds the
        /// subordinate line to FaltaPremioModel.Descricao. Each property is named by a string, so
        /// renaming one needs the matching string changed here.
        /// </summary>
        private static void AdicionaInformacaoColunas(ReflectionGeradorRelatorios gerador)
        {
            gerador.AdicionaColuna(101, new InformacaoColunaRelatorio(typeof (InformacaoPremio), "CodigoEmpregado", 7, true));
            gerador.AdicionaColuna(102, new InformacaoColunaRelatorio(typeof(InformacaoPremio), "NomeEmpregado", 38, true));
            gerador.AdicionaColuna(103, new InformacaoColunaRelatorio(typeof(InformacaoPremio), "DataAdmissaoEmpregado", 8, true));
            gerador.AdicionaColuna(104, new InformacaoColunaRelatorio(typeof(InformacaoPremio), "QtdeFaltas", 2, true));
            gerador.AdicionaColuna(105, new InformacaoColunaRelatorio(typeof(InformacaoPremio), "ValorPremio", 5, true));
            gerador.AdicionaColuna(201, new InformacaoColunaRelatorio(typeof(FaltaPremioModel), "Descricao", 75, true));
        }

        /// <summary>
        /// Each FaltaPremio is wrapped in FaltaPremioModel so that column 201 can read its
        /// Descricao. An entry with no absences still gets a main line, with no subordinate lines.
        /// </summary>
        private bool AdicionaLinhas(AbreEmpresaResult empresa, ReflectionGeradorRelatorios reflectionGerador)
        {
            foreach (var informacaoPremio in InformacoesPremio)
            {
                var linhaRelatorio = new LinhaRelatorio(informacaoPremio);

                foreach (var faltaPremio in informacaoPremio.FaltasPremio)
                {
                    linhaRelatorio.AdicionaLinhaSubordinada(new LinhaRelatorio(FaltaPremioModel.FromFaltaPremio(faltaPremio)));
                }

                reflectionGerador.AdicionaLinha(linhaRelatorio);
            }

            reflectionGerador.SetCabecalhoPeriodo(InicioPeriodo, FimPeriodo, FormatoColunaRel.DTP);

            return true;
        }

        /// <summary>
        /// Repeats the column ids passed to AdicionaColuna, so both lists must change together.
        /// </summary>
        private enum Campos
        {
            Codigo = 101,
            Nome = 102,
            DataAdmissao = 103,
            QtdeFaltas = 104,
            ValorPremio = 105,
            DescricaoFalta = 201,
        }
    }
}
