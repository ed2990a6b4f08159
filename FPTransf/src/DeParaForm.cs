/*
 * Lets the user pair each record of a source company with a record of a destination company, for
 * eleven kinds of record, each on its own tab and grid. The caller sets EmpresaOrigem and
 * EmpresaDestino, assigns ItemDePara arrays through the Itens* properties and shows the dialog;
 * Load then removes the tabs whose arrays are null or empty. When a row is drawn,
 * grid_LoadCellStyle reads its origin and destination records through per-company business
 * objects, which are built on first use and then cached, and writes their codes and descriptions
 * into the cells. A button click, double-click or F4 press sends the row's item to
 * MostraF4ItemDePara, which opens the lookup for its kind and writes the chosen Id into IdDestino
 * on that same item. OK refuses to close while any row still has IdDestino 0, and the caller reads
 * the chosen destinations back from the arrays it passed in.
 */
namespace FPTransf
{
    using Syncfusion.Windows.Forms.Grid;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Biz;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using WK.Windows.Forms;

    /// <summary>
    /// This dialog pairs each source-company record with a destination-company record, with one tab
    /// and grid for each kind of record. Each row is an ItemDePara. IdOrigem is fixed by the
    /// caller, and IdDestino is chosen by the user through a lookup. A value of 0 in either Id
    /// means no record. The dialog closes with OK only when no row of any assigned kind still has
    /// IdDestino 0.
    /// </summary>
    public class DeParaForm : BaseForm
    {
        /// <summary>
        /// There are twenty-two lazily built business objects, one origin and one destination
        /// object for each of the eleven kinds. Each field stays null until its property is first
        /// read, and nothing in the form resets it afterwards. The form therefore keeps working
        /// with the company each object saw at that first read.
        /// </summary>
        private CargoBiz cargoOrigemBiz;
        private CargoBiz cargoDestinoBiz;
        private DepartamentoBiz deptoOrigemBiz;
        private DepartamentoBiz deptoDestinoBiz;
        private EscalaBiz escalaOrigemBiz;
        private EscalaBiz escalaDestinoBiz;
        private SindicatoBiz sindicatoOrigemBiz;
        private SindicatoBiz sindicatoDestinoBiz;
        private MunicipioBiz municipioOrigemBiz;
        private MunicipioBiz municipioDestinoBiz;
        private EventoBiz eventoOrigemBiz;
        private EventoBiz eventoDestinoBiz;
        private FormaPagamentoBiz formaPagtoOrigemBiz;
        private FormaPagamentoBiz formaPagtoDestinoBiz;
        private PortadoresBiz portadoresOrigemBiz;
        private PortadoresBiz portadoresDestinoBiz;
        private HistoricoBiz historicoOrigemBiz;
        private HistoricoBiz historicoDestinoBiz;
        private ConselhoBiz conselhoOrigemBiz;
        private ConselhoBiz conselhoDestinoBiz;
        private FaixaSalarialBiz faixaSalarialOrigemBiz;
        private FaixaSalarialBiz faixaSalarialDestinoBiz;
        /// <summary>
        /// This is the designer container. Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// All five columns are created with a null MappingName, so no cell text comes from data
        /// binding. grid_LoadCellStyle writes every code and description itself, and it tells the
        /// columns apart by reference.
        /// </summary>
        private WKGridColumn codigoOrigemGridColumn;
        private WKGridColumn descOrigemGridColumn;
        private WKGridColumn codigoDestinoGridColumn;
        private WKGridColumn descDestinoGridColumn;
        /// <summary>
        /// This column is twenty pixels wide and captioned F4. grid_LoadCellStyle turns each of its
        /// cells into the push button that cellButtonClicked answers.
        /// </summary>
        private WKGridColumn f4GridColumn;
        private Button okButton;
        /// <summary>
        /// Cancel closes through the button's DialogResult, but it undoes nothing. Any IdDestino
        /// that a lookup already wrote stays changed on the caller's ItemDePara objects, because
        /// the lookups edit those objects in place.
        /// </summary>
        private Button cancelarButton;
        /// <summary>
        /// Pages sit in the order they are added in InitializeComponent, not in their TabIndex
        /// order. That order decides which page is at index 0 once Load has removed the empty ones.
        /// </summary>
        private TabControl acoesTabControl;
        /// <summary>
        /// Each page field keeps its page even after Load removes it from the tab control, and
        /// okButton_Click selects pages through these fields.
        /// </summary>
        private TabPage cargosTabPage;
        /// <summary>
        /// The grid's DataSource is the only place the row array is stored. The matching Itens*
        /// property reads and writes it directly, so no separate copy of the rows exists in the
        /// form.
        /// </summary>
        private WKGrid cargosGrid;
        private TabPage departamentosTabPage;
        private WKGrid departamentosGrid;
        private TabPage escalasTabPage;
        private TabPage sindicatosTabPage;
        private TabPage eventosTabPage;
        private TabPage municipiosTabPage;
        private TabPage formasPagtoTabPage;
        private TabPage portadoresTabPage;
        private WKGrid escalasGrid;
        private WKGrid sindicatosGrid;
        private WKGrid eventosGrid;
        private WKGrid municipiosGrid;
        private WKGrid formasPagtoGrid;
        private WKGrid portadoresGrid;
        private TabPage historicosTabPage;
        private WKGrid historicosGrid;
        private TabPage consProfissionalTabPage;
        private WKGrid consProfissionalGrid;
        private TabPage faixaSalarialTabPage;
        private WKGrid faixaSalarialGrid;

        /// <summary>
        /// InitializeComponent runs first because every grid and tab touched below exists only
        /// after it.
        /// </summary>
        public DeParaForm()
        {
            this.InitializeComponent();
            // Both companies start as null, and the caller has to assign them before the dialog
            // loads any cell or opens a lookup. Each *Biz property builds its object from
            // whichever company is set at its first use and then keeps it for the life of the
            // form. A company assigned after that first use therefore never reaches an object that
            // already exists.
            this.EmpresaDestino = null;
            this.EmpresaOrigem = null;
            // Every grid gets the same three handlers: button click, double-click and the F4 key.
            // Each handler finds its row item through the sender, so one set of methods serves all
            // eleven grids. A grid added later needs all three hooked here, as well as
            // LoadCellStyle in InitializeComponent.
            this.cargosGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            // OnCellDoubleClick casts its sender straight to WKGridControl, so it relies on
            // GridControl being of that type. cellButtonClicked instead reaches the WKGrid through
            // the sender's Parent.
            this.cargosGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            // KeyDown is attached to the inner control rather than to the WKGrid, so an F4 press
            // reaches gridControl_KeyDown only while that inner control has the keyboard focus.
            this.cargosGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            this.departamentosGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            this.departamentosGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            this.departamentosGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            this.escalasGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            this.escalasGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            this.escalasGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            this.sindicatosGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            this.sindicatosGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            this.sindicatosGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            this.eventosGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            this.eventosGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            this.eventosGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            this.municipiosGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            this.municipiosGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            this.municipiosGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            this.formasPagtoGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            this.formasPagtoGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            this.formasPagtoGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            this.portadoresGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            this.portadoresGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            this.portadoresGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            this.historicosGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            this.historicosGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            this.historicosGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            this.consProfissionalGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            this.consProfissionalGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            this.consProfissionalGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            this.faixaSalarialGrid.GridControl.CellButtonClicked += new GridCellButtonClickedEventHandler(this.cellButtonClicked);
            this.faixaSalarialGrid.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
            this.faixaSalarialGrid.GridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
            // This runs before Load removes any tab, so index 0 is still the Cargos page and this
            // focuses its grid.
            this.acoesTabControl.TabPages[0].Controls[0].Focus();
        }

        /// <summary>
        /// Each *Biz property follows this lazy pattern. The object is created on first access,
        /// bound to the company set at that moment, and cached in its field for the rest of the
        /// form's life. The Origem properties use EmpresaOrigem to read the source rows for
        /// display. The Destino properties use EmpresaDestino for display and for the lookups.
        /// </summary>
        private CargoBiz CargoOrigemBiz
        {
            get
            {
                // The field is copied first so the getter returns the cached object without
                // building a second one. A new object is created and stored only when the field is
                // still null.
                CargoBiz cargoOrigemBiz = this.cargoOrigemBiz;
                if (this.cargoOrigemBiz == null)
                {
                    cargoOrigemBiz = this.cargoOrigemBiz = new CargoBiz(this.EmpresaOrigem);
                }
                return cargoOrigemBiz;
            }
        }

        /// <summary>
        /// This object lists the Titular cargos in MostraCargo and reads IdDestino for the cargo
        /// grid's destination cells, both against EmpresaDestino.
        /// </summary>
        private CargoBiz CargoDestinoBiz
        {
            get
            {
                CargoBiz cargoDestinoBiz = this.cargoDestinoBiz;
                if (this.cargoDestinoBiz == null)
                {
                    cargoDestinoBiz = this.cargoDestinoBiz = new CargoBiz(this.EmpresaDestino);
                }
                return cargoDestinoBiz;
            }
        }

