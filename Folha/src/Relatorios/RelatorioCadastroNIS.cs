/*
 * Runs the NIS registration report: it shows a filter dialog, generates one NIS file per requested
 * file type and per company group, and records each generation. FazCadastroNIS drives the flow.
 * SeparaFiltroMultiEmpresa splits a non-biro filter into one filter per matrix company.
 * DeveGerarArquivo expands the chosen file type. GerarArquivo, helped by BuscaNISExistente, asks
 * the user whether to create a new version of an earlier record or replace it. Validation
 * occurrences collected during generation are shown in a grid by MostraOcorrenciasNIS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz.DominioNIS;
using ELDETEC.Radar.Folha.Biz.DominioNIS.TiposRegistroLogico;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using WK;
using WK.Windows.Forms;

namespace Folha.Relatorios {

    /// <summary>
    /// Esta classe eh responsavel por fazer a chamada dos serviços necessarios para a geracao do relatório.
    /// </summary>
    internal static class RelatorioCadastroNIS {

        /// <summary>
        /// The main form's cursor is set to wait here and restored in the finally block, so it is
        /// reset even when an exception leaves the method.
        /// </summary>
        public static void FazCadastroNIS(string titulo) {
            Form form = RadarWinApp.Current.MainForm;
            form.Cursor = Cursors.WaitCursor;
            try {
                // cria a tela de filtro
                using (SelecaoLeiauteCadastroNISForm telaFiltro = new SelecaoLeiauteCadastroNISForm()) {
                    telaFiltro.Text = titulo;
                    // The dialog is shown again after each run, including one that ended with a
                    // consistency error, while ManterFiltroAtivado is true. Cancelling the dialog
                    // always breaks out of the loop.
                    do {
                        // mostra a tela de filtro e checa se a tela foi confirmada
                        try {
                            if (telaFiltro.ShowDialog(form) == DialogResult.OK) {
                                List<FiltroNIS> filtros = new List<FiltroNIS>();
                                // A non-biro filter is split into one filter per matrix company. A
                                // biro filter is used as a single filter.
                                if (!telaFiltro.FiltroNIS.EmpresaBiro) {
                                    filtros.AddRange(SeparaFiltroMultiEmpresa(telaFiltro.FiltroNIS));
                                } else {
                                    filtros.Add(telaFiltro.FiltroNIS);
                                }

                                foreach (FiltroNIS filtroNis in filtros) {
                                    TipoArquivoNIS tipoArquivoFiltrado = filtroNis.TipoArquivo;
                                    foreach (TipoArquivoNIS possivelTipoArquivo in Enum.GetValues(typeof(TipoArquivoNIS))) {
                                        if (DeveGerarArquivo(tipoArquivoFiltrado, possivelTipoArquivo)) {
                                            GeracaoCadastroNIS geracao = new GeracaoCadastroNIS(RadarInstance.EmpresaAtual);
                                            filtroNis.TipoArquivo = possivelTipoArquivo;
                                            if (GerarArquivo(geracao, filtroNis, titulo)) {
                                                // gera cadastro de níveis
                                                List<CadastroNISException> indicadoresLogicos = new List<CadastroNISException>();
                                                // Gera returns the employees grouped by company, the
                                                // version and the file name. It also fills
                                                // indicadoresLogicos through ref with the validation
                                                // occurrences found.
                                                InfoNISGravacao niveisGravacao = geracao.Gera(filtroNis, ref indicadoresLogicos);
                                                // A record is stored only when at least one employee
                                                // was generated. Otherwise only the occurrences and
                                                // an informational message are shown.
                                                if (niveisGravacao.Funcionarios.Count > 0) {
                                                    NIS nis = new NIS {
                                                        Data = filtroNis.DataGeracao,
                                                        TipoNIS = filtroNis.TipoNIS,
                                                        TipoRemessa = TipoRemessaNIS.Original,
                                                        Versao = niveisGravacao.Versao,
                                                        IdGerador = 0,
                                                        IdOriginal = 0,
                                                        EmpresaBiro = filtroNis.EmpresaBiro,
                                                        Empresa = RadarInstance.EmpresaAtual.Empresa,
                                                        IdMatrizMultiEmpresa = filtroNis.IdMatrizMultiEmpresa,
                                                        TipoArquivo = filtroNis.TipoArquivo
                                                    };

                                                    // A biro record lists the company keys that had
                                                    // employees. A regular record lists the employee ids
                                                    // of the current company.
                                                    if (nis.EmpresaBiro) {
                                                        nis.Empresas.AddRange(niveisGravacao.Funcionarios.Keys);
                                                    } else {
                                                        nis.IdsFuncionarios.AddRange(niveisGravacao.GetFuncionarios(nis.Empresa));
                                                    }
                                                    // The record is passed by ref, and its Id is read
                                                    // afterwards as the generator id for the per-company
                                                    // records.
                                                    geracao.Grava(ref nis);

                                                    if (nis.EmpresaBiro) {
                                                        uint idGerador = nis.Id;
                                                        // For a biro generation, one child record is saved
                                                        // per company in the filter. Each child points back
                                                        // through IdGerador and holds only the employees of
                                                        // that company.
                                                        foreach (AbreEmpresaResult empresa in filtroNis.Empresas) {
                                                            nis = new NIS {
                                                                Data = filtroNis.DataGeracao,
                                                                TipoNIS = filtroNis.TipoNIS,
                                                                TipoRemessa = TipoRemessaNIS.Original,
                                                                Versao = niveisGravacao.Versao,
                                                                IdGerador = idGerador,
                                                                IdOriginal = 0,
                                                                EmpresaBiro = false,
                                                                Empresa = RadarInstance.EmpresaAtual.Empresa,
                                                                TipoArquivo = filtroNis.TipoArquivo
                                                            };
                                                            nis.IdsFuncionarios.AddRange(niveisGravacao.GetFuncionarios(empresa.Empresa));
                                                            geracao.Grava(empresa, ref nis);
                                                        }
                                                    }
                                                }
                                                // Occurrences are shown whether or not any employees
                                                // were generated, and before the final message.
                                                if (indicadoresLogicos.Count > 0) {
                                                    MostraOcorrenciasNIS(new ValidacaoNISException(indicadoresLogicos));
                                                }
                                                if (niveisGravacao.Funcionarios.Count == 0) {
                                                    MessageBox.Show(RadarWinApp.Current.MainForm, String.Format("Não existem informações para geração do arquivo de NIS de '{0}'.", filtroNis.TipoArquivo.GetDescricao()), titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                } else {
                                                    MessageBox.Show(RadarWinApp.Current.MainForm, String.Format("Cadastro de NIS gerado com sucesso.\n\nArquivo: {0}", niveisGravacao.Arquivo), titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                }
                                            }
                                        }
                                    }
                                }
                            } else {
                                // se cancelou, eh para sair da tela
                                break;
                            }
                        }
                        // exceções tratadas que apenas devem ser apresentadas para o usuário
                        catch (WKConsistenciaException e) {
                            // Consistency exceptions only inform the user. The do loop then
                            // continues if ManterFiltroAtivado is set.
                            MessageBox.Show(RadarWinApp.Current.MainForm, e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException) {
                            // Catch clauses are tried in order, so the consistency case above is
                            // handled first. Any other WKException is rethrown unchanged, and
                            // remaining exceptions are wrapped in a WKBizException.
                            throw;
                        }
                        // exceções não tratadas
                        catch (Exception e) {
                            // joga exception tratada mais genérica
                            throw new WKBizException("Não foi possível gerar o Cadastro de NIS.", e.Message, e);
                        }
                    } while (telaFiltro.ManterFiltroAtivado);
                }
            } finally {
                form.Cursor = Cursors.Default;
            }
        }

        private static bool DeveGerarArquivo(TipoArquivoNIS tipoArquivoFiltro, TipoArquivoNIS tipoArquivo) {
            if (tipoArquivo.Equals(TipoArquivoNIS.Todos)) return false;

            if (tipoArquivo.Equals(TipoArquivoNIS.InterComunicacao) &&
                (tipoArquivoFiltro.Equals(TipoArquivoNIS.Todos) || tipoArquivoFiltro.Equals(TipoArquivoNIS.InterComunicacao))) return true;

            if (tipoArquivo.Equals(TipoArquivoNIS.Dominio) &&
                (tipoArquivoFiltro.Equals(TipoArquivoNIS.Todos) || tipoArquivoFiltro.Equals(TipoArquivoNIS.Dominio))) return true;

            return false;
        }

        private static IEnumerable<FiltroNIS> SeparaFiltroMultiEmpresa(FiltroNIS filtroNis) {
            using (FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual))
            using (FilialBiz filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)) {
                FuncionarioSimplificado[] funcionarios = biz.BuscaSimplificado(new FuncionarioFiltro(filtroNis.IdsFuncionarios));
                IEnumerable<ushort> idsFiliais = funcionarios.Select(x => x.IdFilial).Distinct();
                IEnumerable<Filial> filiaisMatrizes = filialBiz.Busca(true).OrderBy(x => x.Id);
                // Grouping by RazaoSocial treats branches sharing a company name as one company.
                // For example, employees in branches 3 and 5, both named X, produce a single
                // filter.
                var filiaisAgrupadas = filiaisMatrizes.Where(x => idsFiliais.Contains(x.Id)).GroupBy(x => x.RazaoSocial);
                foreach (var filiaisPorEmpresa in filiaisAgrupadas) {
                    FiltroNIS filtroEmpresa = new FiltroNIS(filtroNis);
                    var funcionariosFiltrados = funcionarios.Where(func => filiaisPorEmpresa.Select(y => y.Id).Contains(func.IdFilial));
                    if (funcionariosFiltrados.Any()) {
                        // The copy keeps the original employee ids unless at least one employee
                        // falls in this group's branches.
                        filtroEmpresa.IdsFuncionarios = funcionariosFiltrados.Select(funcionario => funcionario.Id).ToArray();
                    }
                    // The matrix is the lowest-Id branch with this RazaoSocial among all matrix
                    // branches, including ones without selected employees. For example, if branch
                    // 1 is also named X, the filter for branches 3 and 5 gets IdMatrizMultiEmpresa
                    // 1.
                    Filial filial = filiaisMatrizes.First(x => x.RazaoSocial == filiaisPorEmpresa.Key);
                    filtroEmpresa.IdMatrizMultiEmpresa = filial.Id;
                    // This name is what GerarArquivo shows as the generating company when it is
                    // not empty.
                    filtroEmpresa.RazaoSocialMatriz = filial.RazaoSocial.OnlySimpleLettersAndNumbers();
                    yield return filtroEmpresa;
                }
            }
        }

        private static void MostraOcorrenciasNIS(ValidacaoNISException e) {
            Form form = RadarWinApp.Current.MainForm;

            // Each column binds to a property of the occurrence entries by the name given in its
            // third argument. Campo is hidden by default.
            WKGridColumnCollection colunas = new WKGridColumnCollection(new WKGridColumn[] {
                new WKGridColumn("Tipo", 80, "TipoConsistencia"),
                new WKGridColumn("Operação", 80, "TipoOperacao"),
                new WKGridColumn("Código", 60, "CodigoEmpregado"),
                new WKGridColumn("Empregado", 200, "NomeEmpregado"),
                new WKGridColumn("Campo", 80, "CodigoCampo") { DefaultVisible = false },
                new WKGridColumn("Descrição", 160, "DescricaoCampo"),
                new WKGridColumn("Conteúdo", 140, "ConteudoCampo"),
                new WKGridColumn("Consistência", 380, "DescricaoErro"),
            });

            OcorrenciaForm.MostraOcorrencias(e.ListaErros, colunas, form, "");
        }

        /// <summary>
        /// For a biro filter, every company of the office is checked; otherwise only the current
        /// company is. The highest Versao among the records found is returned, so versions 1 and 3
        /// give 3. When none is found, the result is null.
        /// </summary>
        private static NIS BuscaNISExistente(GeracaoCadastroNIS geracao, FiltroNIS filtro) {
            IEnumerable<string> empresas = (filtro.EmpresaBiro ? RadarInstance.GetEmpresasEscritorio(RadarInstance.EmpresaAtual) : new[] { RadarInstance.EmpresaAtual }).Select(x => x.Empresa);
            List<NIS> niss = new List<NIS>();

            foreach (string emp in empresas) {
                niss.Add(geracao.Existe(emp, filtro.DataGeracao, filtro.TipoNIS, filtro.TipoArquivo, filtro.EmpresaBiro, filtro.IdMatrizMultiEmpresa));
            }

            return niss.Where(x => x != null).OrderBy(x => x.Versao).LastOrDefault();
        }

        /// <summary>
        /// Returns false when the user cancels or declines, and true when generation should
        /// proceed. It may change the layout version and delete earlier records and the file before
        /// returning true.
        /// </summary>
        private static bool GerarArquivo(GeracaoCadastroNIS geracao, FiltroNIS filtro, string titulo) {
            // checa se já existe algum nível gerado na data selecionada
            NIS nisExistente = BuscaNISExistente(geracao, filtro);
            if (nisExistente != null) {
                switch (MessageBox.Show(RadarWinApp.Current.MainForm, String.Format("Já foi gerado um arquivo 'Original' do tipo '{0}', para a data {1}:\n\nTipo: {3}\nVersão: {2:00}\nEmpresa geradora: {4}\n\nDeseja gerar uma nova versão deste arquivo nesta data?", filtro.TipoArquivo.GetDescricao(), filtro.DataGeracao.ToShortDateString(), nisExistente.Versao, nisExistente.TipoNIS.GetDescricao(), String.IsNullOrEmpty(filtro.RazaoSocialMatriz) ? nisExistente.Empresa : filtro.RazaoSocialMatriz), titulo, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)) {
                    case DialogResult.Cancel:
                        return false;
                    case DialogResult.Yes:
                        // Yes keeps the earlier record and generates the next version. For
                        // example, an existing version 2 makes this file version 3.
                        geracao.LeiauteNIS(filtro).Versao = Convert.ToUInt16(nisExistente.Versao + 1);
                        break;
                    case DialogResult.No:
                        if (MessageBox.Show(RadarWinApp.Current.MainForm, String.Format("Todas as informações existentes no arquivo serão substituídas pelas informações deste novo arquivo.\n\nDeseja continuar?"), titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                            return false;
                        } else {
                            // No replaces the earlier generation and reuses its version number.
                            geracao.LeiauteNIS(filtro).Versao = nisExistente.Versao;
                            // A child record points to its biro generator through IdGerador. The
                            // generator is loaded so the whole generation is deleted, not just one
                            // company's entry.
                            if (nisExistente.IdGerador != 0) {
                                nisExistente = geracao.LeGerador(nisExistente.Empresa, nisExistente.IdGerador);
                            }

                            if (nisExistente != null) {
                                // The generator's entries are deleted in each company it lists,
                                // then the record itself, then the file built from the filter.
                                foreach (string emp in nisExistente.Empresas) {
                                    geracao.ExcluiGerador(emp, nisExistente);
                                }
                                geracao.Exclui(nisExistente);
                            }

                            geracao.ExcluiArquivo(filtro);
                        }
                        break;
                }
            }

            // checa se o arquivo já foi gerado anteriormente
            if (geracao.ExisteArquivo(filtro)) {
                // apaga arquivo, se o usuário assim o desejar
                if (MessageBox.Show(RadarWinApp.Current.MainForm, String.Format("Já existe o arquivo '{0}'.\n\nDeseja sobrescrevê-lo?", geracao.LeiauteNIS(filtro).ArquivoFormatado), titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;
            }

            // Reached when no earlier record exists or the user chose to continue. An existing
            // file has already been cleared for overwriting at this point.
            return true;
        }
    }
}
