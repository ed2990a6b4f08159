/*
 * Lets the user pick a competency range, a payroll type, an export folder and optionally a set of
 * employees, then writes the matching calculated payroll values to text files in a client-specific
 * layout. The client code from the current company's customization drives three choices: which
 * payroll types the combo offers, whether the next-credit date field is visible, and which
 * ContextoExportacao subclass does the export. On OK the form builds a CalculoFiltro, fetches the
 * Calculo records through the context's CalculoBiz, and hands them with the selected employee ids
 * to the context's Exporta. The base context holds the company and folder, creates its business
 * objects lazily, caches events by id, and opens writers in a per-company subfolder. Each subclass
 * overrides Exporta with its own record layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Biz.Comparers;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Helpers;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPConInd
{
    public partial class ExportacaoValoresForm : RadarDataForm
    {
        /// <summary>
        /// Client codes compared with the customization's CodigoCliente. The same constants are
        /// used by GetContextoExportacao, GetFiltroTipoFolha and the Shown handler, so changing a
        /// value here changes all three choices for that client.
        /// </summary>
        private const ushort CodigoClienteGalranor = 31;
        private const ushort CodigoClienteCrusader = 892;
        private const ushort CodigoClienteIxriVik = 1089;
        private const ushort CodigoClienteDranoTo = 899;

        /// <summary>
        /// Gets the contexto exportacao.
        /// </summary>
        /// <param name="empresa">The empresa.</param>
        /// <param name="caminho">The caminho.</param>
        /// <param name="codigoCliente">The codigo cliente.</param>
        /// <param name="dataProximoCredito">The data proximo credito.</param>
        /// <returns></returns>
        private static ContextoExportacao GetContextoExportacao(AbreEmpresaResult empresa, string caminho, ushort codigoCliente, DateTime dataProximoCredito)
        {
            // Client code selects the layout. Unknown clients, including 0 when no customization
            // exists, use the general semicolon layout. Only DranoTo receives the next-credit
            // date.
            switch (codigoCliente)
            {
                case CodigoClienteGalranor:
                    return new ContextoExportacaoGALRANOR(empresa, caminho);
                case CodigoClienteCrusader:
                    return new ContextoExportacaoCRUSADER(empresa, caminho);
                case CodigoClienteIxriVik:
                    return new ContextoExportacaoIxriVik(empresa, caminho);
                case CodigoClienteDranoTo:
                    return new ContextoExportacaoDRANOTO(empresa, caminho, dataProximoCredito);
                default:
                    return new ContextoExportacao(empresa, caminho);
            }
        }

        #region Apoios
        /// <summary>
        /// Chooses the file extension in CriaTextWriter. Only txt is tested there, so any value
        /// other than txt produces a ".csv" name.
        /// </summary>
        public enum FormatoArquivo
        {
            txt,
            csv
        }

        /// <summary>
        /// Gets the filtro tipo folha.
        /// </summary>
        /// <param name="codigoCliente">The codigo cliente.</param>
        /// <returns></returns>
        private static string[] GetFiltroTipoFolha(ushort codigoCliente)
        {
            // DranoTo gets an empty filter, so all payroll types are offered. Other clients
            // cannot choose Férias or Rescisão.
            switch (codigoCliente)
            {
                case CodigoClienteDranoTo:
                    return new string[0];
                default:
                    return new[] { "Férias", "Rescisão" };
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportacaoValoresForm"/> class.
        /// </summary>
        /// <param name="dataForm">The data form.</param>
        public ExportacaoValoresForm(RadarDataForm dataForm)
        {
            // The designer already sets a Férias/Rescisão filter on the combo. The assignment
            // below runs after InitializeComponent and replaces it with the client-specific
            // filter.
            InitializeComponent();
            Icon = dataForm.Icon;

            // Stays 0 when the company has no customization. 0 matches none of the client
            // constants, so the default filter and the general layout are used.
            ushort codigoCliente = 0;
            RadarPersonalizacaoBaseInfo personalizacao = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual);

            if (personalizacao != null)
                codigoCliente = (ushort)personalizacao.CodigoCliente;

            // Must run after the client code is known. For CodigoClienteDranoTo the empty array
            // lets every payroll type through; other clients get the two-item exclusion list.
            tipoFolhaComboBox.Filtro = GetFiltroTipoFolha(codigoCliente);
        }

        /// <summary>
        /// Runs the whole export synchronously on the UI thread. Validation, client lookup,
        /// calculation search and file writing all happen here, in that order.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // IsValid checks the four validators added in the designer: both competency boxes are
            // required, the folder is required, and the payroll type must differ from "(Nenhum)".
            // If any fails, nothing else runs.
            if (formValidator.IsValid)
            {
                // The wait cursor covers the search and the file writing. The finally block
                // restores it even when an exception escapes.
                Cursor = Cursors.WaitCursor;
                try
                {
                    // The client code is read again here rather than kept from the constructor, so
                    // the layout follows the customization as it stands at click time.
                    ushort codigoCliente = 0;

                    RadarPersonalizacaoBaseInfo personalizacao = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual);

                    if (personalizacao != null)
                    {
                        codigoCliente = (ushort)personalizacao.CodigoCliente;
                    }
                    // The next-credit date is always read, even while its box is hidden. Only the
                    // DranoTo context uses it.
                    var contexto = GetContextoExportacao(RadarInstance.EmpresaAtual, caminhoTextBox.Text, codigoCliente, proximoCreditoTextBox.Data);

                    // The filter limits the search to the typed competency range and the selected
                    // payroll type. Employees are added separately below.
                    ELDETEC.Radar.Objetos.CalculoFiltro calcFilter = new CalculoFiltro()
                                                                    {
                                                                        CompetenciaInicial = competenciaInicialTextBox.Competencia,
                                                                        CompetenciaFinal = competenciaFinalTextBox.Competencia,
                                                                        TipoFolha = tipoFolhaComboBox.TipoFolhaSelecionado
                                                                    };

                    // The same selection array is also passed to Exporta, which treats an empty
                    // array as "every employee". The filter receives it unchanged.
                    calcFilter.AdicionaFuncionario(selecaoFuncionariosControl.Selecionados);

                    // CalculoBiz is created lazily by the context with the current company, so the
                    // search runs against the same company the files are written for.
                    Calculo[] calculos = contexto.CalculoBiz.Busca(calcFilter);

                    // With no calculations, no file is created or touched, and only the
                    // informational message is shown.
                    if (calculos.Length > 0)
                    {
                        // Files are written before the success message. An exception from Exporta
                        // skips the message and propagates after the cursor is reset.
                        contexto.Exporta(calculos, selecaoFuncionariosControl.Selecionados);
                        MessageBox("Exportação dos dados efetuada com sucesso.");
                    }
                    else
                    {
                        MessageBox("Não foram encontrados valores para exportação.");
                    }
                }
                finally
                {
                    // Any exception from the search or the export still propagates to the caller
                    // after this reset. The handler itself catches nothing.
                    Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// CONTEXTOS DE EXPORTACAO
        /// </summary>
        #region

        public class ContextoExportacao
        {
            #region variaveis

            /// <summary>
            /// Export root folder as typed by the user. CriaTextWriter strips trailing backslashes
            /// from it and appends the company folder.
            /// </summary>
            private readonly string caminho = string.Empty;

            #endregion

            #region Propiedades

            /// <summary>
            /// The company is handed to every lazily created business object. Changing it through
            /// the Empresa setter does not rebuild objects already created, which keep the company
            /// they were built with.
            /// </summary>
            private AbreEmpresaResult empresa;

            /// <summary>
            /// Gets or sets the empresa.
            /// </summary>
            /// <value>The empresa.</value>
            public AbreEmpresaResult Empresa
            {
                get { return empresa; }
                set { empresa = value; }
            }

            private RegraBiz regraBiz;

            private ELDETEC.Radar.Biz.FuncionarioBiz funcBiz;

            /// <summary>
            /// Gets the func biz.
            /// </summary>
            /// <value>The func biz.</value>
            public ELDETEC.Radar.Biz.FuncionarioBiz FuncBiz
            {
                // Each business-object property follows the same pattern: the object is built on
                // first read with the current empresa and reused for the life of the context.
                // Contexts are built per click, so nothing is shared between exports.
                get { return funcBiz ?? (funcBiz = new ELDETEC.Radar.Biz.FuncionarioBiz(empresa)); }
            }

            private EventoBiz eventoBiz;

            private FuncionarioFolhaHelper funcionarioHelper;

            /// <summary>
            /// Gets the funcionario helper.
            /// </summary>
            /// <value>The funcionario helper.</value>
            public FuncionarioFolhaHelper FuncionarioHelper
            {
                get { return funcionarioHelper ?? (funcionarioHelper = new FuncionarioFolhaHelper(empresa)); }
            }

            private FolhaFuncionarioBiz folhaBiz;

            /// <summary>
            /// Gets the folha biz.
            /// </summary>
            /// <value>The folha biz.</value>
            public FolhaFuncionarioBiz FolhaBiz
            {
                get { return folhaBiz ?? (folhaBiz = new FolhaFuncionarioBiz(empresa)); }
            }

            /// <summary>
            /// Gets the evento biz.
            /// </summary>
            /// <value>The evento biz.</value>
            public EventoBiz EventoBiz
            {
                // Read by the constructor to fill the event cache. It therefore needs empresa to
                // be assigned before it is first accessed.
                get { return eventoBiz ?? (eventoBiz = new EventoBiz(empresa)); }
            }

            /// <summary>
            /// Gets the regra biz.
            /// </summary>
            /// <value>The regra biz.</value>
            public RegraBiz RegraBiz
            {
                get { return regraBiz ?? (regraBiz = new RegraBiz(empresa)); }
            }

            private FilialFolhaBiz filialBiz;

            /// <summary>
            /// Gets the filial biz.
            /// </summary>
            /// <value>The filial biz.</value>
            public FilialFolhaBiz FilialBiz
            {
                get { return filialBiz ?? (filialBiz = new FilialFolhaBiz(empresa)); }
            }

            private CalculoBiz calculoBiz;

            private DepartamentoBiz deptoBiz;

            /// <summary>
            /// Gets the depto biz.
            /// </summary>
            /// <value>The depto biz.</value>
            public DepartamentoBiz DeptoBiz
            {
                get { return deptoBiz ?? (deptoBiz = new DepartamentoBiz(empresa)); }
            }

            private CargoBiz cargoBiz;

            /// <summary>
            /// Gets the cargo biz.
            /// </summary>
            /// <value>The cargo biz.</value>
            public CargoBiz CargoBiz
            {
                get { return cargoBiz ?? (cargoBiz = new CargoBiz(empresa)); }
            }

            private EscalaBiz escalaBiz;

            /// <summary>
            /// Gets the escala biz.
            /// </summary>
            /// <value>The escala biz.</value>
            public EscalaBiz EscalaBiz
            {
                get { return escalaBiz ?? (escalaBiz = new EscalaBiz(empresa)); }
            }

            private PortadoresBiz portadoresBiz;

            /// <summary>
            /// Gets the portadores biz.
            /// </summary>
            /// <value>The portadores biz.</value>
            public PortadoresBiz PortadoresBiz
            {
                get { return portadoresBiz ?? (portadoresBiz = new PortadoresBiz(empresa)); }
            }

            private MunicipioBiz municipioBiz;

            /// <summary>
            /// Gets the municipio biz.
            /// </summary>
            /// <value>The municipio biz.</value>
            public MunicipioBiz MunicipioBiz
            {
                get { return municipioBiz ?? (municipioBiz = new MunicipioBiz(empresa)); }
            }

            private SaldoHorasBiz saldoHorasBiz;

            /// <summary>
            /// Gets the saldo horas biz.
            /// </summary>
            /// <value>The saldo horas biz.</value>
            public SaldoHorasBiz SaldoHorasBiz
            {
                get { return saldoHorasBiz ?? (saldoHorasBiz = new SaldoHorasBiz(empresa)); }
            }

            /// <summary>
            /// Gets the calculo biz.
            /// </summary>
            /// <value>The calculo biz.</value>
            public CalculoBiz CalculoBiz
            {
                // Used by the form to search calculations before Exporta is called, so it is
                // usually the first business object created after EventoBiz.
                get { return calculoBiz ?? (calculoBiz = new CalculoBiz(empresa)); }
            }

            /// <summary>
            /// The Eventos.
            /// </summary>
            protected readonly Dictionary<ushort, Evento> eventos;

            #endregion

            /// <summary>
            /// Initializes a new instance of the <see cref="ContextoExportacao"/> class.
            /// </summary>
            /// <param name="empresa">The empresa.</param>
            /// <param name="caminho">The caminho.</param>
            public ContextoExportacao(AbreEmpresaResult empresa, string caminho)
            {
                // The assignment must come before EventoBiz is read on the next line. That lazy
                // getter passes empresa to the EventoBiz constructor, and with the order reversed
                // it would receive null.
                this.empresa = empresa;
                this.caminho = caminho;

                // Every event of the company is loaded once and keyed by Id. GetRubrica and the
                // event sort in the DRANOTO layout rely on this cache instead of querying per
                // event.
                eventos = CollectionHelper.MontaDictionary(EventoBiz.Busca(), item => item.Id);
            }

            /// <summary>
            /// Gets the salario mensal.
            /// </summary>
            /// <param name="infoFP">The info FP.</param>
            /// <param name="folha">The folha.</param>
            /// <param name="saldoHoras">The saldo horas.</param>
            /// <returns></returns>
            public decimal GetSalarioMensal(
                FuncionarioFolhaInformacaoAdicional infoFP,
                FolhaFuncionario folha,
                SaldoHorasFolha saldoHoras)
            {
                // The base salary is resolved for the sheet's competency, payroll type and
                // thirteenth-salary month. The helper decides which salary record applies.
                var salario = FuncionarioHelper.GetSalarioBaseCalculo(infoFP, folha.Competencia, folha.TipoFolha, folha.MesRemuneracao13);

                if (salario != null)
                {
                    switch (salario.TipoSalario)
                    {
                        // A daily rate is scaled by the scale's total hours, rounded to two
                        // places, then divided by the monthly worker's daily hours. Example: 100 ×
                        // 176.00 / 8 = 2200.
                        case TipoSalario.DiarioUTI:
                            return salario.ValorSalario *
                                   Math.Round(saldoHoras.HorasTotaisEscala.TotalHoras, 2) /
                                   saldoHoras.HorasDiaMensalista;
                        // A rate of this type is multiplied by the scale's total hours without
                        // dividing by daily hours. Example: 10 × 176.00 = 1760.
                        case TipoSalario.Diarista:
                            return salario.ValorSalario *
                                   Math.Round(saldoHoras.HorasTotaisEscala.TotalHoras, 2);
                        default:
                            return salario.ValorSalario;
                    }
                }

                // Returned when no salary applies to the sheet, so callers always get a number to
                // format.
                return decimal.Zero;
            }

            /// <summary>
            /// Gets the rubrica.
            /// </summary>
            /// <param name="idRubrica">The id rubrica.</param>
            /// <param name="competencia">The competencia.</param>
            /// <returns></returns>
            public Evento GetRubrica(ushort idRubrica, Competencia competencia)
            {
                // An id absent from the cache loaded at construction yields null. Callers skip
                // such events instead of failing.
                if (!eventos.ContainsKey(idRubrica))
                    return null;

                // Returns the event's history entry for the given competency, so code and
                // description match that period rather than the current record.
                return eventos[idRubrica].GetHistorico(competencia);
            }

            /// <summary>
            /// Gets the salario mensal.
            /// </summary>
            /// <param name="infoFP">The info FP.</param>
            /// <param name="dataBase">The data base.</param>
            /// <returns></returns>
            public decimal GetSalarioMensal(FuncionarioFolhaInformacaoAdicional infoFP, DateTime dataBase)
            {
                // The scale is looked up by the employee's scale at the base date. Without a scale
                // the salary is reported as zero, even if a salary record exists.
                Escala escala = EscalaBiz.Le(infoFP.Funcionario.GetEscala(dataBase));

                if (escala == null) return decimal.Zero;

                // Salary record in force at the base date. None found also yields zero.
                Salario salario = infoFP.GetSalarioData(dataBase);

                if (salario == null) return decimal.Zero;
                
                switch (salario.TipoSalario)
                {
                    case TipoSalario.DiarioUTI:
                        // A daily rate becomes monthly by multiplying by month hours over rest-day
                        // (DSR) hours, rounded to two places. Example: 100 × (200 / 40) = 500.00.
                        if (escala.HorasDSR.TotalHoras > 0)
                            return Math.Round(salario.ValorSalario * Convert.ToDecimal(escala.HorasMes.TotalHoras / escala.HorasDSR.TotalHoras), 2);
                        // When the scale has no DSR hours, the division above would be by zero, so
                        // 30 days are assumed instead. Example: 100 × 30 = 3000.00.
                        return Math.Round(salario.ValorSalario * new decimal(30), 2);
                    case TipoSalario.Diarista:
                        // For this salary type the rate is multiplied by the scale's month hours.
                        // Example: 12.50 × 220 = 2750.00.
                        return Math.Round(salario.ValorSalario * Convert.ToDecimal(escala.HorasMes.TotalHoras), 2);
                    default:
                        return salario.ValorSalario;
                }
            }
            /// <summary>
            /// Cria text writer.
            /// </summary>
            /// <param name="nomeArquivo">The nome arquivo.</param>
            /// <param name="formatoArquivo">The formato arquivo.</param>
            /// <param name="calculo">The calculo.</param>
            /// <returns></returns>
            public System.IO.TextWriter CriaTextWriter(string nomeArquivo, FormatoArquivo formatoArquivo, Calculo calculo = null)
            {
                // Only txt gives "txt". Every other format value gives "csv".
                var extensao = (formatoArquivo == FormatoArquivo.txt) ? "txt" : "csv";

                // Files go into a subfolder named after the company under the chosen root.
                // Trailing backslashes are trimmed first, so "C:\Exp\" and "C:\Exp" both give
                // "C:\Exp\<Empresa>".
                System.IO.DirectoryInfo diretorio = new System.IO.DirectoryInfo(string.Format("{0}\\{1}", caminho.TrimEnd("\\".ToCharArray()), empresa.Empresa));

                // The company folder is created on demand. An invalid root or missing permission
                // surfaces here as an exception.
                if (!diretorio.Exists)
                    diretorio.Create();

                // With a calculation, its payroll type and formatted competency are appended, as
                // in "Folhas_<TipoFolha>_<competência>.txt". This keeps one file per calculation
                // group apart from another.
                if (calculo != null)
                {
                    nomeArquivo = string.Format("{0}_{1}_{2}.{3}",
                                                nomeArquivo,
                                                calculo.TipoFolha,
                                                calculo.Competencia.ToString().FormatString(),
                                                extensao);
                }
                else
                {
                    // Without a calculation the name is just base name plus extension, such as
                    // "Folhas.txt". Every export of the same layout into the same folder uses this
                    // one name.
                    nomeArquivo = string.Format("{0}.{1}", nomeArquivo, extensao);
                }

                // FileMode.Create truncates an existing file of the same name, so a rerun replaces
                // earlier output. FileShare.ReadWrite lets other processes open the file
                // meanwhile. Text is written in the system default encoding. The caller owns the
                // writer and must close it.
                return
                    new System.IO.StreamWriter(
                        new System.IO.FileStream(
                            new System.IO.FileInfo(string.Format("{0}\\{1}", diretorio.FullName.TrimEnd("\\".ToCharArray()), nomeArquivo)).FullName,
                            System.IO.FileMode.Create,
                            System.IO.FileAccess.Write,
                            System.IO.FileShare.ReadWrite),
                        Encoding.Default);
            }

            /// <summary>
            /// Exportas the specified calculos.
            /// </summary>
            /// <param name="calculos">The calculos.</param>
            /// <param name="idsFuncionarios">The ids funcionarios.</param>
            public virtual void Exporta(Calculo[] calculos, uint[] idsFuncionarios)
            {
                // General layout: one semicolon-separated, quoted text file. A header row is
                // written per calculation, then a "Folha" row per selected employee sheet, then a
                // "Rubrica" row per event found for that sheet.
                System.IO.TextWriter writer = null;
                try
                {
                    writer = CriaTextWriter("Folhas", FormatoArquivo.txt);

                    foreach (Calculo calc in calculos)
                    {
                        // Calculation header: competency, payroll type description, start, end and
                        // payment dates in dd/MM/yyyy, each quoted, with semicolons between fields
                        // and none after the last.
                        writer.Write(string.Format("\"{0}\"{1}", calc.Competencia, ';'));
                        writer.Write(string.Format("\"{0}\"{1}", EnumHelper.GetDescricao(calc.TipoFolha), ';'));
                        writer.Write(string.Format("\"{0}\"{1}", calc.InicioFolha.ToString("dd/MM/yyyy"), ';'));
                        writer.Write(string.Format("\"{0}\"{1}", calc.FinalFolha.ToString("dd/MM/yyyy"), ';'));
                        writer.WriteLine(string.Format("\"{0}\"", calc.Pagamento.ToString("dd/MM/yyyy")));

                        // Every employee sheet of the calculation is read, and the selection is
                        // applied in code below.
                        foreach (FolhaFuncionario folha in FolhaBiz.Busca(calc))
                        {
                            // An empty id array means no selection was made, so every sheet is
                            // exported. Otherwise only sheets whose employee id appears in the
                            // array are kept. The same rule is used in every layout.
                            if (idsFuncionarios.Length == 0 || (Array.IndexOf(idsFuncionarios, folha.IdFuncionario) != -1))
                            {
                                FuncionarioSimplificado func = FuncBiz.LeSimplificado(folha.IdFuncionario);

                                if (func != null)
                                {
                                    // A sheet whose employee is no longer on file is left out, as
                                    // in the other layouts.
                                    writer.Write(string.Format("\"{0}\"{1}", "Folha", ';'));
                                    writer.WriteLine(string.Format("\"{0}\"", func.Codigo));

                                    // Reference and value are formatted to two decimals by
                                    // FormatDecimalToString.
                                    foreach (EventoCalculado evento in folha.GetEventosCalculados())
                                    {
                                        // This layout reads each event through EventoBiz.Le for
                                        // the sheet's table competency instead of the cached
                                        // GetRubrica. Events it cannot resolve are skipped without
                                        // output.
                                        Evento ev = EventoBiz.Le(evento.IdEvento, folha.CompetenciaTabela) as Evento;

                                        if (ev != null)
                                        {
                                            writer.Write(string.Format("\"{0}\"{1}", "Rubrica", ';'));
                                            writer.Write(string.Format("\"{0}\"{1}", ev.Codigo, ';'));
                                            writer.Write(string.Format("\"{0}\"{1}", evento.Referencia.FormatDecimalToString(2), ';'));
                                            writer.WriteLine(string.Format("\"{0}\"", evento.ValorCalculado.FormatDecimalToString(2)));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // The writer is closed on success or failure, so a partial file may remain
                    // when an exception interrupts the loop.
                    if (writer != null) writer.Close();
                }
            }
        }

        public class ContextoExportacaoGALRANOR : ContextoExportacao
        {
            /// <summary>
            /// Distinct events written to the Folhas file. They are listed afterwards in the
            /// Eventos file. The list lives as long as the context and uses List.Contains, so the
            /// element type's equality decides what counts as a duplicate.
            /// </summary>
            private readonly List<Evento> utilizados = new List<Evento>();

            public ContextoExportacaoGALRANOR(AbreEmpresaResult empresa, string caminho)
                : base(empresa, caminho)
            {
            }

            #region variaveis
            #endregion

            /// <summary>
            /// "H" when the event's rule description says its reference value is in hours. "V"
            /// otherwise, including when no description exists.
            /// </summary>
            public string GetTipoEvento(Evento evento)
            {
                RegraDescricao desc = RegraBiz.LeDescricao(evento);

                if (desc != null && desc.TipoValorReferencia == TipoValorRegra.Horas)
                    return "H";

                return "V";
            }

            /// <summary>
            /// The three Acumula helpers choose an accumulator type by sheet type: Mensal2 and
            /// Mensal3 use the FeriasDevolucao type, Ferias uses FeriasDevidas_Rescisao, and every
            /// other type uses FeriasIndenizadas. Acumula then checks the event for it.
            /// </summary>
            private static string AcumulaIRRF(FolhaFuncionario folha, Evento evento)
            {
                switch (folha.TipoFolha)
                {
                    case TipoFolha.Mensal2:
                    case TipoFolha.Mensal3:
                        return Acumula(TipoAcumulador.BaseINSS_FeriasDevolucao, evento);

                    case TipoFolha.Ferias:
                        return Acumula(TipoAcumulador.BaseINSS_FeriasDevidas_Rescisao, evento);
                    default:
                        return Acumula(TipoAcumulador.BaseINSS_FeriasIndenizadas, evento);
                }
            }

            private static string AcumulaINSS(FolhaFuncionario folha, Evento evento)
            {
                switch (folha.TipoFolha)
                {
                    case TipoFolha.Mensal2:
                    case TipoFolha.Mensal3:
                        return Acumula(TipoAcumulador.INSS_FeriasDevolucao, evento);

                    case TipoFolha.Ferias:
                        return Acumula(TipoAcumulador.INSS_FeriasDevidas_Rescisao, evento);
                    default:
                        return Acumula(TipoAcumulador.INSS_FeriasIndenizadas, evento);
                }
            }

            private static string AcumulaFGTS(FolhaFuncionario folha, Evento evento)
            {
                switch (folha.TipoFolha)
                {
                    case TipoFolha.Mensal2:
                    case TipoFolha.Mensal3:
                        return Acumula(TipoAcumulador.FGTS_FeriasDevolucao, evento);

                    case TipoFolha.Ferias:
                        return Acumula(TipoAcumulador.FGTS_FeriasDevidas_Rescisao, evento);
                    default:
                        return Acumula(TipoAcumulador.FGTS_FeriasIndenizadas, evento);
                }
            }

            /// <summary>
            /// "S" when any of the event's accumulators has the requested type, "N" otherwise,
            /// including when the event has no accumulators.
            /// </summary>
            private static string Acumula(TipoAcumulador tipoAcumulador, Evento evento)
            {
                if (evento.GetAcumuladores().Any(acumulador => acumulador.Tipo == tipoAcumulador))
                    return "S";

                return "N";
            }

            /// <summary>
            /// Comma-separated layout: one line per event of each selected sheet. Sheets whose
            /// employee or branch cannot be read are skipped. After the file is closed, the Eventos
            /// list file is written.
            /// </summary>
            public override void Exporta(Calculo[] calculos, uint[] idsFuncionarios)
            {
                System.IO.TextWriter writer = null;

                try
                {
                    writer = CriaTextWriter("Folhas", FormatoArquivo.txt);

                    foreach (Calculo calc in calculos)
                    {
                        foreach (FolhaFuncionario folha in FolhaBiz.Busca(calc))
                        {
                            if (idsFuncionarios.Length == 0 || (Array.IndexOf(idsFuncionarios, folha.IdFuncionario) != -1))
                            {
                                FuncionarioSimplificado func = FuncBiz.LeSimplificado(folha.IdFuncionario);

                                if (func != null)
                                {
                                    // The branch code is the first field of each line. A sheet
                                    // without a branch is dropped entirely.
                                    Filial filial = FilialBiz.Le(func.IdFilial);

                                    if (filial != null)
                                    {
                                        foreach (EventoCalculado evento in folha.GetEventosCalculados())
                                        {
                                            // Uses the cached event history for the sheet's table
                                            // competency. Unknown ids are skipped.
                                            Evento ev = GetRubrica(evento.IdEvento, folha.CompetenciaTabela);

                                            if (ev != null)
                                            {
                                                // Fields in order: branch, employee code, event
                                                // code, competency as yyyyMM, payment date, payment
                                                // month, type H/V, fixed "I", reference, value,
                                                // fixed "A", a blank filler, FGTS/INSS/IRRF S/N
                                                // flags, and a trailing filler. Widths and fill
                                                // characters are passed to FormatString.
                                                writer.Write(filial.Codigo.ToString().FormatString(2, StringHelper.Alignment.Right, '0') + ",");
                                                writer.Write(func.Codigo.ToString().FormatString(6, StringHelper.Alignment.Right, '0') + ",");
                                                writer.Write(ev.Codigo.ToString().FormatString(4, StringHelper.Alignment.Right, '0') + ",");
                                                writer.Write(folha.Competencia.DataInicial.ToString("yyyyMM").FormatString(6, StringHelper.Alignment.Right, '0') + ",");
                                                // Payment date is taken per employee from the
                                                // calculation, and the same date supplies the month
                                                // field on the next line.
                                                writer.Write(calc.GetPagamento(func.Id).ToString("dd/MM/yyyy").FormatString(10, StringHelper.Alignment.Right, '0', false) + ",");
                                                writer.Write(calc.GetPagamento(func.Id).ToString("MM").FormatString(2, StringHelper.Alignment.Right, '0') + ",");
                                                writer.Write(GetTipoEvento(ev).FormatString(1, StringHelper.Alignment.Right, '0') + ",");
                                                writer.Write("I".FormatString(2, StringHelper.Alignment.Left, ' ') + ",");
                                                // Reference is rounded to two places and written
                                                // with its culture-dependent decimal text.
                                                writer.Write(decimal.Round(evento.Referencia, 2).ToString().FormatString(11, StringHelper.Alignment.Right, '0') + ",");
                                                // The value text goes through OnlyNumbers before
                                                // padding, unlike the reference, so only what that
                                                // helper keeps is written.
                                                writer.Write(evento.ValorCalculado.ToString().OnlyNumbers().FormatString(14, StringHelper.Alignment.Right, '0') + ",");
                                                writer.Write("A".FormatString(1, StringHelper.Alignment.Right, ' ') + ",");
                                                writer.Write(string.Empty.FormatString(15, StringHelper.Alignment.Right, ' ') + ",");
                                                writer.Write(AcumulaFGTS(folha, ev).FormatString(1, StringHelper.Alignment.Right, ' ') + ",");
                                                writer.Write(AcumulaINSS(folha, ev).FormatString(1, StringHelper.Alignment.Right, ' ') + ",");
                                                writer.Write(AcumulaIRRF(folha, ev).FormatString(1, StringHelper.Alignment.Right, ' ') + ",");
                                                writer.WriteLine(string.Empty.FormatString(9, StringHelper.Alignment.Right, '0'));

                                                // Records each event once for the Eventos file,
                                                // whatever number of sheets it appears on.
                                                if (!utilizados.Contains(ev))
                                                {
                                                    utilizados.Add(ev);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (writer != null)
                        writer.Close();
                }

                // Runs only after the main file was closed without an exception. An error in the
                // loop above skips the Eventos file.
                ExportaEventos();
            }

            /// <summary>
            /// Exporta os codigos dos eventos utilizados.
            /// </summary>
            public void ExportaEventos()
            {
                // Writes "Eventos.txt" with one "code - description" line per event used. It uses
                // the list filled by Exporta, so calling it first gives an empty file.
                System.IO.TextWriter writer = null;
                try
                {
                    writer = CriaTextWriter("Eventos", FormatoArquivo.txt);
                    // Sorted by event code with the company-aware comparer. The sort happens in
                    // place, so the list stays ordered afterwards.
                    utilizados.Sort(new EventoComparer(Empresa, EventoComparer.CampoComparacao.Codigo));
                    foreach (Evento evento in utilizados)
                    {
                        writer.Write(evento.Codigo.ToString().FormatString(4, StringHelper.Alignment.Right, '0'));
                        writer.Write(" - ");
                        writer.WriteLine(evento.Descricao);
                    }
                }
                finally
                {
                    if (writer != null) writer.Close();
                }
            }
        }

        public class ContextoExportacaoCRUSADER : ContextoExportacao
        {
            public ContextoExportacaoCRUSADER(AbreEmpresaResult empresa, string caminho)
                : base(empresa, caminho)
            {
            }

            /// <summary>
            /// Fixed-width layout per selected sheet: a "C" employee record, "D" records for each
            /// provento, informativo or desconto event, and an "R" totals record. Everything goes
            /// to one "Folhas.txt".
            /// </summary>
            public override void Exporta(Calculo[] calculos, uint[] idsFuncionarios)
            {
                System.IO.TextWriter writer = null;

                try
                {
                    writer = CriaTextWriter("Folhas", FormatoArquivo.txt);

                    // All employees are loaded once into a dictionary keyed by id. TryGetValue
                    // below leaves func null for ids that are missing, and those sheets are
                    // skipped.
                    Dictionary<uint, Funcionario> funcionarios = CollectionHelper.MontaDictionary(FuncBiz.Busca(), item => item.Id);

                    foreach (Calculo calc in calculos)
                    {
                        foreach (FolhaFuncionario folha in FolhaBiz.Busca(calc))
                        {
                            if (idsFuncionarios.Length == 0 || (Array.IndexOf(idsFuncionarios, folha.IdFuncionario) != -1))
                            {
                                Funcionario func;
                                funcionarios.TryGetValue(folha.IdFuncionario, out func);

                                if (func != null)
                                {
                                    // Payroll-specific data is needed for the monthly salary in
                                    // the totals record. Employees without it are skipped.
                                    FuncionarioFolhaInformacaoAdicional infoFP =
                                        func.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                                    if (infoFP != null)
                                    {
                                        FilialFolha filial = FilialBiz.Le(func.IdFilial);

                                        if (filial != null)
                                        {
                                            // Employee record: "C", month and year of the
                                            // competency start, name, role, admission date, code,
                                            // CPF, PIS, department, bank name, agency digits and
                                            // "account-digit".
                                            writer.Write("C");
                                            writer.Write(folha.Competencia.DataInicial.ToString("MM")); //Mês
                                            writer.Write(folha.Competencia.DataInicial.ToString("yyyy")); //Ano
                                            writer.Write(func.Nome.FormatString(60, StringHelper.Alignment.Left, ' ')); //Nome
                                            // Role and department are taken as of the competency's
                                            // first day. When they cannot be read, the field is
                                            // filled with blanks so the record keeps its width.
                                            Cargo cargo = CargoBiz.Le(func.GetCargo(folha.Competencia.DataInicial));
                                            if (cargo != null)
                                                writer.Write(cargo.Descricao.FormatString(60, StringHelper.Alignment.Left, ' '));//Funcao
                                            else
                                                writer.Write(string.Empty.FormatString(60, StringHelper.Alignment.Left, ' '));
                                            writer.Write(func.DataAdmissao.ToString("dd/MM/yyyy")); //Admissao
                                            writer.Write(func.Codigo.ToString().FormatString(3, StringHelper.Alignment.Right, '0')); //Codigo
                                            // CPF digits are converted to a number and reformatted
                                            // by InscricaoHelper.
                                            UInt64 cpf = Conversao.ParaUlong(func.CPF.OnlyNumbers());
                                            writer.Write(InscricaoHelper.FormataCPF(cpf));
                                            writer.Write(func.PisPasep.FormatString(11, StringHelper.Alignment.Right, ' ')); //Pis
                                            Departamento depto = DeptoBiz.Le(func.GetDepartamento(folha.Competencia.DataInicial));
                                            if (depto != null)
                                                writer.Write(depto.Descricao.FormatString(40, StringHelper.Alignment.Left, ' ')); //Depart
                                            else
                                                writer.Write(string.Empty.FormatString(40, StringHelper.Alignment.Left, ' ')); //Depart
                                            Portador portador = PortadoresBiz.Le(func.CodigoBanco);
                                            if (portador != null)
                                                writer.Write(portador.RazaoSocial.FormatString(30, StringHelper.Alignment.Left, ' ')); //Banco
                                            else
                                                writer.Write(string.Empty.FormatString(30, StringHelper.Alignment.Left, ' ')); //Banco
                                            writer.Write(func.CodigoAgencia.OnlyNumbers().FormatString(5, StringHelper.Alignment.Left, ' ')); //Agencia
                                            // Account and check digit are joined with a hyphen
                                            // before padding, such as "1234-5".
                                            writer.WriteLine(string.Format("{0}-{1}", func.NumeroConta, func.NumeroContaDV).FormatString(15, StringHelper.Alignment.Left, ' ', false)); //Conta

                                            foreach (EventoCalculado evento in folha.GetEventosCalculados())
                                            {
                                                Evento ev = GetRubrica(evento.IdEvento, folha.CompetenciaTabela);

                                                if (ev != null)
                                                {
                                                    // Only these three event types produce a "D" record.
                                                    // Desconto is flagged "D" and the other two "P".
                                                    // Events of any other type are written nowhere.
                                                    switch (ev.Tipo)
                                                    {
                                                        case TipoEvento.Provento:
                                                        case TipoEvento.Informativo:
                                                        case TipoEvento.Desconto:
                                                            writer.Write("D");
                                                            writer.Write((ev.Tipo == TipoEvento.Desconto ? "D" : "P"));
                                                            writer.Write(ev.Codigo.ToString().FormatString(6, StringHelper.Alignment.Right, '0'));
                                                            writer.Write(ev.Descricao.FormatString(29, StringHelper.Alignment.Left, ' '));
                                                            writer.Write(evento.Referencia.FormatDecimalToString(2).FormatString(6, StringHelper.Alignment.Right, ' ', false));
                                                            writer.WriteLine(evento.ValorCalculado.FormatDecimalToString(2).FormatString(12, StringHelper.Alignment.Right, ' ', false));
                                                            break;
                                                    }
                                                }
                                            }
                                            //Totalizador
                                            writer.Write("R");
                                            // Totals are computed for the sheet's own payroll type
                                            // and feed the proventos, descontos and net pay
                                            // fields, then the bases below.
                                            TotalizadorFolha totalizador = FolhaBiz.GetTotalizadorFolha(folha, true, folha.TipoFolha);
                                            writer.Write(totalizador.TotalProventos.FormatDecimalToString(2).FormatString(12, StringHelper.Alignment.Right, ' ', false));
                                            writer.Write(totalizador.TotalDescontos.FormatDecimalToString(2).FormatString(12, StringHelper.Alignment.Right, ' ', false));
                                            writer.Write(totalizador.SalarioLiquido.FormatDecimalToString(2).FormatString(12, StringHelper.Alignment.Right, ' ', false));
                                            // Hour balance for the calculation period, used by
                                            // GetSalarioMensal to scale daily and hourly salaries.
                                            SaldoHorasFolha saldoHoras = SaldoHorasBiz.BuscaSaldoHorasPeriodo(
                                                                            filial,
                                                                            calc,
                                                                            func,
                                                                            calc.InicioFolha,
                                                                            calc.FinalFolha);
                                            writer.Write(GetSalarioMensal(infoFP, folha, saldoHoras).FormatDecimalToString(2).FormatString(12, StringHelper.Alignment.Right, ' ', false));
                                            // INSS base by sheet type: Rescisao uses
                                            // BaseINSS_Rescisao, Ferias uses BaseINSS_Ferias,
                                            // Mensal2 and Mensal3 use BaseINSS_13, Mensal1 uses
                                            // BaseINSS_Mensal, and any other type uses BaseINSS.
                                            decimal baseINSS = (folha.TipoFolha == TipoFolha.Rescisao ? totalizador.BaseINSS_Rescisao
                                                : (folha.TipoFolha == TipoFolha.Ferias ? totalizador.BaseINSS_Ferias
                                                : ((folha.TipoFolha == TipoFolha.Mensal2 || folha.TipoFolha == TipoFolha.Mensal3) ? totalizador.BaseINSS_13
                                                : (folha.TipoFolha == TipoFolha.Mensal1 ? totalizador.BaseINSS_Mensal
                                                : totalizador.BaseINSS))));
                                            // Only Mensal1 and Rescisao fall back to the
                                            // holiday-return base when their base is zero.
                                            // Example: a Mensal1 sheet with BaseINSS_Mensal 0 and
                                            // BaseINSS_FeriasDevolucao 1500 writes 1500.00.
                                            if (baseINSS == decimal.Zero)
                                            {
                                                if (folha.TipoFolha == TipoFolha.Mensal1 || folha.TipoFolha == TipoFolha.Rescisao)
                                                {
                                                    baseINSS = totalizador.BaseINSS_FeriasDevolucao;
                                                }
                                            }

                                            writer.Write(baseINSS.FormatDecimalToString(2).FormatString(12, StringHelper.Alignment.Right, ' ', false));
                                            writer.Write(totalizador.AcumuladoFGTS.FormatDecimalToString(2).FormatString(12, StringHelper.Alignment.Right, ' ', false));
                                            writer.Write(totalizador.ValorFGTS.FormatDecimalToString(2).FormatString(12, StringHelper.Alignment.Right, ' ', false));
                                            writer.Write(totalizador.BaseIRRF.FormatDecimalToString(2).FormatString(12, StringHelper.Alignment.Right, ' ', false));
                                            // Blank filler of width 30 ends the totals record.
                                            writer.WriteLine(string.Empty.FormatString(30, StringHelper.Alignment.Right, ' ', false));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (writer != null)
                        writer.Close();
                }

            }
        }

        public class ContextoExportacaoIxriVik : ContextoExportacao
        {
            public ContextoExportacaoIxriVik(AbreEmpresaResult empresa, string caminho)
                : base(empresa, caminho)
            {
            }

            /// <summary>
            /// Semicolon CSV layout: one line per selected sheet, grouped by branch trade name.
            /// Files are written after each calculation, one per branch, named by competency digits
            /// and branch name.
            /// </summary>
            public override void Exporta(Calculo[] calculos, uint[] idsFuncionarios)
            {
                Dictionary<uint, Funcionario> funcionarios = CollectionHelper.MontaDictionary(FuncBiz.Busca(), item => item.Id);
                // Trade name mapped to that branch's lines for the current calculation. It is
                // cleared after each calculation is written.
                Dictionary<string, List<string>> arquivos = new Dictionary<string, List<string>>();
                foreach (Calculo calc in calculos)
                {
                    foreach (FolhaFuncionario folha in FolhaBiz.Busca(calc))
                    {
                        if (idsFuncionarios.Length == 0 || (Array.IndexOf(idsFuncionarios, folha.IdFuncionario) != -1))
                        {
                            Funcionario func;
                            funcionarios.TryGetValue(folha.IdFuncionario, out func);


                            if (func != null)
                            {
                                FuncionarioFolhaInformacaoAdicional infoFP =
                                    func.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                                if (infoFP != null)
                                {
                                    FilialFolha filial = FilialBiz.Le(func.IdFilial);
                                    if (filial != null)
                                    {
                                        StringBuilder linha = new StringBuilder();
                                        // Competency text with only its digits kept, used both in
                                        // the line and in the file name.
                                        string competenciaSomenteNumeros = calc.Competencia.ToString().OnlyNumbers();
                                        linha.Append(MontaLinha(competenciaSomenteNumeros, 6));
                                        linha.Append(MontaLinha(filial.NomeFantasia, 10));
                                        linha.Append(MontaLinha(func.NumeroFicha.ToString(), 9));
                                        linha.Append(MontaLinha(func.Nome, 50));
                                        // Scale hours come from the employee's current scale id,
                                        // while the role is read as of the competency's last day.
                                        // Missing scale or role writes an empty field.
                                        Escala escala = EscalaBiz.Existe(func.IdEscala);
                                        Cargo cargo = CargoBiz.Le(func.GetCargo(folha.Competencia.DataFinal));
                                        linha.Append(cargo != null ? MontaLinha(cargo.Descricao, 30) : MontaLinha("", 30));
                                        linha.Append(escala != null ? MontaLinha(escala.HorasMes.TotalHoras.ToString(), 3) : MontaLinha("", 3));
                                        TotalizadorFolha totalizador = FolhaBiz.GetTotalizadorFolha(folha, true, folha.TipoFolha);
                                        // Commas are turned into dots, so a comma-decimal culture
                                        // gives "1234.56" rather than "1234,56".
                                        string proventos = totalizador.TotalProventos.ToString().Replace(',', '.');
                                        string liquido = totalizador.SalarioLiquido.ToString().Replace(',', '.');
                                        linha.Append(MontaLinha(proventos, 7));
                                        linha.Append(MontaLinha(liquido, 7));
                                        // Every line ends with the fixed field "1", which has no
                                        // separator after it, followed by a line break.
                                        linha.Append("1");
                                        linha.Append(Environment.NewLine);
                                        List<string> linhas;
                                        // Branches with the same trade name share one list, so
                                        // their employees end up in the same file.
                                        if (!arquivos.TryGetValue(filial.NomeFantasia, out linhas))
                                        {
                                            linhas = new List<string>();
                                            arquivos.Add(filial.NomeFantasia, linhas);
                                        }

                                        linhas.Add(linha.ToString());
                                    }
                                }
                            }
                        }
                    }
                    // Files are written per calculation, so the next calculation starts with an
                    // empty map.
                    MontaArquivos(arquivos, calc.Competencia);
                    arquivos.Clear();
                }
            }

            /// <summary>
            /// Passes the text and its length limit to TruncateString and appends the field
            /// separator.
            /// </summary>
            private string MontaLinha(string linha, int limiteLetras)
            {
                return StringHelper.TruncateString(linha, limiteLetras) + ";";
            }

            /// <summary>
            /// One csv file per branch entry. CriaTextWriter creates it with FileMode.Create, so a
            /// file with the same name already in the folder is replaced.
            /// </summary>
            private void MontaArquivos(Dictionary<string, List<string>> arquivos, Competencia competencia)
            {
                foreach (var arquivo in arquivos)
                {
                    // Name is "<competency digits>_<trade name>". No calculation is passed, so the
                    // payroll type is not part of the name.
                    var writer = CriaTextWriter(string.Format("{0}_{1}", competencia.ToString().OnlyNumbers(), arquivo.Key), FormatoArquivo.csv);
                    foreach (string linha in arquivo.Value)
                    {
                        writer.Write(linha);
                    }

                    writer.Close();
                }
            }

        }

        public class ContextoExportacaoDRANOTO : ContextoExportacao
        {
            /// <summary>
            /// Written as a second payment message in each sheet block. DateTime.MinValue means
            /// none was given, and then nothing is written.
            /// </summary>
            private readonly DateTime dataProximoCredito;

            /// <summary>
            /// File header record. One is written per file right after it is opened.
            /// </summary>
            private void GeraRegistro00(System.IO.TextWriter writer)
            {
                writer.WriteLine("00");
            }

            /// <summary>
            /// Employee record: branch code, branch identification, a blank gap, employee name,
            /// role description, monthly salary at the base date, and employee code.
            /// </summary>
            private void GeraRegistro01(System.IO.TextWriter writer, Filial filial, FuncionarioFolhaInformacaoAdicional infoFP, DateTime dataBase)
            {
                writer.Write("01");
                writer.Write(filial.Codigo.ToString().FormatString(7, StringHelper.Alignment.Right));
                writer.Write(filial.Identificacao.FormatString(45, StringHelper.Alignment.Left));
                writer.Write(string.Empty.FormatString(5));
                writer.Write(infoFP.Funcionario.Nome.FormatString(43, StringHelper.Alignment.Left));
                // The role comes from the employee's current IdCargo, not from a date, unlike the
                // salary next to it.
                Cargo cargo = CargoBiz.Le(infoFP.Funcionario.IdCargo);
                writer.Write((cargo != null ? cargo.Descricao : string.Empty).FormatString(17, StringHelper.Alignment.Left, ' ', false));
                // Monthly salary from the scale-based overload, with two decimals. Zero when scale
                // or salary is missing.
                writer.Write(Conversao.ParaString(GetSalarioMensal(infoFP, dataBase), 2).FormatString(9, StringHelper.Alignment.Right, ' ', false));
                writer.WriteLine(infoFP.Funcionario.Codigo.ToString().FormatString(5, StringHelper.Alignment.Right));
            }

            /// <summary>
            /// Event record: event code in three digits, reference, description, then two value
            /// columns. Only one of the two columns is filled, according to the event type.
            /// </summary>
            private void GeraRegistro02(System.IO.TextWriter writer, EventoSistema evento, EventoCalculado eventoCalculado)
            {
                writer.Write("02");
                writer.Write(string.Empty.FormatString(1));
                writer.Write(evento.Codigo.ToString().FormatString(3, StringHelper.Alignment.Right, '0').FormatString());
                // A zero reference prints as blanks instead of "0,00".
                string refrencia = (eventoCalculado.Referencia != 0) ? Conversao.ParaString(eventoCalculado.Referencia, 2) : string.Empty;
                writer.Write(refrencia.FormatString(8, StringHelper.Alignment.Right, ' ', false));
                writer.Write(evento.Descricao.FormatString(30, StringHelper.Alignment.Left, ' ', false));
                // Proventos and informativos fill the first value column, and descontos fill the
                // second. Example: a 150.00 discount leaves the first column blank and shows
                // 150.00 in the second.
                writer.Write((evento.Tipo == TipoEvento.Provento || evento.Tipo == TipoEvento.Informativo ? Conversao.ParaString(eventoCalculado.ValorCalculado, 2) : string.Empty).FormatString(9, StringHelper.Alignment.Right, ' ', false));
                writer.WriteLine((evento.Tipo == TipoEvento.Desconto ? Conversao.ParaString(eventoCalculado.ValorCalculado, 2) : string.Empty).FormatString(9, StringHelper.Alignment.Right, ' ', false));
            }

            /// <summary>
            /// Totals record: period label, proventos, descontos, net, INSS base, FGTS base and
            /// FGTS value. Amounts are rounded to two places, away from zero.
            /// </summary>
            private void GeraRegistro03(System.IO.TextWriter writer, FolhaFuncionario folha, decimal totalProventos, decimal totalDescontos)
            {
                writer.Write("03");
                writer.Write(string.Empty.FormatString(1));
                // Month 13 is labelled as the thirteenth salary of that year. Other months use the
                // Mes enum description, such as "<mês>/<ano>".
                if (folha.Competencia.Mes == 13)
                {
                    writer.Write(string.Format("13º Salário/{0}", folha.Competencia.Ano).FormatString(20, StringHelper.Alignment.Left, ' ', false));
                }
                else
                {
                    writer.Write(string.Format("{0}/{1}", EnumHelper.GetDescricao(((Mes)folha.Competencia.Mes)), folha.Competencia.Ano).FormatString(20, StringHelper.Alignment.Left, ' ', false));
                }
                writer.Write(Conversao.ParaString(totalProventos, 2).FormatString(9, StringHelper.Alignment.Right, ' ', false));
                writer.Write(Conversao.ParaString(totalDescontos, 2).FormatString(9, StringHelper.Alignment.Right, ' ', false));
                // Net is computed from the totals passed in, not read from the totalizer. Example:
                // 3000.00 − 450.25 = 2549.75.
                writer.Write(Conversao.ParaString(Math.Round((totalProventos - totalDescontos), 2, MidpointRounding.AwayFromZero), 2).FormatString(9, StringHelper.Alignment.Right, ' ', false));

                TotalizadorFolha totalizador = FolhaBiz.GetTotalizadorFolha(folha, true, folha.TipoFolha);
                decimal baseINSS;
                decimal acumuladoFGTS = Math.Round(totalizador.AcumuladoFGTS, 2, MidpointRounding.AwayFromZero);
                decimal valorFGTS = Math.Round(totalizador.ValorFGTS, 2, MidpointRounding.AwayFromZero);
                // INSS base by type: Ferias uses the holiday base, Mensal2 and Mensal3 use the
                // thirteenth base, Rescisao uses monthly plus termination, and all others use the
                // general base. The last two fall back to the holiday-return base when they come
                // out zero.
                switch (folha.TipoFolha)
                {
                    case TipoFolha.Ferias:
                        baseINSS = Math.Round(totalizador.BaseINSS_Ferias, 2, MidpointRounding.AwayFromZero);
                        break;
                    case TipoFolha.Mensal2:
                    case TipoFolha.Mensal3:
                        baseINSS = Math.Round(totalizador.BaseINSS_13, 2, MidpointRounding.AwayFromZero);
                        break;
                    case TipoFolha.Rescisao:
                        // Example: BaseINSS_Mensal 1000 plus BaseINSS_Rescisao 500 gives 1500.00.
                        // With both zero, the holiday-return base is used instead.
                        baseINSS = Math.Round((totalizador.BaseINSS_Mensal + totalizador.BaseINSS_Rescisao), 2, MidpointRounding.AwayFromZero);
                        if (baseINSS == decimal.Zero)
                        {
                            baseINSS = Math.Round(totalizador.BaseINSS_FeriasDevolucao, 2, MidpointRounding.AwayFromZero);
                        }
                        break;

                    default:
                        baseINSS = Math.Round(totalizador.BaseINSS, 2, MidpointRounding.AwayFromZero);
                        if (baseINSS == decimal.Zero)
                        {
                            baseINSS = Math.Round(totalizador.BaseINSS_FeriasDevolucao, 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                }
                writer.Write(Conversao.ParaString(baseINSS, 2).FormatString(9, StringHelper.Alignment.Right, ' ', false));
                writer.Write(Conversao.ParaString(acumuladoFGTS, 2).FormatString(9, StringHelper.Alignment.Right, ' ', false));
                writer.WriteLine(Conversao.ParaString(valorFGTS, 2).FormatString(9, StringHelper.Alignment.Right, ' ', false));
            }

            /// <summary>
            /// Payment message: "Será creditado", then the bank when the code is non-zero and
            /// found, then the account when either part has digits, then the date.
            /// </summary>
            private void GeraRegistro04(System.IO.TextWriter writer, Funcionario funcionario, DateTime dataPagamento)
            {
                writer.Write("04");
                writer.Write(string.Empty.FormatString(1));
                string banco = string.Empty;
                if (funcionario.CodigoBanco != 0)
                {
                    Portador portador = PortadoresBiz.Le(funcionario.CodigoBanco);
                    banco = portador != null ? string.Format(" no {0},", portador.NomeFantasia) : string.Empty;
                }
                // Example: account "123" with digit "4" and no bank gives "Será creditado na
                // Conta: 1234 em <data>".
                string conta = (funcionario.NumeroConta.OnlyNumbers() != string.Empty || funcionario.NumeroContaDV.OnlyNumbers() != string.Empty) ?
                    string.Format(" na Conta: {0}{1}", funcionario.NumeroConta, funcionario.NumeroContaDV) : string.Empty;
                writer.WriteLine(string.Format("Será creditado{0}{1} em {2}", banco, conta, dataPagamento.FormatDateTimeToString()).FormatString(80, StringHelper.Alignment.Left, ' ', false));
            }

            /// <summary>
            /// Next-credit message. The MinValue check returns without writing anything, which
            /// repeats the guard in Exporta.
            /// </summary>
            private void GeraRegistro04(System.IO.TextWriter writer, DateTime dataPagamento)
            {
                if (dataPagamento == DateTime.MinValue) return;
                writer.Write("04");
                writer.Write(string.Empty.FormatString(1));
                writer.WriteLine(string.Format("Próximo crédito de salário será em {0}", dataPagamento.FormatDateTimeToString()).FormatString(80, StringHelper.Alignment.Left, ' ', false));
            }

            /// <summary>
            /// Branch and address record: identification, code, employee name, street, number,
            /// complement, district, postal code and city name. The city is blank when the
            /// municipality is not found.
            /// </summary>
            private void GeraRegistro05(System.IO.TextWriter writer, Filial filial, Funcionario funcionario)
            {
                writer.Write("05");
                writer.Write(string.Empty.FormatString(2));
                writer.Write(filial.Identificacao.FormatString(34, StringHelper.Alignment.Left));
                writer.Write(string.Empty.FormatString(1));
                writer.Write(filial.Codigo.ToString().FormatString(4, StringHelper.Alignment.Right));
                writer.Write(string.Empty.FormatString(1));
                writer.Write(funcionario.Nome.FormatString(40, StringHelper.Alignment.Left));
                writer.Write(filial.Endereco.Logradouro.FormatString(31, StringHelper.Alignment.Left));
                writer.Write(filial.Endereco.Numero.ToString().FormatString(9, StringHelper.Alignment.Left));
                writer.Write(filial.Endereco.Complemento.FormatString(10, StringHelper.Alignment.Left));
                writer.Write(filial.Endereco.Bairro.FormatString(30, StringHelper.Alignment.Left));
                writer.Write(filial.Endereco.CEPFormatado.FormatString(10, StringHelper.Alignment.Left));
                Municipio municipio = MunicipioBiz.Le(filial.Endereco.IdCidade);
                writer.WriteLine((municipio != null ? municipio.Nome : string.Empty).FormatString(30, StringHelper.Alignment.Left));
            }

            /// <summary>
            /// File trailer. Written before each file is closed by GeraNovoArquivo and once more
            /// for the last open file at the end of Exporta.
            /// </summary>
            private static void GeraRegistro99(System.IO.TextWriter writer)
            {
                writer.WriteLine("99");
            }

            public ContextoExportacaoDRANOTO(AbreEmpresaResult empresa, string caminho, DateTime dataProximoCredito)
                : base(empresa, caminho)
            {
                this.dataProximoCredito = dataProximoCredito;
            }

            /// <summary>
            /// Returns true when a file must be opened: when none is open yet, or when the
            /// calculation's competency differs from the previous one. In the latter case the
            /// current file is finished with "99" and closed first.
            /// </summary>
            private static bool GeraNovoArquivo(ref System.IO.TextWriter writer, Calculo calculo, Competencia competencia)
            {
                if (writer == null)
                    return true;
                if (calculo.Competencia != competencia)
                {
                    GeraRegistro99(writer);
                    writer.Close();
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Fixed-width layout, one file per competency. Each file has a "00" header, then for
            /// each selected sheet records 01, 02 per event, 03, 04, an optional second 04, and 05,
            /// and finally a "99" trailer.
            /// </summary>
            public override void Exporta(Calculo[] calculos, uint[] idsFuncionarios)
            {
                System.IO.TextWriter writer = null;

                // Loaded before the try, so a failure here leaves no writer to close.
                Dictionary<uint, Funcionario> funcionarios = CollectionHelper.MontaDictionary(FuncBiz.Busca(), item => item.Id);
                try
                {
                    Competencia competAnterior = Competencia.MinValue;
                    // Ordering by competency groups calculations of the same period together.
                    // LINQ's OrderBy is stable, so ties keep their input order, and the file is
                    // named after the first calculation of each period.
                    foreach (Calculo calc in calculos.OrderBy(x => x.Competencia))
                    {
                        // Starts with MinValue, and with writer still null the first calculation
                        // always opens a file. After that, a new file starts only when the
                        // competency changes.
                        if (GeraNovoArquivo(ref writer, calc, competAnterior))
                        {
                            writer = CriaTextWriter("Folhas", FormatoArquivo.txt, calc);
                            GeraRegistro00(writer);
                        }
                        foreach (FolhaFuncionario folha in FolhaBiz.Busca(calc))
                        {
                            if (idsFuncionarios.Length == 0 || (Array.IndexOf(idsFuncionarios, folha.IdFuncionario) != -1))
                            {
                                Funcionario func;
                                funcionarios.TryGetValue(folha.IdFuncionario, out func);

                                if (func != null)
                                {
                                    FuncionarioFolhaInformacaoAdicional infoFP =
                                        func.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                                    if (infoFP != null)
                                    {
                                        FilialFolha filial = FilialBiz.Le(func.IdFilial);

                                        if (filial != null)
                                        {
                                            // The competency's last day is the base date for the
                                            // salary in record 01.
                                            GeraRegistro01(writer, filial, infoFP, folha.Competencia.DataFinal);

                                            decimal proventos = 0;
                                            decimal descontos = 0;
                                            // Events are copied and sorted by event number with
                                            // the cached events for the calculation's table
                                            // competency, so 02 records come out in number order.
                                            List<EventoCalculado> l = new List<EventoCalculado>(folha.GetEventosCalculados());
                                            l.Sort(new ELDETEC.Radar.Folha.Biz.Comparers.EventoCalculadoComparer(eventos, TipoOrdenacaoEvento.Numero, calc.CompetenciaTabela));
                                            foreach (EventoCalculado evento in l)
                                            {
                                                Evento ev = GetRubrica(evento.IdEvento, folha.CompetenciaTabela);
                                                if (ev != null)
                                                {
                                                    // Informativo events are added to proventos, so they
                                                    // raise the totals in record 03 as well as appearing
                                                    // in the first value column.
                                                    switch (ev.Tipo)
                                                    {
                                                        case TipoEvento.Informativo:
                                                        case TipoEvento.Provento:
                                                            proventos += evento.ValorCalculado;
                                                            break;
                                                        case TipoEvento.Desconto:
                                                            descontos += evento.ValorCalculado;
                                                            break;
                                                        // Events of any other type neither add to the totals
                                                        // nor get a 02 record, because continue skips the
                                                        // GeraRegistro02 call.
                                                        default: continue;
                                                    }

                                                    GeraRegistro02(writer, ev, evento);
                                                }
                                            }

                                            // The totals in record 03 are the sums of the events
                                            // written above, not the totalizer's own proventos and
                                            // descontos.
                                            GeraRegistro03(writer, folha, proventos, descontos);
                                            GeraRegistro04(writer, func, calc.GetPagamento(func.Id));
                                            // The same next-credit date from the form is repeated
                                            // in every sheet block when it is set.
                                            if (dataProximoCredito != DateTime.MinValue)
                                            {
                                                GeraRegistro04(writer, dataProximoCredito);
                                            }
                                            GeraRegistro05(writer, filial, func);
                                        }
                                    }
                                }
                            }
                        }
                        // Updated after every calculation, so the next one is compared with this
                        // period in GeraNovoArquivo.
                        competAnterior = calc.Competencia;
                    }

                    // Only the last file still needs its trailer here. Earlier files got theirs in
                    // GeraNovoArquivo.
                    if (writer != null)
                        GeraRegistro99(writer);
                }
                finally
                {
                    if (writer != null)
                        writer.Close();
                }
            }
        }

        #endregion

        private void ExportacaoValoresForm_Shown(object sender, EventArgs e)
        {
            // The customization is read once more when the form is first shown, separately from
            // the constructor and the click handler.
            var personalizacao = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual);

            if (personalizacao != null)
            {
                // The next-credit field is shown only for DranoTo. Without a customization, it
                // keeps the designer's hidden state.
                proximoCreditoLabel.Visible = personalizacao.CodigoCliente == CodigoClienteDranoTo;
                proximoCreditoTextBox.Visible = personalizacao.CodigoCliente == CodigoClienteDranoTo;
            }
            // Called whether or not a customization was found.
            SetFocusInPrimeiroControle();
        }
    }
}