        /// <summary>
        /// DeptoOrigemBiz, like every other Origem property, is read only in grid_LoadCellStyle,
        /// through Le with the row's IdOrigem. No lookup ever lists origin records.
        /// </summary>
        private DepartamentoBiz DeptoOrigemBiz
        {
            get
            {
                DepartamentoBiz deptoOrigemBiz = this.deptoOrigemBiz;
                if (this.deptoOrigemBiz == null)
                {
                    deptoOrigemBiz = this.deptoOrigemBiz = new DepartamentoBiz(this.EmpresaOrigem);
                }
                return deptoOrigemBiz;
            }
        }

        /// <summary>
        /// This object feeds the unfiltered departamento list of MostraDepartamento through Busca()
        /// and the destination cells through Le.
        /// </summary>
        private DepartamentoBiz DeptoDestinoBiz
        {
            get
            {
                DepartamentoBiz deptoDestinoBiz = this.deptoDestinoBiz;
                if (this.deptoDestinoBiz == null)
                {
                    deptoDestinoBiz = this.deptoDestinoBiz = new DepartamentoBiz(this.EmpresaDestino);
                }
                return deptoDestinoBiz;
            }
        }

        private EscalaBiz EscalaOrigemBiz
        {
            get
            {
                EscalaBiz escalaOrigemBiz = this.escalaOrigemBiz;
                if (this.escalaOrigemBiz == null)
                {
                    escalaOrigemBiz = this.escalaOrigemBiz = new EscalaBiz(this.EmpresaOrigem);
                }
                return escalaOrigemBiz;
            }
        }

        /// <summary>
        /// This object feeds MostraEscala through Busca() and the escala destination cells through
        /// Le.
        /// </summary>
        private EscalaBiz EscalaDestinoBiz
        {
            get
            {
                EscalaBiz escalaDestinoBiz = this.escalaDestinoBiz;
                if (this.escalaDestinoBiz == null)
                {
                    escalaDestinoBiz = this.escalaDestinoBiz = new EscalaBiz(this.EmpresaDestino);
                }
                return escalaDestinoBiz;
            }
        }

        private SindicatoBiz SindicatoOrigemBiz
        {
            get
            {
                SindicatoBiz sindicatoOrigemBiz = this.sindicatoOrigemBiz;
                if (this.sindicatoOrigemBiz == null)
                {
                    sindicatoOrigemBiz = this.sindicatoOrigemBiz = new SindicatoBiz(this.EmpresaOrigem);
                }
                return sindicatoOrigemBiz;
            }
        }

        /// <summary>
        /// This object lists only sindicatos of type Empregados in MostraSindicato, but its Le call
        /// reads whatever destination Id the row holds, with no type filter.
        /// </summary>
        private SindicatoBiz SindicatoDestinoBiz
        {
            get
            {
                SindicatoBiz sindicatoDestinoBiz = this.sindicatoDestinoBiz;
                if (this.sindicatoDestinoBiz == null)
                {
                    sindicatoDestinoBiz = this.sindicatoDestinoBiz = new SindicatoBiz(this.EmpresaDestino);
                }
                return sindicatoDestinoBiz;
            }
        }

        private MunicipioBiz MunicipioOrigemBiz
        {
            get
            {
                MunicipioBiz municipioOrigemBiz = this.municipioOrigemBiz;
                if (this.municipioOrigemBiz == null)
                {
                    municipioOrigemBiz = this.municipioOrigemBiz = new MunicipioBiz(this.EmpresaOrigem);
                }
                return municipioOrigemBiz;
            }
        }

        /// <summary>
        /// The municipio lookup lists through BuscaF4 rather than Busca, while the grid's
        /// destination cells still read single records through Le.
        /// </summary>
        private MunicipioBiz MunicipioDestinoBiz
        {
            get
            {
                MunicipioBiz municipioDestinoBiz = this.municipioDestinoBiz;
                if (this.municipioDestinoBiz == null)
                {
                    municipioDestinoBiz = this.municipioDestinoBiz = new MunicipioBiz(this.EmpresaDestino);
                }
                return municipioDestinoBiz;
            }
        }

        private EventoBiz EventoOrigemBiz
        {
            get
            {
                EventoBiz eventoOrigemBiz = this.eventoOrigemBiz;
                if (this.eventoOrigemBiz == null)
                {
                    eventoOrigemBiz = this.eventoOrigemBiz = new EventoBiz(this.EmpresaOrigem);
                }
                return eventoOrigemBiz;
            }
        }

        /// <summary>
        /// This object backs both the lookup and the destination cells for rows of kind Rubrica.
        /// The kind is named Rubrica in TipoItemDePara but Evento here and in the business type.
        /// </summary>
        private EventoBiz EventoDestinoBiz
        {
            get
            {
                EventoBiz eventoDestinoBiz = this.eventoDestinoBiz;
                if (this.eventoDestinoBiz == null)
                {
                    eventoDestinoBiz = this.eventoDestinoBiz = new EventoBiz(this.EmpresaDestino);
                }
                return eventoDestinoBiz;
            }
        }

        private FormaPagamentoBiz FormaPagtoOrigemBiz
        {
            get
            {
                FormaPagamentoBiz formaPagtoOrigemBiz = this.formaPagtoOrigemBiz;
                if (this.formaPagtoOrigemBiz == null)
                {
                    formaPagtoOrigemBiz = this.formaPagtoOrigemBiz = new FormaPagamentoBiz(this.EmpresaOrigem);
                }
                return formaPagtoOrigemBiz;
            }
        }

        /// <summary>
        /// The forma de pagamento lookup lists through BuscaF4, while the grid cells read through
        /// Le.
        /// </summary>
        private FormaPagamentoBiz FormaPagtoDestinoBiz
        {
            get
            {
                FormaPagamentoBiz formaPagtoDestinoBiz = this.formaPagtoDestinoBiz;
                if (this.formaPagtoDestinoBiz == null)
                {
                    formaPagtoDestinoBiz = this.formaPagtoDestinoBiz = new FormaPagamentoBiz(this.EmpresaDestino);
                }
                return formaPagtoDestinoBiz;
            }
        }

        private PortadoresBiz PortadoresOrigemBiz
        {
            get
            {
                PortadoresBiz portadoresOrigemBiz = this.portadoresOrigemBiz;
                if (this.portadoresOrigemBiz == null)
                {
                    portadoresOrigemBiz = this.portadoresOrigemBiz = new PortadoresBiz(this.EmpresaOrigem);
                }
                return portadoresOrigemBiz;
            }
        }

        /// <summary>
        /// The portador lookup lists through BuscaF4, while the grid cells read through Le.
        /// </summary>
        private PortadoresBiz PortadoresDestinoBiz
        {
            get
            {
                PortadoresBiz portadoresDestinoBiz = this.portadoresDestinoBiz;
                if (this.portadoresDestinoBiz == null)
                {
                    portadoresDestinoBiz = this.portadoresDestinoBiz = new PortadoresBiz(this.EmpresaDestino);
                }
                return portadoresDestinoBiz;
            }
        }

        private HistoricoBiz HistoricoOrigemBiz
        {
            get
            {
                HistoricoBiz historicoOrigemBiz = this.historicoOrigemBiz;
                if (this.historicoOrigemBiz == null)
                {
                    historicoOrigemBiz = this.historicoOrigemBiz = new HistoricoBiz(this.EmpresaOrigem);
                }
                return historicoOrigemBiz;
            }
        }

        /// <summary>
        /// The Busca result of this object is shown as a tree in MostraHistorico, while Le reads
        /// the single records that the grid displays.
        /// </summary>
        private HistoricoBiz HistoricoDestinoBiz
        {
            get
            {
                HistoricoBiz historicoDestinoBiz = this.historicoDestinoBiz;
                if (this.historicoDestinoBiz == null)
                {
                    historicoDestinoBiz = this.historicoDestinoBiz = new HistoricoBiz(this.EmpresaDestino);
                }
                return historicoDestinoBiz;
            }
        }

        private ConselhoBiz ConselhoOrigemBiz
        {
            get
            {
                ConselhoBiz conselhoOrigemBiz = this.conselhoOrigemBiz;
                if (this.conselhoOrigemBiz == null)
                {
                    conselhoOrigemBiz = this.conselhoOrigemBiz = new ConselhoBiz(this.EmpresaOrigem);
                }
                return conselhoOrigemBiz;
            }
        }

        /// <summary>
        /// This object feeds MostraConselhoProfissional through Busca() and the conselho
        /// destination cells through Le.
        /// </summary>
        private ConselhoBiz ConselhoDestinoBiz
        {
            get
            {
                ConselhoBiz conselhoDestinoBiz = this.conselhoDestinoBiz;
                if (this.conselhoDestinoBiz == null)
                {
                    conselhoDestinoBiz = this.conselhoDestinoBiz = new ConselhoBiz(this.EmpresaDestino);
                }
                return conselhoDestinoBiz;
            }
        }

        private FaixaSalarialBiz FaixaSalarialOrigemBiz
        {
            get
            {
                FaixaSalarialBiz faixaSalarialOrigemBiz = this.faixaSalarialOrigemBiz;
                if (this.faixaSalarialOrigemBiz == null)
                {
                    faixaSalarialOrigemBiz = this.faixaSalarialOrigemBiz = new FaixaSalarialBiz(this.EmpresaOrigem);
                }
                return faixaSalarialOrigemBiz;
            }
        }

