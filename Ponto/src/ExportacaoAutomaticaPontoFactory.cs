/*
 * Maps a report name from the automatic export configuration to the Ponto objects that handle it,
 * for two purposes. ExportacaoAutomaticaCriaGerador builds the generator that produces the export,
 * choosing between the WKRel generator and the generic Montagem generator, and returns null for
 * any name it does not know. ExportacaoAutomaticaExibeTela opens the layout selection screen for
 * the same report, passing the configuration through, and writes a message to the given writer for
 * an unknown name. Both switches list the same ten report names, so a report added to one needs a
 * matching case in the other.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Ponto.Biz.Relatorios.Gerador;
using ELDETEC.Radar.Ponto.Windows.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.ExportacaoAutomatica;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace Ponto
{
    /// <summary>
    /// Factory pra exportacao automatica do Ponto
    /// </summary>
    [Serializable]
    [ELDETEC.ReflectionCalledAttribute("ExportacaoAutomaticaHelper.GetFactory")]
    public class ExportacaoAutomaticaPontoFactory : ExportacaoAutomaticaFactory
    {
        /// <summary>
        /// Cria a exportação para o relatorio.
        /// </summary>
        public override ExportacaoAutomaticaGerador ExportacaoAutomaticaCriaGerador(string tipoRelatorio, StreamWriter writer)
        {
            // The match is ordinal and case-sensitive, so the name must equal the stored text
            // exactly, accents and spaces included; for example "Banco de horas" with a lower-case
            // h falls through to the default.
            switch (tipoRelatorio)
            {
                case "Banco de Horas":
                    // Each WKRel case pairs a new document instance with the type of its layout
                    // selection form and the type of its filter; the extra arguments some cases
                    // add, such as TipoModelador.XML and false for "Afastamentos Texto", are the
                    // same values ExportacaoAutomaticaExibeTela passes to that form's constructor.
                    return CriaGeradorWKRel(new DocumentoBancosDeHoras(), typeof(Relatorios.SelecaoLeiauteBancosDeHorasForm), typeof(DocumentoBancosDeHoras.Filtro));
                case "Afastamentos Texto":
                    return CriaGeradorWKRel(new DocumentoAfastamentosInformativo(), typeof(SelecaoLeiauteAfastamentoInformativoForm), typeof(AfastamentoFiltroRelatorio), TipoModelador.XML, false);
                case "Informativos":
                    return CriaGeradorWKRel(new DocumentoFuncionarioInformativos(), typeof(SelecaoLeiauteFuncionarioInformativosForm), typeof(FiltroEmpregados));
                case "Revezamento":
                    return CriaGeradorWKRel(new DocumentoRevezamento(), typeof(SelecaoLeiauteRevezamentoForm), typeof(RelatorioRevezamentoFiltro));
                case "Sindicato Texto":
                    return CriaGeradorWKRel(new DocumentoSindicatos(), typeof(SelecaoLeiauteSindicatosForm), typeof(FiltroSindicato));
                case "Reps":
                    return CriaGeradorWKRel(new DocumentoRep(), typeof(Relatorios.SelecaoLeiauteRepForm), typeof(DocumentoRep.FiltroDocumentoRep));
                case "Relacao Rubricas Programadas":
                    return CriaGeradorWKRel(new DocumentoEventosProgramadosPonto(), typeof(SelecaoLeiauteRelacaoEventosProgramadosForm), typeof(FiltroEventosProgramados), TipoModelador.XML);
                case "Relatorio de Apurações":
                    // From here on the Montagem generator is used; its type argument matches the
                    // filter type passed in every case except "Relatorio Cadastral Horas Extras",
                    // where it is FiltroBaseWKRel while the filter type is
                    // FiltroDocumentoCadastroExcedentes.
                    return CriaGeradorMontagem<FiltroApuracoes>(new DocumentoApuracoes(), typeof(Relatorios.SelecaoLeiauteApuracaoForm), typeof(FiltroApuracoes));
                case "Relatorio Relação de Horas":
                    return CriaGeradorMontagem<FiltroRelacaoHoras>(new DocumentoRelacaoHoras(), typeof(Relatorios.SelecaoLeiauteRelacaoHorasForm), typeof(FiltroRelacaoHoras));
                case "Horas Extras":
                    return CriaGeradorMontagem<DocumentoHorasExtras.FiltroDocumentoHorasExtras>(new DocumentoHorasExtras(), typeof(Relatorios.SelecaoLeiauteHorasExtras), typeof(DocumentoHorasExtras.FiltroDocumentoHorasExtras));
                case "Relatorio Cadastral Horas Extras":
                    return CriaGeradorMontagem<FiltroBaseWKRel>(new DocumentoCadastroExcedentes(), typeof(Relatorios.SelecaoLeiauteCadastroExcedentes), typeof(FiltroDocumentoCadastroExcedentes));
                default:
                    // An unknown name yields null rather than an exception, so the caller has to
                    // check the result before using it.
                    return null;
            }
        }

        /// <summary>
        /// Visualiza o leiaute pela tela
        /// </summary>
        /// <param name="configExpAutomatica">The config exp automatica</param>
        public override void ExportacaoAutomaticaExibeTela(ConfiguracaoExpAutomatica configExpAutomatica, StreamWriter writer)
        {
            // Keyed on the same names as ExportacaoAutomaticaCriaGerador; each case builds a new
            // document and a new layout form, so nothing is carried over between calls.
            switch (configExpAutomatica.Relatorio)
            {
                case "Banco de Horas":
                    // Every case passes TipoDataRelatorio.FIM; the two Modulo arguments differ by
                    // report, Ponto then NENHUM here and for "Reps", NENHUM then Ponto for the
                    // other WKRel reports.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoBancosDeHoras(), new Relatorios.SelecaoLeiauteBancosDeHorasForm(), Modulo.Ponto, Modulo.NENHUM, TipoDataRelatorio.FIM);
                    break;
                case "Afastamentos Texto":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoAfastamentosInformativo(), new SelecaoLeiauteAfastamentoInformativoForm(TipoModelador.XML, false), Modulo.NENHUM, Modulo.Ponto, TipoDataRelatorio.FIM);
                    break;
                case "Informativos":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoFuncionarioInformativos(), new SelecaoLeiauteFuncionarioInformativosForm(), Modulo.NENHUM, Modulo.Ponto, TipoDataRelatorio.FIM);
                    break;
                case "Revezamento":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRevezamento(), new SelecaoLeiauteRevezamentoForm(), Modulo.NENHUM, Modulo.Ponto, TipoDataRelatorio.FIM);
                    break;
                case "Sindicato Texto":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoSindicatos(), new SelecaoLeiauteSindicatosForm(), Modulo.NENHUM, Modulo.Ponto, TipoDataRelatorio.FIM);
                    break;
                case "Reps":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRep(), new Relatorios.SelecaoLeiauteRepForm(), Modulo.Ponto, Modulo.NENHUM, TipoDataRelatorio.FIM);
                    break;
                case "Relacao Rubricas Programadas":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoEventosProgramadosPonto(), new SelecaoLeiauteRelacaoEventosProgramadosForm(TipoModelador.XML), Modulo.NENHUM, Modulo.Ponto, TipoDataRelatorio.FIM);
                    break;
                case "Relatorio de Apurações":
                    // Montagem reports pass both Modulo arguments as Ponto for Apurações and
                    // Relação de Horas, and add a TipoUtilizacaoLinhaSub value, PIS here and
                    // Apuracao for the three cases that follow.
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoApuracoes(), new Relatorios.SelecaoLeiauteApuracaoForm(), Modulo.Ponto, Modulo.Ponto, TipoDataRelatorio.FIM, TipoUtilizacaoLinhaSub.PIS);
                    break;
                case "Relatorio Relação de Horas":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoRelacaoHoras(), new Relatorios.SelecaoLeiauteRelacaoHorasForm(), Modulo.Ponto, Modulo.Ponto, TipoDataRelatorio.FIM, TipoUtilizacaoLinhaSub.Apuracao);
                    break;
                case "Horas Extras":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoHorasExtras(), new Relatorios.SelecaoLeiauteHorasExtras(), Modulo.Ponto, Modulo.NENHUM, TipoDataRelatorio.FIM, TipoUtilizacaoLinhaSub.Apuracao);
                    break;
                case "Relatorio Cadastral Horas Extras":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoCadastroExcedentes(), new Relatorios.SelecaoLeiauteCadastroExcedentes(), Modulo.Ponto, Modulo.NENHUM, TipoDataRelatorio.FIM, TipoUtilizacaoLinhaSub.Apuracao);
                    break;

                default:
                    // The message is built by concatenating the configured name into the text;
                    // nothing is thrown, and the writer is neither flushed nor closed here, so
                    // that stays with the caller.
                    writer.Write("Relatório " + configExpAutomatica.Relatorio + " não possui exportação automática.");
                    break;
            }
        }
	}
}
