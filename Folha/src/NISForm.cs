/*
 * Shows the NIS registration files generated for the opened company, together with entries from
 * the multi-company bases, and lets the user import a return file, reprocess a stored one, or
 * generate a correction (retificadora) file. Load creates the shared GeracaoCadastroNIS and fills
 * the grid, and every button handler then relies on that instance. The row selection decides which
 * buttons are enabled. Importing copies the chosen file into the record's storage, parses it line
 * by line into errors and returned NIS values, and marks the record processed with a status. The
 * user can then save the returned NIS on the matching employees. Multi-company ("Birô") rows are
 * first resolved to their generating NIS, and each linked company is then handled in its own base,
 * with one status combined for all of them.
 */
namespace Folha
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using ELDETEC;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Biz;
    using ELDETEC.Radar.Folha.Biz.DominioNIS;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Folha.Objetos.Helpers;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows.Forms;
    using WK;
    using WK.Windows.Forms;
    using TiposRegistroLogico = ELDETEC.Radar.Folha.Biz.DominioNIS.TiposRegistroLogico;

    /// <summary>
    /// The OK button carries DialogResult.OK and is the AcceptButton, so it closes the form when
    /// the form is shown as a dialog; the form runs no save logic of its own on close.
    /// </summary>
    public class NISForm : RadarDataForm
    {
        private System.ComponentModel.IContainer components;
        private WKGrid NISGrid;
        private WKButton retornoButton;
        private WKGridColumn tipoLeiauteGridColumn;
        private WKGridColumn tipoRemessaGridColumn;
        private WKGridColumn dataGridColumn;
        private WKGridColumn versaoGridColumn;
        private WKGridColumn codigoGridColumn;
        private WKButton processarButton;
        private WKGridColumn retornoGridColumn;
        private WKGridColumn statusGridColumn;
        private GroupBox nisGeradosGroupBox;
        private WKGridColumn empresaGridColumn;
        private WKGridColumn baseBiroGridColumn;
        private WKButton okButton;
        private WKButton retificadoraButton;
        private WKGridColumn empresaMultiEmpresaGridColumn;
        private WKGridColumn tipoArquivoGridColumn;

        /// <summary>
        /// Backing field for MsgBiz; it stays null until the first non-zero return code needs a
        /// message lookup.
        /// </summary>
        private MensagemNISBiz msgBiz;

        /// <summary>
        /// Created on first access, then reused for every error-code lookup made by both line
        /// parsers during the form's lifetime.
        /// </summary>
        private MensagemNISBiz MsgBiz
        {
            get
            {
                return this.msgBiz ?? (this.msgBiz = new MensagemNISBiz());
            }
        }

        /// <summary>
        /// The company given to the constructor. Load passes it to GeracaoCadastroNIS, and the
        /// single-company paths use it to find and save employees.
        /// </summary>
        private AbreEmpresaResult Empresa { get; set; }

        public NISForm(AbreEmpresaResult empresa)
        {
            this.InitializeComponent();
            this.Empresa = empresa;
        }

        /// <summary>
        /// Assigned only in NISForm_Load, so the grid loaders and every button handler depend on
        /// Load having run first. The multi-company paths open their own GeracaoCadastroNIS per
        /// company, but still save the generator record through this instance, passing the
        /// generator's company explicitly.
        /// </summary>
        private GeracaoCadastroNIS geracaoCadastroNIS;

        private void NISForm_Load(object sender, EventArgs e)
        {
            this.geracaoCadastroNIS = new GeracaoCadastroNIS(Empresa);

            this.CarregarGridNIS();
        }

        private void CarregarGridNIS()
        {
            // Materialised with ToList so the entries from the second query can be appended to it;
            // Busca(true) forms the base list shown in the grid.
            var busca = geracaoCadastroNIS.Busca(true).ToList();
            var buscaBiro = geracaoCadastroNIS.Busca(false);

            // Inclui na grid os NIS's que são removidos das bases multi-empresa pela geração cadastro NIS.
            foreach (var nis in buscaBiro)
            {
                // Registrations held in the multi-company bases are added only when no local row
                // already has the same company and generator id, so the generator is not listed
                // twice.
                if (!busca.Any(x => x.Empresa == nis.Empresa && x.Id == nis.IdGerador))
                    busca.Add(nis);
            }

            // Ordena os itens pela data.
            this.NISGrid.DataSource = busca.OrderBy(x => x.Data).ToArray();
            this.NISGrid.Reload();

            // The reloaded grid has no selection, so the action buttons stay off until
            // RowSelectionChanged turns them on again.
            this.processarButton.Enabled = false;
            this.retornoButton.Enabled = false;
        }

        /// <summary>
        /// Abre a caixa de seleção para selecionar o arquivo de retorno.
        /// </summary>
        private void retornoButton_Click(object sender, EventArgs e)
        {
            // Null unless exactly one row is selected, so the handler does nothing when no row or
            // several rows are selected.
            var nis = GetRegistroNISSelecionado();
            if (nis == null)
                return;

            // The wait cursor is restored in the finally block even when resolving the generator
            // throws WKConsistenciaException, which then leaves the handler.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The using block disposes the dialog whether the user confirms or cancels.
                using (FileDialog dialogNIS = new OpenFileDialog())
                {
                    dialogNIS.CheckFileExists = true;
                    // The first filter entry shows only files whose names start with
                    // "Retorno_NIS"; the second entry shows all files.
                    dialogNIS.Filter = "Arquivos NIS|Retorno_NIS*.*|Todos os arquivos (*.*)|*.*";
                    if (dialogNIS.ShowDialog() == DialogResult.OK)
                    {
                        string arquivoOrigem = dialogNIS.FileName;
                        // Multi-company ("Birô") registrations always work through the generating
                        // NIS. A Biro row points to it by IdGerador, while an EmpresaBiro row is
                        // the generator itself.
                        if (nis.Biro || nis.EmpresaBiro)
                        {
                            var nisMe = nis.Biro ? this.geracaoCadastroNIS.LeGerador(nis.Empresa, nis.IdGerador) : nis;
                            if (nisMe == null)
                                throw new WKConsistenciaException(string.Format("O NIS gerador na empresa {0} não foi encontrado.",
                                                                nis.Empresa));

                            // The same selected file is copied into the storage of every company
                            // linked to the generator and parsed once per company. The overwrite
                            // question is handled inside, so no question is asked here.
                            CopiarRetornoMultiEmpresa(arquivoOrigem, nisMe);
                        }
                        else
                        {
                            // The stored return file name comes from the NIS record itself, so
                            // importing again for the same record targets the same stored file.
                            var arquivoDestino = nis.GetNomeArquivoRetornoNIS();

                            // Passing true asks before overwriting an existing return. An empty
                            // result means the user declined, or reading or saving failed, and
                            // each of those cases has already shown its own message, so processing
                            // is skipped.
                            string conteudoArquivo = CopiarArquivoRetornoNIS(this.geracaoCadastroNIS, arquivoOrigem, arquivoDestino, true);
                            if (!string.IsNullOrEmpty(conteudoArquivo))
                                ProcessarNIS(conteudoArquivo, ref nis);
                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles one company of a multi-company return. It parses only that company's blocks,
        /// records the ids of its employees with errors, marks the record processed and saves it
        /// through that company's own generator. Unlike ProcessarNIS it shows nothing and updates
        /// no employee; the callers gather the errors and NIS values of all companies and ask the
        /// user once.
        /// </summary>
        private StatusProcessamentoNIS ProcessarNISMultiEmpresa(AbreEmpresaResult empresa, GeracaoCadastroNIS geracaoNIS,
                                                                string conteudoArquivo, ref NIS nis,
                                                                out List<ErroRetornoNIS> listaErros,
                                                                out List<RetornoNISAtivo> listaNIS)
        {
            // The record is marked processed and saved even when parsing fails and SemStatus comes
            // back.
            nis.Status = ProcessarArquivoRetornoMultiEmpresa(empresa, conteudoArquivo, out listaErros, out listaNIS);
            // The error list is replaced only when there are errors; when there are none, the
            // existing list on the record is left as it was.
            if (listaErros.Count > 0)
                nis.IdsFuncionariosComErro = GetEmpregadosComErros(empresa, listaErros).ToList();

            nis.Processado = true;
            geracaoNIS.Grava(ref nis);

            return nis.Status;
        }

        /// <summary>
        /// Single-company path. It parses the file, stores the ids of employees with errors and
        /// shows the errors, then asks whether to save the returned NIS values. Last, it marks the
        /// record processed, saves it and reloads the grid.
        /// </summary>
        private void ProcessarNIS(string conteudoArquivo, ref NIS nis)
        {
            List<ErroRetornoNIS> listaErros;
            List<RetornoNISAtivo> listaNIS;
            nis.Status = ProcessarArquivoRetorno(conteudoArquivo, out listaErros, out listaNIS);
            if (listaErros.Count > 0)
            {
                nis.IdsFuncionariosComErro = GetEmpregadosComErros(listaErros).ToList();
                MostraMensagensRetorno(new OcorrenciaCollection<ErroRetornoNIS>(listaErros));
            }
            // The question appears only when at least one NIS came back. Answering No still marks
            // the record processed, with the status computed from the file.
            if (listaNIS.Count > 0 && this.MessageBox("Existem empregados que foram processados corretamente. Deseja gravar o NIS destes empregados?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
                AtualizarNIS(listaNIS);

            nis.Processado = true;
            this.geracaoCadastroNIS.Grava(ref nis);
            // Reloading also turns the Processar and Retorno buttons off until a row is selected
            // again.
            this.CarregarGridNIS();
        }

        /// <summary>
        /// Returns the employee with the new NIS applied, for the caller to save. It returns null
        /// when no employee has the CPF or when the NIS already appears in the employee's PIS
        /// history, so nothing is saved in those cases.
        /// </summary>
        private Funcionario AtualizarNISFuncionario(IEnumerable<Funcionario> funcionarios, RetornoNISAtivo retornoNisAtivo)
        {
            // The employee is matched by the CPF with only its digits kept, since the CPF in the
            // return file has only digits.
            var funcionario = funcionarios.FirstOrDefault(
                                x => x.DocumentosColaborador.CPF.OnlyNumbers() == retornoNisAtivo.CPF);

            if (funcionario == null)
                return null;

            // The returned NIS is formatted and dated today before it is compared, so that
            // TemNisHistorico compares digits only.
            ELDETEC.Objetos.PIS novoPis = new ELDETEC.Objetos.PIS { Valor = Conversao.ParaUlong(retornoNisAtivo.NIS).FormataNIS(), DataRegistro = DateTimeHelper.Today };
            // Verifica se o funcionario já tem o NIS retornado.
            if (TemNisHistorico(funcionario.PisPaseps, novoPis))
                return null;
            
            // Every history entry of the employee gets the new PIS, so all of the employee's
            // history carries it.
            foreach (Funcionario historico in funcionario.GetHistoricos())
            {
                // The same PIS object is assigned to each history entry before that entry is
                // applied back to the employee.
                historico.DocumentosColaborador.PIS = novoPis;
                funcionario.AplicaHistorico(historico);
            }

            return funcionario;
        }

        /// <summary>
        /// True when any PIS in the history has the same digits as the new one. For example, a
        /// formatted value and a digits-only value of the same number count as equal, because both
        /// sides are reduced with OnlyNumbers.
        /// </summary>
        private bool TemNisHistorico(HistoricoFuncionario<ELDETEC.Objetos.PIS> listaPis, ELDETEC.Objetos.PIS novoPis)
        {
            foreach (var pis in listaPis.GetHistoricos())
                if (novoPis.Valor.OnlyNumbers() == pis.Valor.OnlyNumbers())
                    return true;

            return false;
        }

        /// <summary>
        /// The form company's employees are loaded once with Busca(true), and each return is
        /// matched against that list. Returns whose CPF matches no employee, or whose NIS is
        /// already known, are skipped without a message.
        /// </summary>
        private void AtualizarNIS(IEnumerable<RetornoNISAtivo> listaNIS)
        {
            using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(this.Empresa))
            {
                var funcionarios = funcionarioBiz.Busca(true);
                foreach (var retornoNisAtivo in listaNIS)
                {
                    var funcionario = AtualizarNISFuncionario(funcionarios, retornoNisAtivo);
                    if (funcionario != null)
                        funcionarioBiz.Grava(ref funcionario);
                }
            }
        }

        /// <summary>
        /// Groups the returns by the Empresa that the multi-company parser stored on each
        /// RetornoNISAtivo, then opens one FuncionarioBiz per company so that each employee is
        /// found and saved in its own base.
        /// </summary>
        private void AtualizarNISMultiEmpresa(IEnumerable<RetornoNISAtivo> listaNIS)
        {
            var listaPorEmpresa = listaNIS.GroupBy(x => x.Empresa);
            foreach (var empresaRetorno in listaPorEmpresa)
            {
                using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresaRetorno.Key))
                {
                    var funcionarios = funcionarioBiz.Busca(true);
                    foreach (var retornoNisAtivo in empresaRetorno)
                    {
                        var funcionario = AtualizarNISFuncionario(funcionarios, retornoNisAtivo);
                        if (funcionario != null)
                            funcionarioBiz.Grava(ref funcionario);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the form's own company; the multi-company path calls the overload directly with
        /// each company.
        /// </summary>
        private IEnumerable<uint> GetEmpregadosComErros(IEnumerable<ErroRetornoNIS> listaErros)
        {
            return GetEmpregadosComErros(this.Empresa, listaErros);
        }

        /// <summary>
        /// Returns each employee id once, in the order its first error appears. For example, errors
        /// with CPFs X, Y, X, where X belongs to employee 10 and Y matches no one, give [10].
        /// </summary>
        private IEnumerable<uint> GetEmpregadosComErros(AbreEmpresaResult empresa, IEnumerable<ErroRetornoNIS> listaErros)
        {
            List<uint> funcionarios = new List<uint>();

            using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
            {
                var listaFuncionarios = funcionarioBiz.Busca(false);
                foreach (var erroRetornoNis in listaErros)
                {
                    // Employees are looked up with Busca(false), and each id appears only once
                    // even when the same employee has several errors. Errors whose CPF matches no
                    // one are skipped.
                    var funcionario = listaFuncionarios.FirstOrDefault(x => x.DocumentosColaborador.CPF.OnlyNumbers() == erroRetornoNis.CPF);
                    if (funcionario == null) continue;
                    if (funcionarios.Contains(funcionario.Id)) continue;

                    funcionarios.Add(funcionario.Id);
                }
            }

            return funcionarios;
        }

        private string GetCNPJEmpresa(AbreEmpresaResult empresa)
        {
            // The first active branch decides the identifier. It is the CNPJ only for a legal
            // entity, the CEI only for an individual, and empty otherwise. This needs at least one
            // active branch.
            Filial filial = this.GetFilial(empresa, empresa.FiliaisAtivas[0]);
            if (filial == null)
                return string.Empty;

            if (filial.TipoPessoa != TipoPessoa.Juridica)
                return string.Empty;

            return filial.CPF_CNPJ.OnlyNumbers();
        }

        /// <summary>
        /// Same lookup as GetCNPJEmpresa, from the first active branch, but it yields the CEI
        /// digits only when that branch is TipoPessoa.Fisica.
        /// </summary>
        private string GetCEIEmpresa(AbreEmpresaResult empresa)
        {
            Filial filial = this.GetFilial(empresa, empresa.FiliaisAtivas[0]);
            if (filial == null)
                return string.Empty;

            if (filial.TipoPessoa != TipoPessoa.Fisica)
                return string.Empty;

            return filial.CEI.OnlyNumbers();
        }

        /// <summary>
        /// Opens a new FilialBiz for each call and reads the branch by id. The grid calls this for
        /// every cell of the Empresa column it styles.
        /// </summary>
        private Filial GetFilial(AbreEmpresaResult empresa, ushort idFilial)
        {
            using (FilialBiz filialBiz = new FilialBiz(empresa))
                return filialBiz.Le(idFilial);
        }

        /// <summary>
        /// One return file can cover several companies. This keeps only the blocks whose company
        /// header matches this company, plus file and company header errors. The out lists are
        /// created before the try, so callers can read their counts even when SemStatus is
        /// returned; after an exception they hold whatever was added before it.
        /// </summary>
        private StatusProcessamentoNIS ProcessarArquivoRetornoMultiEmpresa(AbreEmpresaResult empresa, string conteudoArquivo,
                                                                     out List<ErroRetornoNIS> listaErros,
                                                                     out List<RetornoNISAtivo> listaNIS)
        {
            listaErros = new List<ErroRetornoNIS>();
            listaNIS = new List<RetornoNISAtivo>();

            // At most one of cnpj and cei is non-empty, since each depends on the branch being a
            // legal entity or an individual.
            string cnpj = this.GetCNPJEmpresa(empresa);
            string cei = this.GetCEIEmpresa(empresa);
            try
            {
                // Split on '\n' only. A '\r' left at the end of a line lies past the columns
                // ExtrairDadosLinha reads when the record itself is 280 characters long.
                var linhas = conteudoArquivo.Split('\n');

                // Stays false until a type "01" header matches this company, so lines before the
                // first company header are dropped, apart from header errors.
                bool processandoLista = false;
                var erros = new List<ErroRetornoNIS>();
                var lista = new List<RetornoNISAtivo>();
                // These three are passed by ref and carry their values from line to line: the
                // current block's company identifiers and the CPF of the record being built.
                string cnpjEmpresa = string.Empty,
                        ceiEmpresa = string.Empty,
                        cpf = string.Empty;
                foreach (var linha in linhas)
                {
                    // Skips empty pieces, such as the one after a final newline.
                    if (string.IsNullOrEmpty(linha))
                        continue;

                    ErroRetornoNIS erroRetorno;
                    RetornoNISAtivo nisAtivo;
                    bool processandoHeader;
                    bool finalArquivo;
                    bool result = ProcessarLinhaRetornoMultiEmpresa(linha, out erroRetorno, out nisAtivo, out processandoHeader,
                                                                    out finalArquivo, ref cnpjEmpresa,
                                                                    ref ceiEmpresa, ref cpf);

                    // The company of the current block is the CNPJ or CEI read from the last type
                    // "01" line. Lines are kept only while it matches this company's CNPJ (legal
                    // entity) or CEI (individual). The comparison runs again on every line,
                    // because cnpjEmpresa/ceiEmpresa are cleared as soon as a block is skipped.
                    if (!string.IsNullOrEmpty(cnpjEmpresa))
                        processandoLista = cnpjEmpresa == cnpj;
                    else if (!string.IsNullOrEmpty(ceiEmpresa))
                        processandoLista = ceiEmpresa == cei;

                    // Lines from other companies are dropped, except header errors (types
                    // "00"/"01"), which affect the whole file and are reported for every company.
                    // Clearing the identifiers keeps a stale match from carrying into the next
                    // line.
                    if (!processandoLista)
                    {
                        if (processandoHeader && erroRetorno != null)
                            listaErros.Add(erroRetorno);

                        cnpjEmpresa = string.Empty;
                        ceiEmpresa = string.Empty;
                        continue;
                    }

                    // The line's own error or NIS joins the pending group before the closing check
                    // below. So a closing "0902" line's NIS is stamped with the CPF read earlier
                    // in the same record.
                    if (erroRetorno != null)
                    {
                        // The company is stored on each item so the error grid can show its
                        // Empresa column and AtualizarNISMultiEmpresa can group the returns by
                        // base.
                        erroRetorno.Empresa = empresa;
                        erros.Add(erroRetorno);
                    }
                    else if (nisAtivo != null)
                    {
                        nisAtivo.Empresa = empresa;
                        lista.Add(nisAtivo);
                    }

                    // A block is closed only once a non-zero CPF has been read; until then its
                    // errors and returned NIS stay pending in erros/lista. Clearing cpf afterwards
                    // keeps the next block from inheriting it.
                    if (result && Conversao.ParaUlong(cpf) > 0)
                    {
                        foreach (var erroRetornoNis in erros)
                        {
                            erroRetornoNis.CPF = cpf;
                        }
                        foreach (var retornoNisAtivo in lista)
                        {
                            retornoNisAtivo.CPF = cpf;
                        }

                        listaErros.AddRange(erros);
                        // Distinct stops the same returned NIS from being saved twice for one
                        // record.
                        listaNIS.AddRange(lista.Distinct());
                        cpf = string.Empty;
                        erros.Clear();
                        lista.Clear();
                    }

                    // On the closing line (type "99", field "0912"), whatever is still pending
                    // without a CPF is flushed so it is not lost.
                    if (finalArquivo)
                    {
                        listaErros.AddRange(erros);
                        listaNIS.AddRange(lista);
                    }
                }
            }
            catch (ArquivoRetornoNisEstruturaIncorretaException e)
            {
                this.MessageBox(e.Message);
                return StatusProcessamentoNIS.SemStatus;
            }
            catch (Exception e)
            {
                this.MessageBox("Ocorreu um erro ao processar o arquivo de retorno do NIS.");
                return StatusProcessamentoNIS.SemStatus;
            }

            // Any error makes the status Parcial when at least one NIS came back, and Erro
            // otherwise. SemStatus is returned only when processing failed.
            if (listaErros.Count > 0)
                return listaNIS.Count > 0 ? StatusProcessamentoNIS.Parcial : StatusProcessamentoNIS.Erro;

            return StatusProcessamentoNIS.Sucesso;
        }

        /// <summary>
        /// Single-company parser: every line is used. Errors and NIS values are held pending until
        /// a line closes the record, and then they are stamped with the CPF read from field "0370"
        /// sequence "00". The status follows the same rule as the multi-company parser.
        /// </summary>
        private StatusProcessamentoNIS ProcessarArquivoRetorno(string conteudoArquivo,
                                                                     out List<ErroRetornoNIS> listaErros,
                                                                     out List<RetornoNISAtivo> listaNIS)
        {
            listaErros = new List<ErroRetornoNIS>();
            listaNIS = new List<RetornoNISAtivo>();
            try
            {
                var linhas = conteudoArquivo.Split('\n');

                var erros = new List<ErroRetornoNIS>();
                var lista = new List<RetornoNISAtivo>();
                string cpf = string.Empty;
                foreach (string linha in linhas)
                {
                    if (string.IsNullOrEmpty(linha))
                        continue;

                    ErroRetornoNIS erroRetorno;
                    RetornoNISAtivo nisAtivo;
                    bool finalArquivo;
                    // The CPF is updated by ref inside the call, so a closing line that also
                    // carries field "0370" sequence "00" sets the CPF that stamps its own group.
                    bool result = this.ProcessarLinhaRetorno(linha, out erroRetorno, out nisAtivo, out finalArquivo, ref cpf);
                    // A line that does not close a record is held until the closing line supplies
                    // the CPF for the whole record.
                    if (!result)
                    {
                        if (erroRetorno != null)
                            erros.Add(erroRetorno);

                        if (nisAtivo != null)
                            lista.Add(nisAtivo);
                    }
                    else
                    {
                        // The CPF is stamped only when one was read. Otherwise the pending items
                        // are flushed with an empty CPF and will not match any employee later.
                        if (Conversao.ParaUlong(cpf) > 0)
                        {
                            foreach (var erroRetornoNis in erros)
                            {
                                erroRetornoNis.CPF = cpf;
                            }

                            foreach (var retornoNisAtivo in lista)
                            {
                                retornoNisAtivo.CPF = cpf;
                            }
                        }

                        listaErros.AddRange(erros);
                        listaNIS.AddRange(lista.Distinct());
                        cpf = string.Empty;
                        erros.Clear();
                        lista.Clear();
                        // The closing line's own error or NIS is added after the clear, so it
                        // starts the next pending group rather than belonging to the group just
                        // flushed.
                        if (erroRetorno != null)
                            erros.Add(erroRetorno);

                        if (nisAtivo != null)
                            lista.Add(nisAtivo);
                    }

                    // The final flush keeps whatever is still pending; the NIS values are made
                    // distinct, but the errors are not.
                    if (finalArquivo)
                    {
                        listaErros.AddRange(erros);
                        listaNIS.AddRange(lista.Distinct());
                    }
                }
            }
            catch (Exception e)
            {
                this.MessageBox("Ocorreu um erro ao processar o arquivo de retorno do NIS.");
                return StatusProcessamentoNIS.SemStatus;
            }

            if (listaErros.Count > 0)
                return listaNIS.Count > 0 ? StatusProcessamentoNIS.Parcial : StatusProcessamentoNIS.Erro;

            return StatusProcessamentoNIS.Sucesso;
        }

        /// <summary>
        /// Both parsers pass their locals in the order tipoRegistro, campo, sequencial, conteudo,
        /// nis, retorno, which matches this signature, even though ProcessarLinhaRetorno declares
        /// those locals in a different order.
        /// </summary>
        private void ExtrairDadosLinha(string linha, out string tipoRegistro, out string codigoCampo, out string sequencialCampo, out string conteudoCampo, out string nis, out string retorno)
        {
            // Each return line is fixed-width: the error code sits at 276-279, the record type at
            // 40-41, the field code at 45-48, the sequence at 49-50, the content at 53-232 (right
            // spaces trimmed) and the NIS at 265-275. A line shorter than 280 characters makes
            // Substring throw, and the callers catch that as a generic processing error.
            retorno = linha.Substring(276, 4);
            tipoRegistro = linha.Substring(40, 2);
            codigoCampo = linha.Substring(45, 4);
            sequencialCampo = linha.Substring(49, 2);
            conteudoCampo = linha.Substring(53, 180).TrimEnd(' ');
            nis = linha.Substring(265, 11);
        }

        /// <summary>
        /// Processa uma linha do arquivo retorno e retorna se a linha encerra o registro corrente.
        /// </summary>
        private bool ProcessarLinhaRetornoMultiEmpresa(string linha, out ErroRetornoNIS erroRetorno, out RetornoNISAtivo nisAtivo, out bool processandoHeader, out bool finalArquivo, ref string cnpjEmpresa, ref string ceiEmpresa, ref string cpf)
        {
            erroRetorno = null;
            nisAtivo = null;

            string tipoRegistro, campo, sequencial, conteudo, nis, retorno;
            this.ExtrairDadosLinha(linha, out tipoRegistro, out campo, out sequencial, out conteudo, out nis, out retorno);

            // The 4-character return code becomes a number; a code of all zeros gives 0, which
            // means no error.
            uint erro = Conversao.ParaUint(retorno);

            // Only the full file structure is accepted: a header (type "00") whose field "0913"
            // has content other than "0003" aborts the whole multi-company processing.
            if (tipoRegistro == "00" && campo == "0913" && conteudo != "0003")
                throw new ArquivoRetornoNisEstruturaIncorretaException("Estrutura do arquivo de retorno do NIS não é a estrutura completa.");

            if (campo == "0370" && sequencial == "00")
            {
                // Kept digits-only and returned by ref. It keeps its value in the caller until the
                // caller clears it after a flush.
                cpf = conteudo.OnlyNumbers();
            }

            // In multi-company mode every non-zero return code is an error. An error line never
            // also yields an active NIS, even when it is field "0902".
            if (erro != 0)
            {
                // The message is read by numeric code. A missing entry throws, which
                // ProcessarArquivoRetornoMultiEmpresa catches as a generic failure and ends the
                // whole file with it.
                MensagemNIS msg = MsgBiz.Le(erro);
                if (msg == null)
                    throw new WKConsistenciaException("Erro ao buscar mensagem de erro.");

                erroRetorno = new ErroRetornoNIS(campo, sequencial, conteudo, msg);
            }
            else if (campo == "0902" && nis.OnlyNumbers().ParaUlong() > 0)
            {
                // Created with an empty CPF; the file loop stamps the CPF when the record closes.
                nisAtivo = new RetornoNISAtivo(string.Empty, nis);
            }

            finalArquivo = tipoRegistro == "99" && campo == "0912";

            // Marks file header (type "00") and company header (type "01") lines; their errors are
            // kept even outside this company's blocks.
            processandoHeader = tipoRegistro == "00" || tipoRegistro == "01";
            // A non-empty CNPJ/CEI on the company header returns false, so that header line never
            // closes a record.
            if (tipoRegistro == "01")
            {
                if (campo == "0378")
                {
                    // An empty value still overwrites the stored identifier. It then falls through
                    // to the closing rule, which returns false for type "01".
                    cnpjEmpresa = conteudo;
                    if (!string.IsNullOrEmpty(cnpjEmpresa))
                        return false;
                }
                else if (campo == "0379")
                {
                    ceiEmpresa = conteudo;
                    if (!string.IsNullOrEmpty(ceiEmpresa))
                        return false;
                }
            }

            // A record closes on the NIS field "0902", on a type "98" line with field
            // "0378"/"0379", or on a type "99" line with field "0908".
            return campo == "0902" ||
                (tipoRegistro == "98" && (campo == "0378" || campo == "0379")) ||
                  (tipoRegistro == "99" && campo == "0908");
        }

        /// <summary>
        /// Processa uma linha do arquivo retorno e retorna se a linha encerra o registro corrente.
        /// </summary>
        private bool ProcessarLinhaRetorno(string linha, out ErroRetornoNIS erroRetorno, out RetornoNISAtivo nisAtivo, out bool finalArquivo, ref string cpf)
        {
            erroRetorno = null;
            nisAtivo = null;

            string tipoRegistro, campo, sequencial, retorno, conteudo, nis;
            this.ExtrairDadosLinha(linha, out tipoRegistro, out campo, out sequencial, out conteudo, out nis, out retorno);

            uint erro = Conversao.ParaUint(retorno);
            // Same CPF capture as the multi-company parser: field "0370" sequence "00", digits
            // only, returned by ref.
            if (campo == "0370" && sequencial == "00")
            {
                cpf = conteudo.OnlyNumbers();
            }
            switch (erro)
            {
                // Return codes 0, 1307 and 1404 are not treated as errors here. Every other code
                // must exist in the message table, or processing stops.
                case 0:
                case 1307:
                case 1404:
                    break;
                default:
                    MensagemNIS msg = MsgBiz.Le(erro);
                    if (msg == null)
                        throw new WKConsistenciaException("Erro ao buscar mensagem de erro.");

                    erroRetorno = new ErroRetornoNIS(campo, sequencial, conteudo, msg);
                    break;
            }

            // This check does not depend on the return code, so unlike the multi-company parser, a
            // "0902" line can yield both an error and an active NIS.
            if (campo == "0902" && nis.OnlyNumbers().ParaUlong() > 0)
            {
                nisAtivo = new RetornoNISAtivo(string.Empty, nis);
            }

            finalArquivo = tipoRegistro == "99" && campo == "0912";
            
            // The same closing rule as ProcessarLinhaRetornoMultiEmpresa.
            return campo == "0902" ||
                (tipoRegistro == "98" && (campo == "0378" || campo == "0379")) ||
                  (tipoRegistro == "99" && campo == "0908");
        }

        /// <summary>
        /// Shows the errors in an OcorrenciaForm owned by the application's main form. Each column
        /// is bound by property name to ErroRetornoNIS.
        /// </summary>
        private static void MostraMensagensRetorno(OcorrenciaCollection<ErroRetornoNIS> lista)
        {
            Form parent = RadarWinApp.Current.MainForm;
            var columns = new WKGridColumnCollection
                 {
                     new WKGridColumn("CPF", 95, "CPFFormatado"),
                     new WKGridColumn("Campo", 70, "CodigoCampo"),
                     new WKGridColumn("Sequencial", 70, "SequencialCampo"),
                     new WKGridColumn("Conteúdo", 150, "ConteudoCampo"),
                     new WKGridColumn("Código Erro", 75, "CodigoErro"),
                     new WKGridColumn("Gravidade", 140, "Gravidade"),
                     new WKGridColumn("Descrição", 180, "Descricao"),
                     new WKGridColumn("Ação", 500, "Acao"),
                     new WKGridColumn("Registro", 320, "Registro"),
                 };
            OcorrenciaForm.MostraOcorrencias(lista, columns, parent, "");
        }

        /// <summary>
        /// The same grid with an extra first column. "Empresa.Empresa" reads the Empresa property
        /// of the company that the multi-company parser stored on each error.
        /// </summary>
        private static void MostraMensagensRetornoMultiEmpresa(OcorrenciaCollection<ErroRetornoNIS> lista)
        {
            Form parent = RadarWinApp.Current.MainForm;
            var columns = new WKGridColumnCollection
                 {
                     new WKGridColumn("Empresa", 80, "Empresa.Empresa"),
                     new WKGridColumn("CPF", 95, "CPFFormatado"),
                     new WKGridColumn("Campo", 70, "CodigoCampo"),
                     new WKGridColumn("Sequencial", 70, "SequencialCampo"),
                     new WKGridColumn("Conteúdo", 150, "ConteudoCampo"),
                     new WKGridColumn("Código Erro", 75, "CodigoErro"),
                     new WKGridColumn("Gravidade", 140, "Gravidade"),
                     new WKGridColumn("Descrição", 180, "Descricao"),
                     new WKGridColumn("Ação", 500, "Acao"),
                     new WKGridColumn("Registro", 320, "Registro"),
                 };
            OcorrenciaForm.MostraOcorrencias(lista, columns, parent, "");
        }

        /// <summary>
        /// Returns null when no row or more than one row is selected, or when the row's data is not
        /// a NIS.
        /// </summary>
        private NIS GetRegistroNISSelecionado()
        {
            var selecionados = this.NISGrid.GetSelectedRows();
            if (selecionados != null && selecionados.Length == 1)
            {
                return this.NISGrid.GridControl.GetDataSourceFromRow(selecionados[0]) as NIS;
            }

            return null;
        }

        /// <summary>
        /// Método responsável pelo processamento do NIS registrado em multiempresa.
        /// </summary>
        /// <param name="nisMe">NIS Gerador</param>
        private void ProcessarMultiEmpresa(NIS nisMe)
        {
            // The combined status starts at SemStatus. Sucesso never replaces Parcial or Erro, and
            // Erro always wins. Companies with no registration or with no processed file are
            // skipped.
            var status = StatusProcessamentoNIS.SemStatus;
            var erros = new List<ErroRetornoNIS>();
            var nis = new List<RetornoNISAtivo>();
            foreach (var empresaId in nisMe.Empresas)
            {
                // A company id that RadarInstance cannot open is skipped without a message.
                var empresa = RadarInstance.GetEmpresa(empresaId);
                if (empresa == null) continue;

                // Each company gets its own GeracaoCadastroNIS, disposed when that company is
                // done, so its child record is read and saved in that company's base.
                using (GeracaoCadastroNIS gerador = new GeracaoCadastroNIS(empresa))
                {
                    // The child record is the one that points back to the generator by the
                    // generator's company and IdGerador.
                    var nisEmpresa = gerador.Busca(false).FirstOrDefault(x => x.Empresa == nisMe.Empresa && x.IdGerador == nisMe.Id);
                    if (nisEmpresa == null || !nisEmpresa.Processado) continue;

                    string arquivoRetorno = nisEmpresa.GetNomeArquivoRetornoNIS();
                    // LeRetornoNIS shows its own message and returns an empty string on failure,
                    // so that company is skipped.
                    string conteudoArquivo = LeRetornoNIS(gerador, arquivoRetorno);
                    if (string.IsNullOrEmpty(conteudoArquivo)) continue;

                    // SemStatus from a company has no case and leaves the combined status
                    // unchanged. For example, Sucesso, Parcial, Sucesso combine to Parcial, and
                    // Sucesso, Erro, Parcial combine to Erro.
                    switch (ProcessarNISMultiEmpresa(empresa, gerador, conteudoArquivo, ref nisEmpresa, out var erroNis,
                                                         out var nisAtivoList))
                    {
                        case StatusProcessamentoNIS.Sucesso:
                            if (status == StatusProcessamentoNIS.SemStatus)
                                status = StatusProcessamentoNIS.Sucesso;
                            break;

                        case StatusProcessamentoNIS.Erro:
                            status = StatusProcessamentoNIS.Erro;
                            break;

                        case StatusProcessamentoNIS.Parcial:
                            if (status != StatusProcessamentoNIS.Erro)
                                status = StatusProcessamentoNIS.Parcial;
                            break;
                    }

                    // Gathered across companies so the error grid and the save question appear
                    // once, not once per company.
                    erros.AddRange(erroNis);
                    nis.AddRange(nisAtivoList);
                }
            }

            if (erros.Count > 0)
                MostraMensagensRetornoMultiEmpresa(new OcorrenciaCollection<ErroRetornoNIS>(erros));
            if (nis.Count > 0 && this.MessageBox("Existem empregados que foram processados corretamente. Deseja gravar o NIS destes empregados?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
                AtualizarNISMultiEmpresa(nis);

            // If every company was skipped, the generator is saved as processed with SemStatus.
            nisMe.Status = status;
            nisMe.Processado = true;
            // The generator is saved under its own company, which may differ from the company this
            // form was opened with.
            this.geracaoCadastroNIS.Grava(nisMe.Empresa, ref nisMe);
            this.CarregarGridNIS();
        }

        /// <summary>
        /// Returns the stored return's text, or an empty string after showing a message when
        /// reading fails; exceptions do not reach the caller.
        /// </summary>
        private string LeRetornoNIS(GeracaoCadastroNIS geracaoNis, string arquivoRetorno)
        {
            try
            {
                return geracaoNis.LeRetorno(arquivoRetorno);
            }
            catch (Exception e)
            {
                this.MessageBox("Ocorreu um erro ao tentar ler o retorno do NIS.");
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads the whole chosen file with Encoding.Default. On failure it shows a message and
        /// returns an empty string, which callers treat as nothing to process.
        /// </summary>
        private string LeConteudoArquivo(string nomeArquivo)
        {
            try
            {
                return File.ReadAllText(nomeArquivo, Encoding.Default);
            }
            catch (Exception e)
            {
                this.MessageBox("Ocorreu um erro ao tentar ler o arquivo informado.");
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the text read from the origin file once it has been saved under arquivoDestino,
        /// or an empty string when nothing was copied. The caller parses this returned text, not
        /// the stored copy.
        /// </summary>
        private string CopiarArquivoRetornoNIS(GeracaoCadastroNIS geracaoNis, string arquivoOrigem,
                                               string arquivoDestino, bool mostrarMensagem)
        {
            // When mostrarMensagem is false, an existing return file is overwritten without
            // asking. The multi-company copy asks once before it starts.
            if (geracaoNis.ExisteRetorno(arquivoDestino))
            {
                if (mostrarMensagem && this.MessageBox("Já existe um arquivo de retorno associado a este NIS. Deseja sobrescrevê-lo?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
                    return string.Empty;
            }

            // Reading happens only after the overwrite check, so declining skips both the read and
            // the save.
            string conteudoArquivo = this.LeConteudoArquivo(arquivoOrigem);
            if (string.IsNullOrEmpty(conteudoArquivo))
                return string.Empty;
            try
            {
                // A save failure returns an empty string so the caller does not process a file
                // that was not stored.
                geracaoNis.GravaRetorno(arquivoDestino, conteudoArquivo);
            }
            catch (Exception e)
            {
                this.MessageBox("Ocorreu um erro ao tentar gravar o arquivo de retorno do NIS.");
                return string.Empty;
            }
            return conteudoArquivo;
        }

        /// <summary>
        /// Like ProcessarMultiEmpresa, but the chosen file is first copied into each linked
        /// company's storage, and a child record does not have to be processed already. Every
        /// company parses the same file and keeps only its own blocks.
        /// </summary>
        private void CopiarRetornoMultiEmpresa(string arquivoOrigem, NIS nisMe)
        {
            var status = StatusProcessamentoNIS.SemStatus;
            var erros = new List<ErroRetornoNIS>();
            var nis = new List<RetornoNISAtivo>();
            bool confirmado = false;
            foreach (var empresaId in nisMe.Empresas)
            {
                var empresa = RadarInstance.GetEmpresa(empresaId);
                if (empresa == null) continue;

                using (GeracaoCadastroNIS gerador = new GeracaoCadastroNIS(empresa))
                {
                    var nisEmpresa = gerador.Busca(false).FirstOrDefault(x => x.Empresa == nisMe.Empresa && x.IdGerador == nisMe.Id);
                    if (nisEmpresa == null) continue;

                    var arquivoDestino = nisEmpresa.GetNomeArquivoRetornoNIS();
                    // The overwrite question is asked at most once. Answering No stops the
                    // remaining companies, but the status is still saved and the grid reloaded.
                    if (!confirmado && gerador.ExisteRetorno(arquivoDestino))
                    {
                        var resposta = this.MessageBox("Já existe um arquivo de retorno associado a este NIS. Deseja sobrescrevê-lo?", MessageBoxIcon.Question, MessageBoxButtons.YesNo);

                        // The message box resets the cursor, so the wait cursor is set again.
                        this.Cursor = Cursors.WaitCursor;
                        // It is set even after Yes, so later companies are overwritten without
                        // asking. If the first companies have no stored return, the question is
                        // asked at the first company that has one.
                        confirmado = true;
                        if (resposta == DialogResult.No)
                            break;
                    }

                    // Passing false avoids a second overwrite question per company.
                    string conteudoArquivo = CopiarArquivoRetornoNIS(gerador, arquivoOrigem, arquivoDestino, false);
                    if (string.IsNullOrEmpty(conteudoArquivo)) continue;

                    switch (ProcessarNISMultiEmpresa(empresa, gerador, conteudoArquivo, ref nisEmpresa, out var erroNis,
                                                     out var nisAtivoList))
                    {
                        case StatusProcessamentoNIS.Sucesso:
                            if (status == StatusProcessamentoNIS.SemStatus)
                                status = StatusProcessamentoNIS.Sucesso;
                            break;

                        case StatusProcessamentoNIS.Erro:
                            status = StatusProcessamentoNIS.Erro;
                            break;

                        case StatusProcessamentoNIS.Parcial:
                            if (status != StatusProcessamentoNIS.Erro)
                                status = StatusProcessamentoNIS.Parcial;
                            break;
                    }

                    erros.AddRange(erroNis);
                    nis.AddRange(nisAtivoList);
                }
            }

            if (erros.Count > 0)
                MostraMensagensRetornoMultiEmpresa(new OcorrenciaCollection<ErroRetornoNIS>(erros));
            if (nis.Count > 0 && this.MessageBox("Existem empregados que foram processados corretamente. Deseja gravar o NIS destes empregados?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
                AtualizarNISMultiEmpresa(nis);

            nisMe.Status = status;
            nisMe.Processado = true;
            // Saved under the generator's company, whichever company the form was opened with.
            this.geracaoCadastroNIS.Grava(nisMe.Empresa, ref nisMe);
            this.CarregarGridNIS();
        }

        /// <summary>
        /// Processa o arquivo de retorno associado ao NIS.
        /// </summary>
        private void processarButton_Click(object sender, EventArgs e)
        {
            NIS nis = this.GetRegistroNISSelecionado();
            if (nis == null) return;
            // A row whose return has not been processed falls through to the import of a return
            // file, and a double-click follows the same path.
            if (nis.Processado)
            {
                // Reset in the finally block, including when resolving the generator throws.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    if (nis.Biro || nis.EmpresaBiro)
                    {
                        var nisMe = nis.Biro ? this.geracaoCadastroNIS.LeGerador(nis.Empresa, nis.IdGerador) : nis;
                        if (nisMe == null)
                            throw new WKConsistenciaException(string.Format("O NIS gerador da empresa {0} não foi encontrado.",
                                                                nis.Empresa));

                        ProcessarMultiEmpresa(nisMe);
                    }
                    else
                    {
                        if (nis.Processado)
                        {
                            string conteudoArquivo = LeRetornoNIS(geracaoCadastroNIS, nis.GetNomeArquivoRetornoNIS());
                            if (!string.IsNullOrEmpty(conteudoArquivo)) ProcessarNIS(conteudoArquivo, ref nis);
                        }
                        else
                        {
                            this.MessageBox("Não existe um arquivo de retorno associado a este NIS.", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        }
                        
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                // Passes the same sender and arguments on, so the import path behaves the same
                // whether it was reached by button or by double-click.
                this.retornoButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Fills the three columns with a null MappingName: Arquivo Retorno and Birô as
        /// "Sim"/"Não", and Empresa as the name of the multi-company parent branch. The other
        /// columns take their text from their mapped property.
        /// </summary>
        private void NISGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            NIS nis = e.DataSource as NIS;
            if (nis == null) return;

            if (e.Column == retornoGridColumn)
                e.Style.Text = nis.Processado ? "Sim" : "Não";
            else if (e.Column == baseBiroGridColumn)
                e.Style.Text = nis.Biro || nis.EmpresaBiro ? "Sim" : "Não";
            else if (e.Column == empresaMultiEmpresaGridColumn)
            {
                // The company is opened and its branch read each time a cell of this column is
                // styled.
                var empresa = RadarInstance.GetEmpresa(nis.Empresa);
                if (empresa != null)
                {
                    // The multi-company parent branch defaults to branch 1 when no parent is set.
                    Filial filial = this.GetFilial(empresa, nis.IdMatrizMultiEmpresa != 0 ? nis.IdMatrizMultiEmpresa : (ushort)1);
                    e.Style.Text = filial != null ? filial.RazaoSocial : string.Empty;
                }
                else
                    e.Style.Text = string.Empty;
            }
        }

        /// <summary>
        /// For example, a processed row with status Parcial enables Processar and Retificadora,
        /// plus Retorno when no correction exists. A processed row with status Sucesso leaves
        /// Retificadora off, and an unprocessed row enables only Retorno.
        /// </summary>
        private void NISGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
        {
            NIS nis = this.GetRegistroNISSelecionado();

            // No new return can be imported after a correction file has been generated from this
            // registration.
            this.retornoButton.Enabled = (nis != null) && !GerouRetificadora(nis);
            this.processarButton.Enabled = (nis != null) && nis.Processado;
            this.retificadoraButton.Enabled = (nis != null) && nis.Processado && (nis.Status != StatusProcessamentoNIS.Sucesso);
        }

        /// <summary>
        /// True when some record's IdOriginal equals the id of the registration; for Birô rows the
        /// generator's id is used.
        /// </summary>
        private bool GerouRetificadora(NIS nis)
        {
            if (nis.Biro || nis.EmpresaBiro)
            {
                var nisMe = nis.Biro ? this.geracaoCadastroNIS.LeGerador(nis.Empresa, nis.IdGerador) : nis;
                if (nisMe == null)
                    return false;
                // In multi-company mode the check searches the other bases, Busca(true), for a
                // correction that points to the generator.
                return this.geracaoCadastroNIS.Busca(true).ToList().Any(x => x.IdOriginal == nisMe.Id);
            }
            // In single-company mode the check searches Busca(false) for a record that points to
            // this registration.
            return this.geracaoCadastroNIS.Busca(false).ToList().Any(x => x.IdOriginal == nis.Id);
        }

        /// <summary>
        /// Asks for the file location and the responsible person through RetificadoraForm and
        /// returns null when the dialog is not confirmed. The filter copies date, layout type, file
        /// type and the employees with errors from the selected record, and marks the submission
        /// Retificador.
        /// </summary>
        private FiltroNIS PreencheFiltroNis(NIS nis)
        {
            using (var form = new RetificadoraForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return new FiltroNIS
                    {
                        DataGeracao = nis.Data,
                        LocalArquivo = form.LocalArquivo,
                        Responsavel = form.Responsavel,
                        TipoNIS = nis.TipoNIS,
                        TipoRemessa = TipoRemessaNIS.Retificador,
                        EmpresaBiro = nis.EmpresaBiro,
                        IdsFuncionarios = nis.IdsFuncionariosComErro.ToArray(),
                        IdMatrizMultiEmpresa = nis.IdMatrizMultiEmpresa,
                        TipoArquivo = nis.TipoArquivo
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the filter's company data with one entry per linked company that has employees
        /// with errors, read from that company's child record. Companies without errors are left
        /// out of the correction.
        /// </summary>
        private void PreencheFiltroMultiEmpresa(NIS nisMe, ref FiltroNIS filtro)
        {
            Dictionary<string, List<uint>> listaEmpresas = new Dictionary<string, List<uint>>();
            List<AbreEmpresaResult> listaEmpresasResult = new List<AbreEmpresaResult>();

            foreach (var empresaId in nisMe.Empresas)
            {
                var empresa = RadarInstance.GetEmpresa(empresaId);
                // A company that cannot be opened is skipped.
                if (empresa == null) continue;

                using (GeracaoCadastroNIS gerador = new GeracaoCadastroNIS(empresa))
                {
                    var nisEmpresa = gerador.Busca(false).FirstOrDefault(x => x.Empresa == nisMe.Empresa && x.IdGerador == nisMe.Id);
                    if (nisEmpresa == null || nisEmpresa.IdsFuncionariosComErro.Count == 0) continue;

                    // Dictionary.Add throws if nisMe.Empresas holds the same company id twice.
                    listaEmpresas.Add(empresaId, nisEmpresa.IdsFuncionariosComErro.ToList());
                    listaEmpresasResult.Add(empresa);
                }
            }

            filtro.EmpresaBiro = true;
            filtro.FuncsPorEmpresa = listaEmpresas;
            filtro.Empresas = listaEmpresasResult.ToArray();
        }

        /// <summary>
        /// Shows the generation consistency list; the Campo column is hidden by default.
        /// </summary>
        private static void MostraOcorrenciasNIS(ValidacaoNISException e)
        {
            Form parent = RadarWinApp.Current.MainForm;
            var columns = new WKGridColumnCollection
                {
                    new WKGridColumn("Tipo", 80, "TipoConsistencia"),
                    new WKGridColumn("Operação", 80, "TipoOperacao"),
                    new WKGridColumn("Código", 60, "CodigoEmpregado"),
                    new WKGridColumn("Empregado", 200, "NomeEmpregado"),
                    new WKGridColumn("Campo", 80, "CodigoCampo"){ DefaultVisible = false },
                    new WKGridColumn("Descrição", 160, "DescricaoCampo"),
                    new WKGridColumn("Conteúdo", 140, "ConteudoCampo"),
                    new WKGridColumn("Consistência", 380, "DescricaoErro")
                };

            OcorrenciaForm.MostraOcorrencias(e.ListaErros, columns, parent, "");
        }

        /// <summary>
        /// Generates a correction file from the selected registration. It builds the filter,
        /// resolves the generator for Birô rows, runs the generation, saves the new records and
        /// reports the result.
        /// </summary>
        private void retificadoraButton_Click(object sender, EventArgs e)
        {
            NIS nis = this.GetRegistroNISSelecionado();
            if (nis == null) return;

            FiltroNIS filtro = this.PreencheFiltroNis(nis);
            if (filtro == null) return;

            // For multi-company registrations the correction points to the generator, not to the
            // row that was selected.
            var idNisOriginal = nis.Id;
            if (nis.Biro || nis.EmpresaBiro)
            {
                var nisMe = nis.Biro ? this.geracaoCadastroNIS.LeGerador(nis.Empresa, nis.IdGerador) : nis;
                if (nisMe == null)
                    throw new WKConsistenciaException(string.Format("O NIS gerador na empresa {0} não foi encontrado.",
                                                                nis.Empresa));

                idNisOriginal = nisMe.Id;
                this.PreencheFiltroMultiEmpresa(nisMe, ref filtro);
            }

            List<TiposRegistroLogico.CadastroNISException> listaErros = new List<TiposRegistroLogico.CadastroNISException>();

            // Checked before generating. Gera still runs when a correction already exists; only
            // saving the new records is skipped.
            bool geroRetificadora = this.GerouRetificadora(nis);
            NIS leiauteNIS = this.geracaoCadastroNIS.LeiauteNIS(filtro);
            leiauteNIS.Versao = nis.Versao;
            // Gera fills listaErros by ref. info.Funcionarios is keyed by company, and
            // GetFuncionarios returns the employee ids for one key.
            InfoNISGravacao info = this.geracaoCadastroNIS.Gera(filtro, ref listaErros);
            bool erroGeracao = listaErros.Any(x => x.TipoConsistencia == TiposRegistroLogico.TipoConsistencia.Erro);
            // A record is saved only when employees were produced, no consistency Erro occurred,
            // and no correction exists yet. Warnings do not block it.
            if (info.Funcionarios.Count > 0 && !erroGeracao && !geroRetificadora)
            {
                // The selected row's company is used for the generator record and is stored as
                // Empresa on every child record.
                string empresa = nis.Empresa;
                var registroNis = new NIS
                {
                    Data = filtro.DataGeracao,
                    TipoNIS = filtro.TipoNIS,
                    TipoRemessa = TipoRemessaNIS.Retificador,
                    Versao = info.Versao,
                    IdGerador = 0,
                    IdOriginal = idNisOriginal,
                    EmpresaBiro = nis.Biro || nis.EmpresaBiro,
                    Empresa = empresa,
                    IdMatrizMultiEmpresa = filtro.IdMatrizMultiEmpresa,
                    TipoArquivo = filtro.TipoArquivo
                };

                // A multi-company generator lists companies, while a single-company record lists
                // employee ids.
                if (registroNis.EmpresaBiro)
                    registroNis.Empresas.AddRange(info.Funcionarios.Keys);
                else
                    registroNis.IdsFuncionarios.AddRange(info.GetFuncionarios(registroNis.Empresa));

                this.geracaoCadastroNIS.Grava(empresa, ref registroNis);

                if (registroNis.EmpresaBiro)
                {
                    // One child record is saved per company, in that company's base, linked by
                    // IdGerador to the generator just saved. It must run after that save so the
                    // generator's Id is set.
                    var idGerador = registroNis.Id;
                    foreach (var empresaChave in info.Funcionarios.Keys)
                    {
                        registroNis = new NIS
                        {
                            Data = filtro.DataGeracao,
                            TipoNIS = filtro.TipoNIS,
                            TipoRemessa = TipoRemessaNIS.Retificador,
                            Versao = info.Versao,
                            IdGerador = idGerador,
                            IdOriginal = 0,
                            EmpresaBiro = false,
                            Empresa = empresa,
                            TipoArquivo = filtro.TipoArquivo
                        };
                        registroNis.IdsFuncionarios.AddRange(info.GetFuncionarios(empresaChave));

                        this.geracaoCadastroNIS.Grava(empresaChave, ref registroNis); // Os NIS's não devem ser gravados na empresa EmpresaBiro.
                    }
                }
            }
            // Shown whenever there are occurrences, warnings included, whether or not anything was
            // saved.
            if (listaErros.Count > 0)
                MostraOcorrenciasNIS(new ValidacaoNISException(listaErros));

            // This depends only on employees and errors, so the success message also appears when
            // geroRetificadora kept the records from being saved.
            if (info.Funcionarios.Count > 0 && !erroGeracao)
            {
                this.MessageBox(
                    string.Format("Cadastro de NIS gerado com sucesso.\n\nArquivo: {0}", info.Arquivo),
                    "Cadastro NIS - Retificadora",
                    MessageBoxIcon.Information, MessageBoxButtons.OK);
                
                this.CarregarGridNIS();
            }
            else if (info.Funcionarios.Count == 0)
            {
                this.MessageBox("Não existem informações para geração do arquivo.");
            }
        }

        /// <summary>
        /// Limpa os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se recursos gerenciados(managed) devem ser disposed; caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here.
            if (disposing && components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid's columns appear in the order added here, and the three
        /// columns with a null MappingName get their text from NISGrid_LoadCellStyle. Retorno
        /// starts enabled while Processar and Retificadora start disabled, and double-clicking the
        /// grid runs processarButton_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NISForm));
            this.codigoGridColumn = new WKGridColumn();
            this.empresaGridColumn = new WKGridColumn();
            this.baseBiroGridColumn = new WKGridColumn();
            this.tipoLeiauteGridColumn = new WKGridColumn();
            this.tipoRemessaGridColumn = new WKGridColumn();
            this.dataGridColumn = new WKGridColumn();
            this.versaoGridColumn = new WKGridColumn();
            this.retornoGridColumn = new WKGridColumn();
            this.statusGridColumn = new WKGridColumn();
            this.nisGeradosGroupBox = new GroupBox();
            this.retificadoraButton = new WKButton();
            this.processarButton = new WKButton();
            this.retornoButton = new WKButton();
            this.NISGrid = new WKGrid();
            this.empresaMultiEmpresaGridColumn = new WKGridColumn();
            this.okButton = new WKButton();
            this.tipoArquivoGridColumn = new WKGridColumn();
            this.nisGeradosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.NISGrid).BeginInit();
            this.SuspendLayout();
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 85;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // empresaGridColumn
            // 
            this.empresaGridColumn.MappingName = "Empresa";
            this.empresaGridColumn.Text = "Base Geradora";
            // 
            // baseBiroGridColumn
            // 
            this.baseBiroGridColumn.DefaultWidth = 75;
            this.baseBiroGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.baseBiroGridColumn.MappingName = null;
            this.baseBiroGridColumn.Text = "Birô";
            // 
            // tipoLeiauteGridColumn
            // 
            this.tipoLeiauteGridColumn.DefaultWidth = 90;
            this.tipoLeiauteGridColumn.MappingName = "TipoNIS";
            this.tipoLeiauteGridColumn.Text = "Tipo Leiaute";
            // 
            // tipoRemessaGridColumn
            // 
            this.tipoRemessaGridColumn.MappingName = "TipoRemessa";
            this.tipoRemessaGridColumn.Text = "Tipo Remessa";
            // 
            // dataGridColumn
            // 
            this.dataGridColumn.DefaultWidth = 75;
            this.dataGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataGridColumn.MappingName = "Data";
            this.dataGridColumn.Text = "Data";
            // 
            // versaoGridColumn
            // 
            this.versaoGridColumn.DefaultWidth = 75;
            this.versaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.versaoGridColumn.MappingName = "Versao";
            this.versaoGridColumn.Text = "Versão";
            // 
            // retornoGridColumn
            // 
            this.retornoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.retornoGridColumn.MappingName = null;
            this.retornoGridColumn.Text = "Arquivo Retorno";
            // 
            // statusGridColumn
            // 
            this.statusGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.statusGridColumn.MappingName = "Status";
            this.statusGridColumn.Text = "Status";
            // 
            // nisGeradosGroupBox
            // 
            this.nisGeradosGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.nisGeradosGroupBox.Controls.Add(this.retificadoraButton);
            this.nisGeradosGroupBox.Controls.Add(this.processarButton);
            this.nisGeradosGroupBox.Controls.Add(this.retornoButton);
            this.nisGeradosGroupBox.Controls.Add(this.NISGrid);
            this.nisGeradosGroupBox.Location = new System.Drawing.Point(4, 7);
            this.nisGeradosGroupBox.Name = "nisGeradosGroupBox";
            this.nisGeradosGroupBox.Size = new System.Drawing.Size(756, 274);
            this.nisGeradosGroupBox.TabIndex = 0;
            this.nisGeradosGroupBox.TabStop = false;
            this.nisGeradosGroupBox.Text = "Arquivos gerados";
            // 
            // retificadoraButton
            // 
            this.retificadoraButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.retificadoraButton.Enabled = false;
            this.retificadoraButton.Location = new System.Drawing.Point(675, 243);
            this.retificadoraButton.Name = "retificadoraButton";
            this.retificadoraButton.Size = new System.Drawing.Size(75, 23);
            this.retificadoraButton.TabIndex = 3;
            this.retificadoraButton.Text = "Re&tificadora";
            this.retificadoraButton.UseVisualStyleBackColor = true;
            this.retificadoraButton.Click += new EventHandler(this.retificadoraButton_Click);
            // 
            // processarButton
            // 
            this.processarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.processarButton.Enabled = false;
            this.processarButton.Location = new System.Drawing.Point(594, 243);
            this.processarButton.Name = "processarButton";
            this.processarButton.Size = new System.Drawing.Size(75, 23);
            this.processarButton.TabIndex = 2;
            this.processarButton.Text = "&Processar";
            this.processarButton.UseVisualStyleBackColor = true;
            this.processarButton.Click += new EventHandler(this.processarButton_Click);
            // 
            // retornoButton
            // 
            this.retornoButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.retornoButton.Location = new System.Drawing.Point(513, 243);
            this.retornoButton.Name = "retornoButton";
            this.retornoButton.Size = new System.Drawing.Size(75, 23);
            this.retornoButton.TabIndex = 1;
            this.retornoButton.Text = "&Retorno";
            this.retornoButton.UseVisualStyleBackColor = true;
            this.retornoButton.Click += new EventHandler(this.retornoButton_Click);
            // 
            // NISGrid
            // 
            this.NISGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.NISGrid.Columns.AddRange(new WKGridColumn[]
            {
                this.codigoGridColumn,
                this.dataGridColumn,
                this.empresaGridColumn,
                this.baseBiroGridColumn,
                this.tipoLeiauteGridColumn,
                this.tipoRemessaGridColumn,
                this.tipoArquivoGridColumn,
                this.versaoGridColumn,
                this.retornoGridColumn,
                this.statusGridColumn,
                this.empresaMultiEmpresaGridColumn
            });
            this.NISGrid.Location = new System.Drawing.Point(7, 20);
            this.NISGrid.Name = "NISGrid";
            this.NISGrid.Size = new System.Drawing.Size(743, 217);
            this.NISGrid.TabIndex = 0;
            this.NISGrid.RowSelectionChanged += new RowSelectionChangedEventHandler(this.NISGrid_RowSelectionChanged);
            this.NISGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.NISGrid_LoadCellStyle);
            this.NISGrid.DoubleClick += new EventHandler(this.processarButton_Click);
            // 
            // empresaMultiEmpresaGridColumn
            // 
            this.empresaMultiEmpresaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            this.empresaMultiEmpresaGridColumn.MappingName = null;
            this.empresaMultiEmpresaGridColumn.Text = "Empresa";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(675, 287);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // tipoArquivoGridColumn
            // 
            this.tipoArquivoGridColumn.MappingName = "TipoArquivo";
            this.tipoArquivoGridColumn.Text = "Tipo Arquivo";
            // 
            // NISForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 315);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.nisGeradosGroupBox);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new System.Drawing.Size(712, 282);
            this.Name = "NISForm";
            this.Text = "Cadastro NIS";
            this.Load += new EventHandler(this.NISForm_Load);
            this.nisGeradosGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.NISGrid).EndInit();
            this.ResumeLayout(false);
        }
    }
}