        /// <summary>
        /// This object feeds MostraFaixaSalarial through Busca() and the faixa salarial destination
        /// cells through Le.
        /// </summary>
        private FaixaSalarialBiz FaixaSalarialDestinoBiz
        {
            get
            {
                FaixaSalarialBiz faixaSalarialDestinoBiz = this.faixaSalarialDestinoBiz;
                if (this.faixaSalarialDestinoBiz == null)
                {
                    faixaSalarialDestinoBiz = this.faixaSalarialDestinoBiz = new FaixaSalarialBiz(this.EmpresaDestino);
                }
                return faixaSalarialDestinoBiz;
            }
        }

        /// <summary>
        /// This is the source company. It reaches only the eleven Origem business objects, which
        /// use it to read the records named by IdOrigem, and it is never passed to a lookup.
        /// </summary>
        public AbreEmpresaResult EmpresaOrigem { get; set; }

        /// <summary>
        /// This is the destination company. It builds every Destino business object, and every
        /// lookup also passes it to GetChamadaAplicativoRadar together with a module value and a
        /// program file name.
        /// </summary>
        public AbreEmpresaResult EmpresaDestino { get; set; }

        /// <summary>
        /// This is true as soon as any one kind has an array assigned, even an empty one. It is
        /// false only when every Itens* property reads as null.
        /// </summary>
        public bool TemDePara
        {
            // Each operand goes through an Itens* getter, so a grid whose DataSource is some other
            // type counts as null. For example, if only ItensEscalaDePara is set, and to an empty
            // array, this reads true. Load still removes the Escalas tab, and OK passes at once
            // because there is no row to check.
            get
            {
                return (this.ItensCargoDePara != null) || (this.ItensDepartamentoDePara != null) || (this.ItensEscalaDePara != null) || (this.ItensSindicatoDePara != null) || (this.ItensMunicipioDePara != null) || (this.ItensEventoDePara != null) || (this.ItensFormaPagamentoDePara != null) || (this.ItensPortadorDePara != null) || (this.ItensHistoricoDePara != null) || (this.ItensConselhoDePara != null) || (this.ItensFaixasSalariaisDePara != null);
            }
        }

        /// <summary>
        /// This sends the row to the lookup for its kind. A null item, or a kind with no case here,
        /// does nothing. Rubrica rows go to the Evento lookup.
        /// </summary>
        private void MostraF4ItemDePara(ItemDePara ItemDePara)
        {
            // The handlers pass whatever their as cast produced, so a row that is not bound to an
            // ItemDePara arrives here as null and no lookup opens.
            if (ItemDePara != null)
            {
                // The kind is taken from the row item, not from the grid that raised the event,
                // and each Mostra method refreshes its own fixed grid. An item's TipoObjDePara
                // therefore has to match the grid it sits in, or the lookup and the refresh go to
                // another kind.
                switch (ItemDePara.TipoObjDePara)
                {
                    case TipoItemDePara.Cargo:
                        this.MostraCargo(ItemDePara);
                        return;

                    case TipoItemDePara.Departamento:
                        this.MostraDepartamento(ItemDePara);
                        return;

                    case TipoItemDePara.Escala:
                        this.MostraEscala(ItemDePara);
                        return;

                    case TipoItemDePara.Sindicato:
                        this.MostraSindicato(ItemDePara);
                        return;

                    case TipoItemDePara.Municipio:
                        this.MostraMunicipio(ItemDePara);
                        return;

                    case TipoItemDePara.Rubrica:
                        this.MostraEvento(ItemDePara);
                        return;

                    case TipoItemDePara.FormaPagamento:
                        this.MostraFormaPagamento(ItemDePara);
                        return;

                    case TipoItemDePara.Portador:
                        this.MostraPortador(ItemDePara);
                        return;

                    case TipoItemDePara.Historico:
                        this.MostraHistorico(ItemDePara);
                        return;

                    case TipoItemDePara.ConselhoProfissional:
                        this.MostraConselhoProfissional(ItemDePara);
                        return;

                    case TipoItemDePara.FaixaSalarial:
                        this.MostraFaixaSalarial(ItemDePara);
                        return;
                }
            }
        }

        /// <summary>
        /// Each Mostra* method follows the same pattern. It lists the destination company's records
        /// in an F4 lookup and stores the Id of the first selected record in IdDestino, changing
        /// the row item in place. If the lookup returns null or an empty array, IdDestino keeps its
        /// previous value. The grid is then refreshed so that LoadCellStyle reads the new
        /// destination record.
        /// </summary>
        private void MostraCargo(ItemDePara ItemDePara)
        {
            // The cargo lookup lists only cargos of type Titular, so another type can never be
            // chosen as a destination here.
            CargoFiltro filtro = new CargoFiltro {
                Tipo = TipoCargo.Titular
            };
            // Busca is called again on every lookup, and only the business object is cached. The
            // list therefore shows whatever Busca returns at the moment the user presses F4.
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.CargoDestinoBiz.Busca(filtro),
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.Todos, "DFCargo.exe", null)
            };
            // Each column is built from a caption, a width and the name of the record property it
            // shows. This list shows CodigoUtilizado, while the grid's code column shows
            // Classificacao for cargos, so the code the user chooses by can differ from the code
            // shown afterwards.
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Código", 60, "CodigoUtilizado"), new WKGridColumn("Classificação", 120, "Classificacao"), new WKGridColumn("Descrição", 160, "Descricao") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Cargos"
            };
            form1.AuxInicializa(args1);
            // FazConsulta receives the form that hosts this control and returns the chosen records
            // as an object array. That array may be null or empty when nothing is chosen.
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            // Only element 0 is used, so if several records are chosen, only the first one is
            // kept.
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                // This cast must match the item type returned by CargoDestinoBiz.Busca. If Busca
                // returns a different type, this line throws as soon as a record is picked.
                ItemDePara.IdDestino = ((Cargo) objArray1[0]).Id;
            }
            // The grid is refreshed even when nothing was chosen. The row then redraws with its
            // previous destination.
            this.cargosGrid.Refresh();
        }

        private void MostraDepartamento(ItemDePara ItemDePara)
        {
            // No filter is given here, so every departamento that Busca returns is offered.
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.DeptoDestinoBiz.Busca(),
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.Todos, "DFDepto.exe", null)
            };
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Código", 60, "CodigoUtilizado"), new WKGridColumn("Classificação", 120, GridHorizontalAlignment.Left, "Classificacao"), new WKGridColumn("Descrição", 160, "Descricao") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Departamentos"
            };
            form1.AuxInicializa(args1);
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                // grid_LoadCellStyle passes this stored Id back to DeptoDestinoBiz.Le, so the Id
                // that the lookup records expose must be the key that Le accepts.
                ItemDePara.IdDestino = ((Departamento) objArray1[0]).Id;
            }
            this.departamentosGrid.Refresh();
        }

        private void MostraEscala(ItemDePara ItemDePara)
        {
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.EscalaDestinoBiz.Busca(),
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.Todos, "DFEscala.exe", null)
            };
            // The lookup's code column reads CodEscala, the same member that SetaCodigo shows, so
            // the lookup and the grid show the same escala code.
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Código", 80, GridHorizontalAlignment.Left, "CodEscala"), new WKGridColumn("Descrição", 160, "Descricao") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Escalas"
            };
            form1.AuxInicializa(args1);
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                ItemDePara.IdDestino = ((Escala) objArray1[0]).Id;
            }
            this.escalasGrid.Refresh();
        }

        private void MostraSindicato(ItemDePara ItemDePara)
        {
            // Only sindicatos of type Empregados are offered as destinations. The result is turned
            // into an array before it is given to the lookup.
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.SindicatoDestinoBiz.Busca(TipoSindicato.Empregados).ToArray(),
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.FP, "DalleLia.exe", "-MFP")
            };
            // Código and Nome here are the same Codigo and Nome that SetaCodigo and SetaDescricao
            // show for sindicatos.
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Código", 80, "Codigo"), new WKGridColumn("Nome", 160, "Nome") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Sindicatos"
            };
            form1.AuxInicializa(args1);
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                // Sindicatos are read as SindicatoBase, the same type SetaCodigo and SetaDescricao
                // cast to, so any subtype chosen here displays correctly.
                ItemDePara.IdDestino = ((SindicatoBase) objArray1[0]).Id;
            }
            this.sindicatosGrid.Refresh();
        }

        private void MostraMunicipio(ItemDePara ItemDePara)
        {
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.MunicipioDestinoBiz.BuscaF4(),
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.Todos, "DFCMUN.exe", null)
            };
            // The list also shows the UF, which the grid never displays. The grid shows only
            // Codigo and Nome for municípios.
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Código", 80, GridHorizontalAlignment.Left, "Codigo"), new WKGridColumn("Nome", 160, "Nome"), new WKGridColumn("Estado", 80, "UF") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Municípios"
            };
            form1.AuxInicializa(args1);
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                ItemDePara.IdDestino = ((Municipio) objArray1[0]).Id;
            }
            this.municipiosGrid.Refresh();
        }

        private void MostraEvento(ItemDePara ItemDePara)
        {
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.EventoDestinoBiz.Busca(),
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.FP, "DFEvento.exe", null)
            };
            // Grupo Regra and Tipo appear only in this list. The grid shows just the code and
            // description of a rubrica, and it reads both through EventoSistema.
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Código", 80, "Codigo"), new WKGridColumn("Descrição", 260, "Descricao"), new WKGridColumn("Grupo Regra", 80, GridHorizontalAlignment.Center, "GrupoRegra"), new WKGridColumn("Tipo", 80, GridHorizontalAlignment.Center, "Tipo") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Rubricas"
            };
            form1.AuxInicializa(args1);
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                // The Id is read through EventoSistema. SetaCodigo and SetaDescricao use the same
                // double cast, so all three must change together.
                ItemDePara.IdDestino = ((EventoSistema) ((Evento) objArray1[0])).Id;
            }
            this.eventosGrid.Refresh();
        }

        private void MostraFormaPagamento(ItemDePara ItemDePara)
        {
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.FormaPagtoDestinoBiz.BuscaF4(),
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.Todos, "DFCTDC.exe", "-T3")
            };
            // Código and Descrição here are the same Codigo and Descricao that the grid shows for
            // formas de pagamento.
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Código", 80, GridHorizontalAlignment.Left, "Codigo"), new WKGridColumn("Descrição", 160, "Descricao") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Formas de Pagamento"
            };
            form1.AuxInicializa(args1);
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                ItemDePara.IdDestino = ((FormaPagamento) objArray1[0]).Id;
            }
            this.formasPagtoGrid.Refresh();
        }

        private void MostraPortador(ItemDePara ItemDePara)
        {
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.PortadoresDestinoBiz.BuscaF4(),
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.Todos, "DFCPOR.exe", "-T3")
            };
            // The list offers Numero, NomeFantasia and RazaoSocial. The grid shows only Numero and
            // NomeFantasia for portadores.
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Número", 80, GridHorizontalAlignment.Left, "Numero"), new WKGridColumn("Nome Fantasia", 160, "NomeFantasia"), new WKGridColumn("Razão Social", 160, "RazaoSocial") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Portadores"
            };
            form1.AuxInicializa(args1);
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                ItemDePara.IdDestino = ((Portador) objArray1[0]).Id;
            }
            this.portadoresGrid.Refresh();
        }

        private void MostraHistorico(ItemDePara ItemDePara)
        {
            // Históricos are shown as a tree whose root is labelled "Históricos", unlike the other
            // lookups, which are flat lists.
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.HistoricoDestinoBiz.Busca(),
                SuportaHierarquia = true,
                NomeRaizArvore = "Históricos",
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.Todos, "DFCHIS.exe", null)
            };
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Código", 80, GridHorizontalAlignment.Left, "Codigo"), new WKGridColumn("Descrição", 160, "Descricao") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Históricos"
            };
            form1.AuxInicializa(args1);
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                // Whatever node of the tree the user picks, the result is cast to Historico. The
                // chosen object must therefore be a Historico, or this cast throws.
                ItemDePara.IdDestino = ((Historico) objArray1[0]).Id;
            }
            this.historicosGrid.Refresh();
        }

        private void MostraConselhoProfissional(ItemDePara ItemDePara)
        {
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.ConselhoDestinoBiz.Busca(),
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.FP, "FPConPro.exe", null)
            };
            // Código and Descrição here are the same Codigo and Descricao that the grid shows for
            // conselhos.
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Código", 80, GridHorizontalAlignment.Left, "Codigo"), new WKGridColumn("Descrição", 160, "Descricao") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Conselhos Profissionais"
            };
            form1.AuxInicializa(args1);
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                ItemDePara.IdDestino = ((Conselho) objArray1[0]).Id;
            }
            this.consProfissionalGrid.Refresh();
        }

        private void MostraFaixaSalarial(ItemDePara ItemDePara)
        {
            // Like every other lookup, this list comes only from the destination company, and the
            // Modulo.FP value passed here is the same as in the rubrica lookup.
            F4EventArgs args1 = new F4EventArgs {
                DataSource = this.FaixaSalarialDestinoBiz.Busca(),
                ResponsavelInclusao = RadarWinApp.GetChamadaAplicativoRadar(this.EmpresaDestino, Modulo.FP, "DFFaixa.exe", null)
            };
            WKGridColumn[] columns = new WKGridColumn[] { new WKGridColumn("Código", 60, GridHorizontalAlignment.Left, "Codigo"), new WKGridColumn("Descrição", 200, "Descricao") };
            args1.Columns.AddRange(columns);
            F4Form form1 = new F4Form {
                Text = "Relação de Faixas Salariais"
            };
            form1.AuxInicializa(args1);
            object[] objArray1 = form1.FazConsulta(base.FindForm());
            if ((objArray1 != null) && (objArray1.Length > 0))
            {
                ItemDePara.IdDestino = ((FaixaSalarial) objArray1[0]).Id;
            }
            this.faixaSalarialGrid.Refresh();
        }

        /// <summary>
        /// This handler is shared by every grid and runs once for each cell that is drawn. It reads
        /// both the origin and the destination record of the row from their companies and then
        /// fills only the column being styled. An Id of 0 means no record, so Le is not called and
        /// the cell is left blank. This is why an unpaired destination shows as empty text. Any
        /// kind without a case here leaves both objects null, so its rows show blank codes and
        /// descriptions.
        /// </summary>
        private void grid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // e.DataSource is the item bound to the row being drawn. The as cast gives null for
            // anything else.
            ItemDePara dataSource = e.DataSource as ItemDePara;
            // Cells that are not bound to an ItemDePara, such as header cells, keep the grid's
            // default style.
            if (dataSource == null)
            {
                return;
            }
            // Both records are read for every cell of the row, the F4 button cell included, before
            // the column is checked. A paired row with five cells therefore makes ten Le calls
            // each time all of its cells are drawn.
            object objOrigem = null;
            object objDestino = null;
            // The cases come in a different order from MostraF4ItemDePara and okButton_Click, but
            // they cover the same eleven kinds.
            switch (dataSource.TipoObjDePara)
            {
                case TipoItemDePara.Cargo:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.CargoOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.CargoDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;

                case TipoItemDePara.Departamento:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.DeptoOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.DeptoDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;

                case TipoItemDePara.Escala:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.EscalaOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.EscalaDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;

                // Rubrica rows read through the Evento objects, which matches the Evento lookup
                // that MostraEvento opens for them.
                case TipoItemDePara.Rubrica:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.EventoOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.EventoDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;

                case TipoItemDePara.FormaPagamento:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.FormaPagtoOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.FormaPagtoDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;

                case TipoItemDePara.Municipio:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.MunicipioOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.MunicipioDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;

                case TipoItemDePara.Portador:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.PortadoresOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.PortadoresDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;

                // Le receives any Id that MostraSindicato stored. The Empregados filter applies
                // only to the lookup list, not to this read.
                case TipoItemDePara.Sindicato:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.SindicatoOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.SindicatoDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;

                case TipoItemDePara.Historico:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.HistoricoOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.HistoricoDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;

                case TipoItemDePara.ConselhoProfissional:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.ConselhoOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.ConselhoDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;

                case TipoItemDePara.FaixaSalarial:
                    if (dataSource.IdOrigem != 0)
                    {
                        objOrigem = this.FaixaSalarialOrigemBiz.Le(dataSource.IdOrigem);
                    }
                    if (dataSource.IdDestino != 0)
                    {
                        objDestino = this.FaixaSalarialDestinoBiz.Le(dataSource.IdDestino);
                    }
                    break;
            }
            // All eleven grids share these same five column objects, because InitializeComponent
            // adds the same instances to every grid. A reference comparison therefore picks the
            // right column whichever grid raised the event. If a grid ever gets its own column
            // objects, these comparisons stop matching for that grid and its cells are left
            // unformatted.
            if (e.Column == this.codigoOrigemGridColumn)
            {
                if (objOrigem != null)
                {
                    this.SetaCodigo(e, dataSource.TipoObjDePara, objOrigem);
                }
                else
                {
                    e.Style.Text = string.Empty;
                }
            }
            else if (e.Column == this.descOrigemGridColumn)
            {
                if (objOrigem != null)
                {
                    this.SetaDescricao(e, dataSource.TipoObjDePara, objOrigem);
                }
                else
                {
                    e.Style.Text = string.Empty;
                }
            }
            else if (e.Column == this.codigoDestinoGridColumn)
            {
                if (objDestino != null)
                {
                    this.SetaCodigo(e, dataSource.TipoObjDePara, objDestino);
                }
                else
                {
                    e.Style.Text = string.Empty;
                }
            }
            else if (e.Column == this.descDestinoGridColumn)
            {
                if (objDestino != null)
                {
                    this.SetaDescricao(e, dataSource.TipoObjDePara, objDestino);
                }
                else
                {
                    e.Style.Text = string.Empty;
                }
            }
            else if (e.Column == this.f4GridColumn)
            {
                // The F4 column has no bound value. It is drawn as a raised push button labelled
                // "...", and clicking it raises CellButtonClicked, which opens the lookup for that
                // row.
                e.Style.CellType = "PushButton";
                e.Style.CellAppearance = GridCellAppearance.Raised;
                e.Style.Description = "...";
            }
        }

        /// <summary>
        /// The cast for each case has to match what the *Biz Le for the same kind returns. A
        /// mismatch between tipo and obj throws InvalidCastException while the grid is painting.
        /// For Cargo, the code column shows Classificacao rather than CodigoUtilizado. Numeric
        /// codes are turned into text with ToString.
        /// </summary>
        private void SetaCodigo(LoadCellStyleEventArgs e, TipoItemDePara tipo, object obj)
        {
            // This is reached only from grid_LoadCellStyle, always with a non-null obj, and tipo
            // is always the row's own TipoObjDePara. Each cast therefore sees the object that its
            // own kind's Le returned. A tipo with no case here leaves the cell text as it was.
            switch (tipo)
            {
                case TipoItemDePara.Cargo:
                    e.Style.Text = ((Cargo) obj).Classificacao;
                    break;

                case TipoItemDePara.Departamento:
                    e.Style.Text = ((Departamento) obj).CodigoUtilizado;
                    break;

                case TipoItemDePara.Escala:
                    e.Style.Text = ((Escala) obj).CodEscala.ToString();
                    break;

                case TipoItemDePara.Rubrica:
                    e.Style.Text = ((EventoSistema) ((Evento) obj)).Codigo.ToString();
                    break;

                case TipoItemDePara.FormaPagamento:
                    // Codigo here, Portador.Numero and Historico.Codigo go into the cell as they
                    // are, with no ToString, unlike the other kinds.
                    e.Style.Text = ((FormaPagamento) obj).Codigo;
                    break;

                case TipoItemDePara.Municipio:
                    e.Style.Text = ((Municipio) obj).Codigo.ToString();
                    break;

                case TipoItemDePara.Portador:
                    e.Style.Text = ((Portador) obj).Numero;
                    break;

                case TipoItemDePara.Sindicato:
                    // The code is read as SindicatoBase, the same type MostraSindicato uses, so
                    // any sindicato type that Le returns shows its code.
                    e.Style.Text = ((SindicatoBase) obj).Codigo.ToString();
                    break;

                case TipoItemDePara.Historico:
                    e.Style.Text = ((Historico) obj).Codigo;
                    break;

                case TipoItemDePara.ConselhoProfissional:
                    e.Style.Text = ((Conselho) obj).Codigo.ToString();
                    break;

                case TipoItemDePara.FaixaSalarial:
                    e.Style.Text = ((FaixaSalarial) obj).Codigo.ToString();
                    break;
            }
        }

        /// <summary>
        /// The description comes from a different member for each kind: Nome for municípios and
        /// sindicatos, NomeFantasia for portadores, and Descricao for the rest.
        /// </summary>
        private void SetaDescricao(LoadCellStyleEventArgs e, TipoItemDePara tipo, object obj)
        {
            // The same calling rule as in SetaCodigo applies here: obj is non-null and its type
            // follows tipo, and a tipo with no case leaves the text untouched.
            switch (tipo)
            {
                case TipoItemDePara.Cargo:
                    e.Style.Text = ((Cargo) obj).Descricao;
                    break;

                case TipoItemDePara.Departamento:
                    e.Style.Text = ((Departamento) obj).Descricao;
                    break;

                case TipoItemDePara.Escala:
                    e.Style.Text = ((Escala) obj).Descricao;
                    break;

                case TipoItemDePara.Rubrica:
                    e.Style.Text = ((EventoSistema) ((Evento) obj)).Descricao;
                    break;

                case TipoItemDePara.FormaPagamento:
                    e.Style.Text = ((FormaPagamento) obj).Descricao;
                    break;

                case TipoItemDePara.Municipio:
                    e.Style.Text = ((Municipio) obj).Nome;
                    break;

                case TipoItemDePara.Portador:
                    e.Style.Text = ((Portador) obj).NomeFantasia;
                    break;

                case TipoItemDePara.Sindicato:
                    e.Style.Text = ((SindicatoBase) obj).Nome;
                    break;

                case TipoItemDePara.Historico:
                    e.Style.Text = ((Historico) obj).Descricao;
                    break;

                case TipoItemDePara.ConselhoProfissional:
                    e.Style.Text = ((Conselho) obj).Descricao;
                    break;

                case TipoItemDePara.FaixaSalarial:
                    e.Style.Text = ((FaixaSalarial) obj).Descricao;
                    break;
            }
        }

        /// <summary>
        /// This handler answers the F4 column's push button in any of the eleven grids.
        /// </summary>
        private void cellButtonClicked(object sender, GridCellButtonClickedEventArgs e)
        {
            // The event comes from the inner GridControl, and its Parent is the WKGrid that holds
            // the row items. A sender placed anywhere else is ignored.
            WKGrid parent = ((Control) sender).Parent as WKGrid;
            if (parent != null)
            {
                // e.RowIndex is mapped back to the bound array item. A row that is not bound to an
                // ItemDePara gives null, which MostraF4ItemDePara ignores.
                ItemDePara dataSource = parent.GridControl.GetDataSourceFromRow(e.RowIndex) as ItemDePara;
                this.MostraF4ItemDePara(dataSource);
            }
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F4 is acted on, and other keys pass through with no effect here.
            if (e.KeyCode == Keys.F4)
            {
                // F4 opens a lookup only when exactly one row is selected. With no selection or
                // several rows selected, the key does nothing.
                int[] selectedRows = ((WKGridControl) sender).GetSelectedRows();
                // selectedRows[0] is a grid row number, which GetDataSourceFromRow maps back to
                // that row's item in the same way as the other two handlers do.
                if (selectedRows.Length == 1)
                {
                    ItemDePara dataSource = ((WKGridControl) sender).GetDataSourceFromRow(selectedRows[0]) as ItemDePara;
                    this.MostraF4ItemDePara(dataSource);
                }
            }
        }

        private void OnCellDoubleClick(object sender, GridCellClickEventArgs e)
        {
            // Row 0 is the header row, so a double-click there is ignored. Only data rows (1 and
            // up) open the lookup.
            if (e.RowIndex > 0)
            {
                // A double-click on any column opens the lookup, including the origin cells, and
                // the chosen record always lands in IdDestino.
                ItemDePara itemDePara = ((WKGridControl) sender).GetDataSourceFromRow(e.RowIndex) as ItemDePara;
                this.MostraF4ItemDePara(itemDePara);
            }
        }

        /// <summary>
        /// Each Itens* setter binds the array to its grid and reloads it so the rows appear. The
        /// getter casts the grid's data source with as, so anything that is not an ItemDePara[]
        /// reads back as null. The lookups change IdDestino on these same row items, so the caller
        /// reads the chosen destinations back through these properties after OK.
        /// </summary>
        public ItemDePara[] ItensCargoDePara
        {
            get
            {
                // This returns the same array the caller assigned. After OK the caller therefore
                // sees the IdDestino values that the lookups wrote into its own items.
                return (this.cargosGrid.DataSource as ItemDePara[]);
            }
            set
            {
                // A null value makes the getter return null, so TemDePara and okButton_Click then
                // treat cargos as absent.
                this.cargosGrid.DataSource = value;
                // Reload runs right after the assignment so that the new rows are drawn. Drawing
                // them calls grid_LoadCellStyle, which reads through the business objects of both
                // companies.
                this.cargosGrid.Reload();
            }
        }

        public ItemDePara[] ItensDepartamentoDePara
        {
            get
            {
                return (this.departamentosGrid.DataSource as ItemDePara[]);
            }
            set
            {
                // Setting this after Load does not bring back a tab that Load has already removed.
                this.departamentosGrid.DataSource = value;
                this.departamentosGrid.Reload();
            }
        }

        public ItemDePara[] ItensEscalaDePara
        {
            get
            {
                return (this.escalasGrid.DataSource as ItemDePara[]);
            }
            set
            {
                // Assigning a different array replaces the rows. Earlier IdDestino choices stay on
                // the items of the old array, not on the new one.
                this.escalasGrid.DataSource = value;
                this.escalasGrid.Reload();
            }
        }

        public ItemDePara[] ItensSindicatoDePara
        {
            get
            {
                return (this.sindicatosGrid.DataSource as ItemDePara[]);
            }
            set
            {
                this.sindicatosGrid.DataSource = value;
                this.sindicatosGrid.Reload();
            }
        }

        public ItemDePara[] ItensMunicipioDePara
        {
            get
            {
                return (this.municipiosGrid.DataSource as ItemDePara[]);
            }
            set
            {
                this.municipiosGrid.DataSource = value;
                this.municipiosGrid.Reload();
            }
        }

        public ItemDePara[] ItensEventoDePara
        {
            get
            {
                return (this.eventosGrid.DataSource as ItemDePara[]);
            }
            set
            {
                // Rows meant for this grid need TipoItemDePara.Rubrica, because that is the kind
                // the form routes to the Evento business objects and lookup.
                this.eventosGrid.DataSource = value;
                this.eventosGrid.Reload();
            }
        }

        public ItemDePara[] ItensFormaPagamentoDePara
        {
            get
            {
                return (this.formasPagtoGrid.DataSource as ItemDePara[]);
            }
            set
            {
                this.formasPagtoGrid.DataSource = value;
                this.formasPagtoGrid.Reload();
            }
        }

        public ItemDePara[] ItensPortadorDePara
        {
            get
            {
                return (this.portadoresGrid.DataSource as ItemDePara[]);
            }
            set
            {
                this.portadoresGrid.DataSource = value;
                this.portadoresGrid.Reload();
            }
        }

        public ItemDePara[] ItensHistoricoDePara
        {
            get
            {
                return (this.historicosGrid.DataSource as ItemDePara[]);
            }
            set
            {
                this.historicosGrid.DataSource = value;
                this.historicosGrid.Reload();
            }
        }

        public ItemDePara[] ItensConselhoDePara
        {
            get
            {
                return (this.consProfissionalGrid.DataSource as ItemDePara[]);
            }
            set
            {
                this.consProfissionalGrid.DataSource = value;
                this.consProfissionalGrid.Reload();
            }
        }

        public ItemDePara[] ItensFaixasSalariaisDePara
        {
            get
            {
                return (this.faixaSalarialGrid.DataSource as ItemDePara[]);
            }
            set
            {
                this.faixaSalarialGrid.DataSource = value;
                this.faixaSalarialGrid.Reload();
            }
        }

        /// <summary>
        /// Tabs are removed here for kinds whose grid has no data source or zero rows, so only
        /// kinds that need a pairing are shown. This reads the grids at Load time, which means the
        /// Itens* properties must be assigned before the form is shown. Rows assigned later would
        /// sit on a tab that has already been removed. The IList cast relies on the data source
        /// being an array or another list.
        /// </summary>
        private void DeParaForm_Load(object sender, EventArgs e)
        {
            // The null test short-circuits, so the IList cast runs only on a non-null source.
            if (((this.cargosGrid.DataSource == null) || (((IList) this.cargosGrid.DataSource).Count == 0)))
            {
                // A page is removed only when its array is empty, and okButton_Click stops only on
                // a row that exists. okButton_Click therefore only ever selects a page that this
                // method kept, as long as no array is replaced after Load.
                this.acoesTabControl.TabPages.Remove(this.cargosTabPage);
            }
            if (((this.departamentosGrid.DataSource == null) || (((IList) this.departamentosGrid.DataSource).Count == 0)))
            {
                this.acoesTabControl.TabPages.Remove(this.departamentosTabPage);
            }
            if (((this.escalasGrid.DataSource == null) || (((IList) this.escalasGrid.DataSource).Count == 0)))
            {
                this.acoesTabControl.TabPages.Remove(this.escalasTabPage);
            }
            if (((this.sindicatosGrid.DataSource == null) || (((IList) this.sindicatosGrid.DataSource).Count == 0)))
            {
                this.acoesTabControl.TabPages.Remove(this.sindicatosTabPage);
            }
            if (((this.municipiosGrid.DataSource == null) || (((IList) this.municipiosGrid.DataSource).Count == 0)))
            {
                this.acoesTabControl.TabPages.Remove(this.municipiosTabPage);
            }
            if (((this.eventosGrid.DataSource == null) || (((IList) this.eventosGrid.DataSource).Count == 0)))
            {
                this.acoesTabControl.TabPages.Remove(this.eventosTabPage);
            }
            if (((this.formasPagtoGrid.DataSource == null) || (((IList) this.formasPagtoGrid.DataSource).Count == 0)))
            {
                this.acoesTabControl.TabPages.Remove(this.formasPagtoTabPage);
            }
            if (((this.portadoresGrid.DataSource == null) || (((IList) this.portadoresGrid.DataSource).Count == 0)))
            {
                this.acoesTabControl.TabPages.Remove(this.portadoresTabPage);
            }
            if (((this.historicosGrid.DataSource == null) || (((IList) this.historicosGrid.DataSource).Count == 0)))
            {
                this.acoesTabControl.TabPages.Remove(this.historicosTabPage);
            }
            if (((this.consProfissionalGrid.DataSource == null) || (((IList) this.consProfissionalGrid.DataSource).Count == 0)))
            {
                this.acoesTabControl.TabPages.Remove(this.consProfissionalTabPage);
            }
            if (((this.faixaSalarialGrid.DataSource == null) || (((IList) this.faixaSalarialGrid.DataSource).Count == 0)))
            {
                this.acoesTabControl.TabPages.Remove(this.faixaSalarialTabPage);
            }
            // Mono shows no page in place of a removed selected one until the selection changes.
            this.acoesTabControl.SelectedIndex = -1;
            // For example, if only departamentos and rubricas have rows, every other page is
            // removed and index 0 becomes the Departamentos tab.
            this.acoesTabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// The kinds are checked in a fixed order: cargos, departamentos, escalas, sindicatos,
        /// municípios, rubricas, formas de pagamento, portadores, históricos, conselhos, faixas
        /// salariais. The first row found with IdDestino 0 stops the check. That kind's message is
        /// shown, its tab is brought forward, and its row is selected, so the user fixes one row at
        /// a time. A null array skips its kind entirely, and an empty array passes.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The getter casts the grid's data source again on every loop step, but it returns the
            // same array each time, the one the lookups changed.
            if (this.ItensCargoDePara != null)
            {
                for (int i = 0; i < this.ItensCargoDePara.Length; i++)
                {
                    // IdDestino 0 is the unset value that LoadCellStyle leaves blank. A chosen
                    // destination record with Id 0 would therefore be rejected here as well.
                    if (this.ItensCargoDePara[i].IdDestino == 0)
                    {
                        // The message names the kind, so each block's text, tab and grid have to
                        // stay together when a block is edited or moved.
                        base.MessageBox("O cargo destino deve ser informado.");
                        // The page is selected first so that its grid is on screen. The focus and
                        // the row selection then land on the page the user now sees.
                        this.acoesTabControl.SelectedTab = this.cargosTabPage;
                        this.cargosGrid.Focus();
                        // Grid rows are numbered from 1 because row 0 is the header. Array item i
                        // is therefore shown at row i + 1. For example, the third cargo (i = 2) is
                        // selected as row 3.
                        this.cargosGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            // For example, if cargo item 1 and escala item 0 both lack a destination, only the
            // cargo message appears now. The escala is reported on the next OK press, after the
            // cargo has been fixed.
            if (this.ItensDepartamentoDePara != null)
            {
                for (int i = 0; i < this.ItensDepartamentoDePara.Length; i++)
                {
                    if (this.ItensDepartamentoDePara[i].IdDestino == 0)
                    {
                        base.MessageBox("O departamento destino deve ser informado.");
                        this.acoesTabControl.SelectedTab = this.departamentosTabPage;
                        this.departamentosGrid.Focus();
                        // The same offset as for cargos applies here: departamento item i is shown
                        // in grid row i + 1.
                        this.departamentosGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            if (this.ItensEscalaDePara != null)
            {
                for (int i = 0; i < this.ItensEscalaDePara.Length; i++)
                {
                    if (this.ItensEscalaDePara[i].IdDestino == 0)
                    {
                        base.MessageBox("A escala destino deve ser informada.");
                        this.acoesTabControl.SelectedTab = this.escalasTabPage;
                        this.escalasGrid.Focus();
                        this.escalasGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            if (this.ItensSindicatoDePara != null)
            {
                for (int i = 0; i < this.ItensSindicatoDePara.Length; i++)
                {
                    if (this.ItensSindicatoDePara[i].IdDestino == 0)
                    {
                        base.MessageBox("O sindicato destino deve ser informado.");
                        this.acoesTabControl.SelectedTab = this.sindicatosTabPage;
                        this.sindicatosGrid.Focus();
                        this.sindicatosGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            if (this.ItensMunicipioDePara != null)
            {
                for (int i = 0; i < this.ItensMunicipioDePara.Length; i++)
                {
                    if (this.ItensMunicipioDePara[i].IdDestino == 0)
                    {
                        base.MessageBox("O município destino deve ser informado.");
                        this.acoesTabControl.SelectedTab = this.municipiosTabPage;
                        this.municipiosGrid.Focus();
                        this.municipiosGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            if (this.ItensEventoDePara != null)
            {
                for (int i = 0; i < this.ItensEventoDePara.Length; i++)
                {
                    if (this.ItensEventoDePara[i].IdDestino == 0)
                    {
                        // The message and the tab speak of rubricas, while the array, grid and
                        // page fields are named for eventos.
                        base.MessageBox("A rubrica destino deve ser informada.");
                        this.acoesTabControl.SelectedTab = this.eventosTabPage;
                        this.eventosGrid.Focus();
                        this.eventosGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            if (this.ItensFormaPagamentoDePara != null)
            {
                for (int i = 0; i < this.ItensFormaPagamentoDePara.Length; i++)
                {
                    if (this.ItensFormaPagamentoDePara[i].IdDestino == 0)
                    {
                        base.MessageBox("A forma de pagamento destino deve ser informada.");
                        this.acoesTabControl.SelectedTab = this.formasPagtoTabPage;
                        this.formasPagtoGrid.Focus();
                        this.formasPagtoGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            if (this.ItensPortadorDePara != null)
            {
                for (int i = 0; i < this.ItensPortadorDePara.Length; i++)
                {
                    if (this.ItensPortadorDePara[i].IdDestino == 0)
                    {
                        base.MessageBox("O portador destino deve ser informado.");
                        this.acoesTabControl.SelectedTab = this.portadoresTabPage;
                        this.portadoresGrid.Focus();
                        this.portadoresGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            if (this.ItensHistoricoDePara != null)
            {
                for (int i = 0; i < this.ItensHistoricoDePara.Length; i++)
                {
                    if (this.ItensHistoricoDePara[i].IdDestino == 0)
                    {
                        base.MessageBox("O histórico destino deve ser informado.");
                        this.acoesTabControl.SelectedTab = this.historicosTabPage;
                        this.historicosGrid.Focus();
                        this.historicosGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            if (this.ItensConselhoDePara != null)
            {
                for (int i = 0; i < this.ItensConselhoDePara.Length; i++)
                {
                    if (this.ItensConselhoDePara[i].IdDestino == 0)
                    {
                        base.MessageBox("O conselho profissional destino deve ser informado.");
                        this.acoesTabControl.SelectedTab = this.consProfissionalTabPage;
                        this.consProfissionalGrid.Focus();
                        this.consProfissionalGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            if (this.ItensFaixasSalariaisDePara != null)
            {
                for (int i = 0; i < this.ItensFaixasSalariaisDePara.Length; i++)
                {
                    if (this.ItensFaixasSalariaisDePara[i].IdDestino == 0)
                    {
                        base.MessageBox("A faixa salarial destino deve ser informada.");
                        this.acoesTabControl.SelectedTab = this.faixaSalarialTabPage;
                        this.faixaSalarialGrid.Focus();
                        this.faixaSalarialGrid.SetSelectedRows(new int[] { i + 1 });
                        return;
                    }
                }
            }
            // This is the only place that sets DialogResult.OK. okButton itself carries no
            // DialogResult, so every early return above leaves the dialog open. Cancelar closes
            // with DialogResult.Cancel and never runs these checks.
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose. The base form then
        /// releases its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // This runs whether disposing is true or false, so the base form's own cleanup always
            // takes place.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each tab holds one grid that fills it, and every grid receives the same
        /// five shared column objects plus the grid_LoadCellStyle handler. The Cancelar button
        /// carries DialogResult.Cancel and closes the form directly. The OK button carries none, so
        /// closing on OK depends on okButton_Click. The MinimumSize of 720 × 400 keeps the anchored
        /// buttons and tabs from collapsing.
        /// </summary>
        private void InitializeComponent()
        {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DeParaForm));
            this.codigoOrigemGridColumn = new WKGridColumn();
            this.descOrigemGridColumn = new WKGridColumn();
            this.codigoDestinoGridColumn = new WKGridColumn();
            this.descDestinoGridColumn = new WKGridColumn();
            this.f4GridColumn = new WKGridColumn();
            this.okButton = new Button();
            this.cancelarButton = new Button();
            this.acoesTabControl = new TabControl();
            this.cargosTabPage = new TabPage();
            this.cargosGrid = new WKGrid();
            this.departamentosTabPage = new TabPage();
            this.departamentosGrid = new WKGrid();
            this.escalasTabPage = new TabPage();
            this.escalasGrid = new WKGrid();
            this.sindicatosTabPage = new TabPage();
            this.sindicatosGrid = new WKGrid();
            this.eventosTabPage = new TabPage();
            this.eventosGrid = new WKGrid();
            this.municipiosTabPage = new TabPage();
            this.municipiosGrid = new WKGrid();
            this.formasPagtoTabPage = new TabPage();
            this.formasPagtoGrid = new WKGrid();
            this.portadoresTabPage = new TabPage();
            this.portadoresGrid = new WKGrid();
            this.historicosTabPage = new TabPage();
            this.historicosGrid = new WKGrid();
            this.consProfissionalTabPage = new TabPage();
            this.consProfissionalGrid = new WKGrid();
            this.faixaSalarialTabPage = new TabPage();
            this.faixaSalarialGrid = new WKGrid();
            this.acoesTabControl.SuspendLayout();
            this.cargosTabPage.SuspendLayout();
            ((ISupportInitialize) this.cargosGrid).BeginInit();
            this.departamentosTabPage.SuspendLayout();
            ((ISupportInitialize) this.departamentosGrid).BeginInit();
            this.escalasTabPage.SuspendLayout();
            ((ISupportInitialize) this.escalasGrid).BeginInit();
            this.sindicatosTabPage.SuspendLayout();
            ((ISupportInitialize) this.sindicatosGrid).BeginInit();
            this.eventosTabPage.SuspendLayout();
            ((ISupportInitialize) this.eventosGrid).BeginInit();
            this.municipiosTabPage.SuspendLayout();
            ((ISupportInitialize) this.municipiosGrid).BeginInit();
            this.formasPagtoTabPage.SuspendLayout();
            ((ISupportInitialize) this.formasPagtoGrid).BeginInit();
            this.portadoresTabPage.SuspendLayout();
            ((ISupportInitialize) this.portadoresGrid).BeginInit();
            this.historicosTabPage.SuspendLayout();
            ((ISupportInitialize) this.historicosGrid).BeginInit();
            this.consProfissionalTabPage.SuspendLayout();
            ((ISupportInitialize) this.consProfissionalGrid).BeginInit();
            this.faixaSalarialTabPage.SuspendLayout();
            ((ISupportInitialize) this.faixaSalarialGrid).BeginInit();
            base.SuspendLayout();
            this.codigoOrigemGridColumn.DefaultWidth = 80;
            this.codigoOrigemGridColumn.MappingName = null;
            this.codigoOrigemGridColumn.Text = "Cód. Origem";
            this.descOrigemGridColumn.DefaultWidth = 200;
            this.descOrigemGridColumn.MappingName = null;
            this.descOrigemGridColumn.Text = "Descrição Origem";
            this.codigoDestinoGridColumn.DefaultWidth = 80;
            this.codigoDestinoGridColumn.MappingName = null;
            this.codigoDestinoGridColumn.Text = "Cód. Destino";
            this.descDestinoGridColumn.DefaultWidth = 200;
            this.descDestinoGridColumn.MappingName = null;
            this.descDestinoGridColumn.Text = "Descrição Destino";
            this.f4GridColumn.DefaultWidth = 20;
            this.f4GridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
            this.f4GridColumn.MappingName = null;
            this.f4GridColumn.Text = "F4";
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point(0x290, 0x149);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(0x4b, 0x17);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelarButton.DialogResult = DialogResult.Cancel;
            this.cancelarButton.Location = new Point(0x2e1, 0x149);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new Size(0x4b, 0x17);
            this.cancelarButton.TabIndex = 2;
            this.cancelarButton.Text = "&Cancelar";
            this.cancelarButton.UseVisualStyleBackColor = true;
            this.acoesTabControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.acoesTabControl.Controls.Add(this.cargosTabPage);
            this.acoesTabControl.Controls.Add(this.departamentosTabPage);
            this.acoesTabControl.Controls.Add(this.escalasTabPage);
            this.acoesTabControl.Controls.Add(this.sindicatosTabPage);
            this.acoesTabControl.Controls.Add(this.eventosTabPage);
            this.acoesTabControl.Controls.Add(this.municipiosTabPage);
            this.acoesTabControl.Controls.Add(this.formasPagtoTabPage);
            this.acoesTabControl.Controls.Add(this.portadoresTabPage);
            this.acoesTabControl.Controls.Add(this.historicosTabPage);
            this.acoesTabControl.Controls.Add(this.consProfissionalTabPage);
            this.acoesTabControl.Controls.Add(this.faixaSalarialTabPage);
            this.acoesTabControl.Location = new Point(12, 12);
            this.acoesTabControl.Multiline = true;
            this.acoesTabControl.Name = "acoesTabControl";
            this.acoesTabControl.SelectedIndex = 0;
            this.acoesTabControl.Size = new Size(800, 0x134);
            this.acoesTabControl.TabIndex = 0;
            this.cargosTabPage.BackColor = Color.Transparent;
            this.cargosTabPage.Controls.Add(this.cargosGrid);
            this.cargosTabPage.Location = new Point(4, 0x16);
            this.cargosTabPage.Name = "cargosTabPage";
            this.cargosTabPage.Size = new Size(0x318, 0x11a);
            this.cargosTabPage.TabIndex = 0;
            this.cargosTabPage.Text = "Cargos";
            this.cargosTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columns = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.cargosGrid.Columns.AddRange(columns);
            this.cargosGrid.Dock = DockStyle.Fill;
            this.cargosGrid.Location = new Point(0, 0);
            this.cargosGrid.Name = "cargosGrid";
            this.cargosGrid.Size = new Size(0x318, 0x11a);
            this.cargosGrid.TabIndex = 0;
            this.cargosGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            this.departamentosTabPage.Controls.Add(this.departamentosGrid);
            this.departamentosTabPage.Location = new Point(4, 0x16);
            this.departamentosTabPage.Name = "departamentosTabPage";
            this.departamentosTabPage.Size = new Size(0x318, 0x11a);
            this.departamentosTabPage.TabIndex = 2;
            this.departamentosTabPage.Text = "Departamentos";
            this.departamentosTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columnArray2 = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.departamentosGrid.Columns.AddRange(columnArray2);
            this.departamentosGrid.Dock = DockStyle.Fill;
            this.departamentosGrid.Location = new Point(0, 0);
            this.departamentosGrid.Name = "departamentosGrid";
            this.departamentosGrid.Size = new Size(0x318, 0x11a);
            this.departamentosGrid.TabIndex = 0;
            this.departamentosGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            this.escalasTabPage.Controls.Add(this.escalasGrid);
            this.escalasTabPage.Location = new Point(4, 0x16);
            this.escalasTabPage.Name = "escalasTabPage";
            this.escalasTabPage.Size = new Size(0x318, 0x11a);
            this.escalasTabPage.TabIndex = 1;
            this.escalasTabPage.Text = "Escalas";
            this.escalasTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columnArray3 = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.escalasGrid.Columns.AddRange(columnArray3);
            this.escalasGrid.Dock = DockStyle.Fill;
            this.escalasGrid.Location = new Point(0, 0);
            this.escalasGrid.Name = "escalasGrid";
            this.escalasGrid.Size = new Size(0x318, 0x11a);
            this.escalasGrid.TabIndex = 0;
            this.escalasGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            this.sindicatosTabPage.Controls.Add(this.sindicatosGrid);
            this.sindicatosTabPage.Location = new Point(4, 0x16);
            this.sindicatosTabPage.Name = "sindicatosTabPage";
            this.sindicatosTabPage.Size = new Size(0x318, 0x11a);
            this.sindicatosTabPage.TabIndex = 7;
            this.sindicatosTabPage.Text = "Sindicatos";
            this.sindicatosTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columnArray4 = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.sindicatosGrid.Columns.AddRange(columnArray4);
            this.sindicatosGrid.Dock = DockStyle.Fill;
            this.sindicatosGrid.Location = new Point(0, 0);
            this.sindicatosGrid.Name = "sindicatosGrid";
            this.sindicatosGrid.Size = new Size(0x318, 0x11a);
            this.sindicatosGrid.TabIndex = 0;
            this.sindicatosGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            this.eventosTabPage.Controls.Add(this.eventosGrid);
            this.eventosTabPage.Location = new Point(4, 0x16);
            this.eventosTabPage.Name = "eventosTabPage";
            this.eventosTabPage.Size = new Size(0x318, 0x11a);
            this.eventosTabPage.TabIndex = 3;
            this.eventosTabPage.Text = "Rubricas";
            this.eventosTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columnArray5 = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.eventosGrid.Columns.AddRange(columnArray5);
            this.eventosGrid.Dock = DockStyle.Fill;
            this.eventosGrid.Location = new Point(0, 0);
            this.eventosGrid.Name = "eventosGrid";
            this.eventosGrid.Size = new Size(0x318, 0x11a);
            this.eventosGrid.TabIndex = 0;
            this.eventosGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            this.municipiosTabPage.Controls.Add(this.municipiosGrid);
            this.municipiosTabPage.Location = new Point(4, 0x16);
            this.municipiosTabPage.Name = "municipiosTabPage";
            this.municipiosTabPage.Size = new Size(0x318, 0x11a);
            this.municipiosTabPage.TabIndex = 4;
            this.municipiosTabPage.Text = "Municípios";
            this.municipiosTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columnArray6 = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.municipiosGrid.Columns.AddRange(columnArray6);
            this.municipiosGrid.Dock = DockStyle.Fill;
            this.municipiosGrid.Location = new Point(0, 0);
            this.municipiosGrid.Name = "municipiosGrid";
            this.municipiosGrid.Size = new Size(0x318, 0x11a);
            this.municipiosGrid.TabIndex = 0;
            this.municipiosGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            this.formasPagtoTabPage.Controls.Add(this.formasPagtoGrid);
            this.formasPagtoTabPage.Location = new Point(4, 0x16);
            this.formasPagtoTabPage.Name = "formasPagtoTabPage";
            this.formasPagtoTabPage.Size = new Size(0x318, 0x11a);
            this.formasPagtoTabPage.TabIndex = 5;
            this.formasPagtoTabPage.Text = "Formas de Pagamento";
            this.formasPagtoTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columnArray7 = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.formasPagtoGrid.Columns.AddRange(columnArray7);
            this.formasPagtoGrid.Dock = DockStyle.Fill;
            this.formasPagtoGrid.Location = new Point(0, 0);
            this.formasPagtoGrid.Name = "formasPagtoGrid";
            this.formasPagtoGrid.Size = new Size(0x318, 0x11a);
            this.formasPagtoGrid.TabIndex = 0;
            this.formasPagtoGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            this.portadoresTabPage.Controls.Add(this.portadoresGrid);
            this.portadoresTabPage.Location = new Point(4, 0x16);
            this.portadoresTabPage.Name = "portadoresTabPage";
            this.portadoresTabPage.Size = new Size(0x318, 0x11a);
            this.portadoresTabPage.TabIndex = 6;
            this.portadoresTabPage.Text = "Portadores";
            this.portadoresTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columnArray8 = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.portadoresGrid.Columns.AddRange(columnArray8);
            this.portadoresGrid.Dock = DockStyle.Fill;
            this.portadoresGrid.Location = new Point(0, 0);
            this.portadoresGrid.Name = "portadoresGrid";
            this.portadoresGrid.Size = new Size(0x318, 0x11a);
            this.portadoresGrid.TabIndex = 0;
            this.portadoresGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            this.historicosTabPage.Controls.Add(this.historicosGrid);
            this.historicosTabPage.Location = new Point(4, 0x16);
            this.historicosTabPage.Name = "historicosTabPage";
            this.historicosTabPage.Size = new Size(0x318, 0x11a);
            this.historicosTabPage.TabIndex = 8;
            this.historicosTabPage.Text = "Históricos";
            this.historicosTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columnArray9 = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.historicosGrid.Columns.AddRange(columnArray9);
            this.historicosGrid.Dock = DockStyle.Fill;
            this.historicosGrid.Location = new Point(0, 0);
            this.historicosGrid.Name = "historicosGrid";
            this.historicosGrid.Size = new Size(0x318, 0x11a);
            this.historicosGrid.TabIndex = 0;
            this.historicosGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            this.consProfissionalTabPage.Controls.Add(this.consProfissionalGrid);
            this.consProfissionalTabPage.Location = new Point(4, 0x16);
            this.consProfissionalTabPage.Name = "consProfissionalTabPage";
            this.consProfissionalTabPage.Size = new Size(0x318, 0x11a);
            this.consProfissionalTabPage.TabIndex = 9;
            this.consProfissionalTabPage.Text = "Conselho Profissional";
            this.consProfissionalTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columnArray10 = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.consProfissionalGrid.Columns.AddRange(columnArray10);
            this.consProfissionalGrid.Dock = DockStyle.Fill;
            this.consProfissionalGrid.Location = new Point(0, 0);
            this.consProfissionalGrid.Name = "consProfissionalGrid";
            this.consProfissionalGrid.Size = new Size(0x318, 0x11a);
            this.consProfissionalGrid.TabIndex = 0;
            this.consProfissionalGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            this.faixaSalarialTabPage.Controls.Add(this.faixaSalarialGrid);
            this.faixaSalarialTabPage.Location = new Point(4, 0x16);
            this.faixaSalarialTabPage.Name = "faixaSalarialTabPage";
            this.faixaSalarialTabPage.Size = new Size(0x318, 0x11a);
            this.faixaSalarialTabPage.TabIndex = 10;
            this.faixaSalarialTabPage.Text = "Faixas Salariais";
            this.faixaSalarialTabPage.UseVisualStyleBackColor = true;
            WKGridColumn[] columnArray11 = new WKGridColumn[] { this.codigoOrigemGridColumn, this.descOrigemGridColumn, this.codigoDestinoGridColumn, this.descDestinoGridColumn, this.f4GridColumn };
            this.faixaSalarialGrid.Columns.AddRange(columnArray11);
            this.faixaSalarialGrid.Dock = DockStyle.Fill;
            this.faixaSalarialGrid.Location = new Point(0, 0);
            this.faixaSalarialGrid.Name = "faixaSalarialGrid";
            this.faixaSalarialGrid.Size = new Size(0x318, 0x11a);
            this.faixaSalarialGrid.TabIndex = 1;
            this.faixaSalarialGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.grid_LoadCellStyle);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x338, 0x16c);
            base.Controls.Add(this.acoesTabControl);
            base.Controls.Add(this.cancelarButton);
            base.Controls.Add(this.okButton);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(720, 400);
            base.Name = "DeParaForm";
            this.Text = "DeParaForm";
            base.Load += new EventHandler(this.DeParaForm_Load);
            this.acoesTabControl.ResumeLayout(false);
            this.cargosTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.cargosGrid).EndInit();
            this.departamentosTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.departamentosGrid).EndInit();
            this.escalasTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.escalasGrid).EndInit();
            this.sindicatosTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.sindicatosGrid).EndInit();
            this.eventosTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.eventosGrid).EndInit();
            this.municipiosTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.municipiosGrid).EndInit();
            this.formasPagtoTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.formasPagtoGrid).EndInit();
            this.portadoresTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.portadoresGrid).EndInit();
            this.historicosTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.historicosGrid).EndInit();
            this.consProfissionalTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.consProfissionalGrid).EndInit();
            this.faixaSalarialTabPage.ResumeLayout(false);
            ((ISupportInitialize) this.faixaSalarialGrid).EndInit();
            base.ResumeLayout(false);
        }
    }
}
