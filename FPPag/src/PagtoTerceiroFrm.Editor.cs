/*
 * Backs the grid of third-party payment records with an in-memory ArrayList that MostraPagamentos
 * fills by emission-date range for the company's active branches. Writes and deletes go through
 * PagtoTerceiroBiz inside the editor's save and delete events, and the grid list is then patched
 * in place. Business objects are created lazily against the current company. When a company is
 * initialised, the ones already created are rebound and the per-id lookup caches are cleared.
 * Month-scoped queries help the form compute IRRF and INSS figures and check that a new payment or
 * emission date is not earlier than ones already recorded that month.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using WK.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Terceiro = ELDETEC.Radar.Objetos.Terceiro;

namespace FPPag
{
    /// <summary>
    /// Record editor whose DataSource exposes the shared list; the constructor wires the save and
    /// delete events that keep storage and list in step.
    /// </summary>
    internal sealed class PagtoTerceiroRegistroEditor: RadarRegistroEditor
    {
        #region Biz Proxy

        /// <summary>
        /// Each business object stays null until its property is first read, so
        /// OnInicializouEmpresa only rebinds the ones that exist.
        /// </summary>
        private PagtoTerceiroBiz pagtoTerceiroBiz;
        private FilialFolhaBiz filialBiz;
        private TerceiroBiz terceiroBiz;
        private DocumentoBiz documentoBiz;
        private DepartamentoBiz departamentoBiz;
        private IRRFBiz irrfBiz;
        private INSSBiz inssBiz;
        private MultiplosVinculosBiz multiplosVinculosBiz;
        private CategoriaBiz categoriaBiz;

        /// <summary>
        /// Caches are created on first lookup and cleared on company change; only successful reads
        /// are stored, so an id that reads as null is queried again on every call.
        /// </summary>
        private Dictionary<ushort, FilialFolha> cacheFiliais;
        private Dictionary<ushort, TerceiroBase> cacheTerceiros;
        private Dictionary<ushort, Documento> cacheDocumentos;
        private Dictionary<ushort, Departamento> cacheDepartamento;

        /// <summary>
        /// Read once on first access and not reset when the company changes.
        /// </summary>
        private PropriedadesGoverno propGoverno;

        internal PropriedadesGoverno PropGoverno
        {
            get { return propGoverno ?? (propGoverno = PropriedadesGoverno.Le()); }
        }

        internal PagtoTerceiroBiz PagtoTerceiroBiz
        {
            // Bound to the company current at first access; later company switches reach this
            // instance through OnInicializouEmpresa.
            get { return pagtoTerceiroBiz ?? (pagtoTerceiroBiz = new PagtoTerceiroBiz(RadarInstance.EmpresaAtual)); }
        }

        internal FilialFolhaBiz FilialBiz
        {
            get { return filialBiz ?? (filialBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual)); }
        }

        internal TerceiroBiz TerceiroBiz
        {
            get { return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual)); }
        }

        internal DocumentoBiz DocumentoBiz
        {
            get { return documentoBiz ?? (documentoBiz = new DocumentoBiz(RadarInstance.EmpresaAtual)); }
        }

        internal DepartamentoBiz DepartamentoBiz
        {
            get { return departamentoBiz ?? (departamentoBiz = new DepartamentoBiz(RadarInstance.EmpresaAtual)); }
        }

        internal IRRFBiz IRRFBiz
        {
            get { return irrfBiz ?? (irrfBiz = new IRRFBiz(RadarInstance.EmpresaAtual)); }
        }

        internal INSSBiz INSSBiz
        {
            get { return inssBiz ?? (inssBiz = new INSSBiz(RadarInstance.EmpresaAtual)); }
        }

        internal MultiplosVinculosBiz MultiplosVinculosBiz
        {
            get { return multiplosVinculosBiz ?? (multiplosVinculosBiz = new MultiplosVinculosBiz(RadarInstance.EmpresaAtual)); }
        }

        internal CategoriaBiz CategoriaBiz
        {
            get { return categoriaBiz ?? (categoriaBiz = new CategoriaBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Refills the field list, not the parameter, so the grid keeps the same list instance; a
        /// null lista throws at ToArray.
        /// </summary>
        public void SetDataSource(ArrayList lista)
        {
            // Caso use ArrayList e tenha chance de fazer sincronizacao
            ArrayList bindingList = ArrayList.Synchronized(list);
            bindingList.Clear();
            bindingList.AddRange(lista.ToArray());
        }

        /// <summary>
        /// A filial is stored under its own Id and then looked up by the requested id, so the
        /// result is null when the read fails.
        /// </summary>
        public FilialFolha LeFilial(ushort id)
        {
            if (cacheFiliais == null)
            {
                cacheFiliais = new Dictionary<ushort, FilialFolha>();
            }
            if (!cacheFiliais.ContainsKey(id))
            {
                FilialFolha filial = this.FilialBiz.Le(id);
                if (filial != null)
                {
                    cacheFiliais.Add(filial.Id, filial);
                }
            }
            return !cacheFiliais.ContainsKey(id) ? null : cacheFiliais[id];
        }

        public TerceiroBase LeTerceiro(ushort id)
        {
            return LeTerceiro(id, false);
        }

        /// <summary>
        /// With forcaLeitura the read bypasses the cache entirely, neither using nor updating it,
        /// so the caller gets current data.
        /// </summary>
        public TerceiroBase LeTerceiro(ushort id, bool forcaLeitura)
        {
            if (forcaLeitura)
            {
                return this.TerceiroBiz.Le(id);
            }
            if (cacheTerceiros == null)
            {
                cacheTerceiros = new Dictionary<ushort, TerceiroBase>();
            }
            if (!cacheTerceiros.ContainsKey(id))
            {
                TerceiroBase terceiro = this.TerceiroBiz.Le(id);
                if (terceiro != null)
                {

                    // Id is cast to ushort to match the dictionary key type.
                    cacheTerceiros.Add((ushort)terceiro.Id, terceiro);
                }
            }
            return !cacheTerceiros.ContainsKey(id) ? null : cacheTerceiros[id];
        }

        public Documento LeDocumento(ushort id)
        {
            if (cacheDocumentos == null)
            {
                cacheDocumentos = new Dictionary<ushort, Documento>();
            }
            if (!cacheDocumentos.ContainsKey(id))
            {
                Documento doc = DocumentoBiz.Le(id);
                if (doc != null)
                {
                    cacheDocumentos.Add(doc.Id, doc);
                }
            }
            return !cacheDocumentos.ContainsKey(id) ? null : cacheDocumentos[id];
        }

        public Departamento LeDepartamento(ushort id)
        {
            if (cacheDepartamento == null)
            {
                cacheDepartamento = new Dictionary<ushort, Departamento>();
            }
            if (!cacheDepartamento.ContainsKey(id))
            {
                Departamento dep = DepartamentoBiz.Le(id);
                if (dep != null)
                {
                    cacheDepartamento.Add(dep.Id, dep);
                }
            }
            return !cacheDepartamento.ContainsKey(id) ? null : cacheDepartamento[id];
        }

        /// <summary>
        /// Sums ValorRemuneracao of every matching recolhimento across all listed terceiros. For
        /// ids {3, 7}, where 3 has recolhimentos of 1000 and 500 and 7 has no record, the result is
        /// 1500. An empty array returns 0.
        /// </summary>
        internal decimal GetValorRemuneracaoMultiplosVinculos(ushort[] idsTerceiro, TipoRecolhimento tipoRecolhimento, Competencia competencia)
        {
            decimal valorBase = 0;
            foreach (ushort idTerceiro in idsTerceiro)
            {
                var multVinc = MultiplosVinculosBiz.Le(idTerceiro, TipoVinculo.Terceiro);
                if (multVinc != null)
                {
                    foreach (var recolhimento in multVinc.GetRecolhimentos(tipoRecolhimento, competencia))
                    {
                        valorBase += recolhimento.ValorRemuneracao;
                    }
                }
            }
            return valorBase;
        }

        /// <summary>
        /// Same walk as GetValorRemuneracaoMultiplosVinculos, but it adds each recolhimento's Valor
        /// instead of its remuneration.
        /// </summary>
        internal decimal GetValorMultiplosVinculos(ushort[] idsTerceiro, TipoRecolhimento tipoRecolhimento, Competencia competencia)
        {
            decimal valorVinculos = 0;
            foreach (ushort idTerceiro in idsTerceiro)
            {
                var multVinc = MultiplosVinculosBiz.Le(idTerceiro, TipoVinculo.Terceiro);
                if (multVinc != null)
                {
                    foreach (var recolhimento in multVinc.GetRecolhimentos(tipoRecolhimento, competencia))
                    {
                        valorVinculos += recolhimento.Valor;
                    }
                }
            }
            return valorVinculos;
        }
        #endregion


        // Armazena a lista para posteriormente edicao em grade
        private ArrayList list = new ArrayList();
        /// <summary>
        /// Last range passed to MostraPagamentos, kept so ReloadGridPagamentos can repeat the
        /// query; MinValue until the first call.
        /// </summary>
        private DateTime ultimaDataInicial = DateTime.MinValue;
        private DateTime ultimaDataFinal = DateTime.MinValue;

        /// <summary>
        /// Subscriptions are skipped in the designer, and Dispose removes them so the RadarInstance
        /// event stops referencing a disposed editor.
        /// </summary>
        public PagtoTerceiroRegistroEditor()
        {
            if (!DesignMode)
            {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                GravaRegistros += OnGravaRegistros;
                RegistrosGravados += OnRegistrosGravados;
                ExcluiRegistros += OnExcluiRegistros;
                RegistrosExcluidos += OnRegistrosExcluidos;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebinds only business objects already created and empties the caches, since their
        /// entries were read for the previous company.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (pagtoTerceiroBiz != null)
            {
                pagtoTerceiroBiz.Empresa = e.Empresa;
            }
            if (filialBiz != null)
            {
                filialBiz.Empresa = e.Empresa;
            }
            if (terceiroBiz != null)
            {
                terceiroBiz.Empresa = e.Empresa;
            }
            if (documentoBiz != null)
            {
                documentoBiz.Empresa = e.Empresa;
            }
            if (departamentoBiz != null)
            {
                departamentoBiz.Empresa = e.Empresa;
            }
            if (irrfBiz != null)
            {
                irrfBiz.Empresa = e.Empresa;
            }
            if (inssBiz != null)
            {
                inssBiz.Empresa = e.Empresa;
            }
            if (multiplosVinculosBiz != null)
            {
                multiplosVinculosBiz.Empresa = e.Empresa;
            }

            if (categoriaBiz != null)
            {
                categoriaBiz.Empresa = e.Empresa;
            }

            if (cacheFiliais != null)
            {
                cacheFiliais.Clear();
            }

            if (cacheTerceiros != null)
            {
                cacheTerceiros.Clear();
            }

            if (cacheDocumentos != null)
            {
                cacheDocumentos.Clear();
            }

            if (cacheDepartamento != null)
            {
                cacheDepartamento.Clear();
            }
        }


        /// <summary>
        /// Each get wraps the same list, so changes made through list or any wrapper are visible to
        /// the grid.
        /// </summary>
        public override object DataSource
        {
            get { return ArrayList.Synchronized(list); }
        }


        /// <summary>
        /// Edited and initial arrays are paired by index. Each payment's month is checked against
        /// the LUT before saving, and an exception stops the loop after earlier records were
        /// already written.
        /// </summary>
        void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection regs = new RegistroCollection();
            var editados = e.Registros.GetEditados();
            var iniciais = e.Registros.GetIniciais();

            for (int i = 0; i < editados.Length; i++)
            {
                PagtoTerceiro pag = (PagtoTerceiro) editados[i];

                if (!RadarInstance.EmpresaAtual.VerificaLimiteLUT(new MesAno(pag.DataPagamento)))
                {
                    throw new WKConsistenciaException("Período do pagamento está fora do período de vigência do LUT.");
                }
                // Grava takes the payment by ref, so pag may come back as the stored instance;
                // that is what goes into the new pair.
                this.PagtoTerceiroBiz.Grava(ref pag);
                regs.Add(new Registro(iniciais[i], pag));
            }
            // Replacing the event's records lets RegistrosGravados see the saved objects rather
            // than the edited copies.
            e.Registros.Clear();
            e.Registros.AddRange(regs);
        }

        /// <summary>
        /// Deletes by the Id of each record's initial version.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            foreach (PagtoTerceiro pag in e.Registros.GetIniciais())
            {
                PagtoTerceiroBiz.Exclui(pag.Id);
            }
        }

        /// <summary>
        /// Only the first selected record's emission date is checked against BloquearAte.DataFinal.
        /// A payment issued on the last day of the blocked month is refused, while one issued the
        /// next day reaches the confirmation prompt. base.Exclui runs only when the user answers
        /// Yes.
        /// </summary>
        public override bool Exclui()
        {
            var periodoBloq = PagtoTerceiroBiz.LePeriodoMovimentacaoBloqueio();
            if( ((PagtoTerceiro)Selecionados[0].Editado).DataEmissao <= periodoBloq.BloquearAte.DataFinal )
            {
                MessageBox.Show(string.Format("Não é permitido excluir pagamentos com data de emissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                        periodoBloq.BloquearAte.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            DialogResult resp = MessageBox.Show("Tem certeza que deseja excluir este pagamento de terceiro?", "Radar Folha", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            return resp.Equals(DialogResult.Yes) && base.Exclui();
        }

        /// <summary>
        /// Removes each deleted record's initial object by IndexOf; objects no longer in the list
        /// are skipped.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            // Caso use ArrayList e tenha chance de fazer sincronizacao
            var bindingList = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros)
            {
                var rel = (PagtoTerceiro) reg.Inicial;
                int index = bindingList.IndexOf(rel);
                if (index != -1)
                {
                    bindingList.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// An initial Id of 0 marks a new record, so the saved object is appended. Otherwise it
        /// replaces the initial object at its position, keeping grid order.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            var bindingList = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros)
            {
                if (((PagtoTerceiro)reg.Inicial).Id == 0) // Incluindo
                {
                    //Incluindo na grade
                    bindingList.Add(reg.Editado);
                }
                else // Alterando
                {
                    int index = bindingList.IndexOf(reg.Inicial);
                    if (index != -1)
                    {
                        bindingList[index] = reg.Editado;
                    }
                }
            }
        }

        /// <summary>
        /// Lista de dependentes, deste contribuinte individual, que poderao ser usados como beneficiario da pensao alimenticia
        /// </summary>
        /// <param name="idCI"></param>
        /// <returns></returns>
        internal string[] GetNomesDependentesContribuinteIndividual(ushort idCI)
        {
            // Returns null when the id reads as no terceiro or as one that is not a
            // ContribuinteIndividual; otherwise it returns names in GetDependentes order.
            var ci = TerceiroBiz.Le(idCI) as ContribuinteIndividual;
            if (ci == null)
            {
                return null;
            }
            return Array.ConvertAll(ci.GetDependentes(),
                                    delegate (Dependente dependente)
                                    {
                                        return dependente.Nome;
                                    }
                );
        }

        /// <summary>
        /// Searches payment dates from the first day of the reference month up to referencia
        /// itself, including its time of day. After sorting it walks backwards, skipping
        /// idPagtoAtual so the payment being edited is not matched with itself. With ids 5, 8 and 9
        /// in sorted order and idPagtoAtual 9, it returns 8; if only the current payment exists, it
        /// returns null.
        /// </summary>
        internal PagtoTerceiro BuscaUltimoPagtoGravadoNoMesIRRF(ushort[] idsTerceiro, uint idPagtoAtual, DateTime referencia)
        {
            PagtoTerceiroFiltro filtroPgtoTerceiro = new PagtoTerceiroFiltro();
            filtroPgtoTerceiro.IdsTerceiros.AddRange(idsTerceiro);
            filtroPgtoTerceiro.DataPagtoInicial = new DateTime(referencia.Year, referencia.Month, 1);
            filtroPgtoTerceiro.DataPagtoFinal = referencia;
            PagtoTerceiro[] arrayPagtoTerceiro = PagtoTerceiroBiz.Busca(filtroPgtoTerceiro);
            if (arrayPagtoTerceiro == null || arrayPagtoTerceiro.Length == 0)
            {
                return null;
            }
            // Ordenando por data de pagamento
            Array.Sort(arrayPagtoTerceiro, new PagtoTerceiroDataPagtoComparer());

            for (int i = arrayPagtoTerceiro.Length - 1; i >= 0; i--)
            {
                if (arrayPagtoTerceiro[i].Id != idPagtoAtual)
                {
                    // Procura o inverso pois se já tiver mais que um pagto gravado nesse mês, 
                    // pegar o ultimo
                    return arrayPagtoTerceiro[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Same search as the IRRF variant, but the month window filters on emission date, while
        /// sorting still uses the payment-date comparer.
        /// </summary>
        internal PagtoTerceiro BuscaUltimoPagtoGravadoNoMesINSS(ushort[] idsTerceiro, uint idPagtoAtual, DateTime referencia)
        {
            PagtoTerceiroFiltro filtroPgtoTerceiro = new PagtoTerceiroFiltro();
            filtroPgtoTerceiro.IdsTerceiros.AddRange(idsTerceiro);
            filtroPgtoTerceiro.DataEmissaoInicial = new DateTime(referencia.Year, referencia.Month, 1);
            filtroPgtoTerceiro.DataEmissaoFinal = referencia;
            PagtoTerceiro[] arrayPagtoTerceiro = PagtoTerceiroBiz.Busca(filtroPgtoTerceiro);
            if (arrayPagtoTerceiro == null || arrayPagtoTerceiro.Length == 0)
            {
                return null;
            }
            // Ordenando por data de pagamento
            Array.Sort(arrayPagtoTerceiro, new PagtoTerceiroDataPagtoComparer());

            for (int i = arrayPagtoTerceiro.Length - 1; i >= 0; i--)
            {
                if (arrayPagtoTerceiro[i].Id != idPagtoAtual)
                {
                    // Procura o inverso pois se já tiver mais que um pagto gravado nesse mês, 
                    // pegar o ultimo
                    return arrayPagtoTerceiro[i];
                }
            }
            return null;
        }

        internal bool ExisteDeducaoDependenteNaCompetencia(ushort idTerceiro, uint idPagtoAtual, DateTime dataPagamento)
        {
            return ExisteDeducaoNaCompetencia(idTerceiro, idPagtoAtual, dataPagamento, 'D');
        }

        internal bool ExisteDeducaoPensaoAlimenticiaNaCompetencia(ushort idTerceiro, uint idPagtoAtual, DateTime dataPagamento)
        {
            return ExisteDeducaoNaCompetencia(idTerceiro, idPagtoAtual, dataPagamento, 'P');
        }

        /// <summary>
        /// Returns false for a zero id or unset date. Otherwise it searches the whole calendar
        /// month of dataPagamento and considers only PagtoTerceiroContribIndiv payments other than
        /// idPagtoAtual. 'P' tests PensaoAlimenticia &gt; 0 and 'D' tests Dependentes &gt; 0; any
        /// other char finds nothing.
        /// </summary>
        private bool ExisteDeducaoNaCompetencia(ushort idTerceiro, uint idPagtoAtual, DateTime dataPagamento, char tipoValorBuscar)
        {
            bool existeDeducao = false;

            if (idTerceiro == 0 || dataPagamento == DateTime.MinValue)
            {
                return existeDeducao;
            }

            PagtoTerceiroFiltro filtro = new PagtoTerceiroFiltro();
            MesAno mesAno = new MesAno(dataPagamento);
            filtro.IdTerceiro = idTerceiro;
            filtro.DataPagtoInicial = mesAno.DataInicial;
            filtro.DataPagtoFinal = mesAno.DataFinal;
            PagtoTerceiro[] pagamentos = PagtoTerceiroBiz.Busca(filtro);
            if (pagamentos == null || pagamentos.Length == 0)
            {
                return existeDeducao;
            }
            foreach (PagtoTerceiro pagtoAux in pagamentos)
            {
                PagtoTerceiroContribIndiv pagtoCI = pagtoAux as PagtoTerceiroContribIndiv;
                if (pagtoCI != null && idPagtoAtual != pagtoCI.Id)
                {
                    if ((tipoValorBuscar == 'P' && pagtoCI.PensaoAlimenticia > 0) ||
                        (tipoValorBuscar == 'D' && pagtoCI.Dependentes > 0))
                    {
                        existeDeducao = true;
                        break;
                    }
                }
            }
            return existeDeducao;
        }

        /// <summary>
        /// Returns true when there is nothing to compare. Otherwise the out value is the latest
        /// payment date in that month, including the payment being edited. With existing payments
        /// on days 5 and 20, a new date on day 12 yields day 20 and false.
        /// </summary>
        internal bool ValidaDataPagamento(ushort idTerceiro, DateTime dataPagamento, out DateTime dataPagtoUltimoPagto)
        {
            dataPagtoUltimoPagto = DateTime.MinValue;

            if (idTerceiro == 0 || dataPagamento == DateTime.MinValue)
            {
                return true;
            }
            PagtoTerceiroFiltro filtro = new PagtoTerceiroFiltro();
            MesAno mesAno = new MesAno(dataPagamento);
            filtro.IdTerceiro = idTerceiro;
            filtro.DataPagtoInicial = mesAno.DataInicial;
            filtro.DataPagtoFinal = mesAno.DataFinal;
            PagtoTerceiro[] pagamentos = PagtoTerceiroBiz.Busca(filtro);
            if (pagamentos == null || pagamentos.Length == 0)
            {
                return true;
            }
            Array.Sort(pagamentos, new PagtoTerceiroDataPagtoComparer());

            dataPagtoUltimoPagto = pagamentos[pagamentos.Length - 1].DataPagamento;
            return dataPagamento >= dataPagtoUltimoPagto;
        }

        /// <summary>
        /// Mirrors ValidaDataPagamento using emission dates and the emission-date comparer.
        /// </summary>
        internal bool ValidaDataEmissao(ushort idTerceiro, DateTime dataEmissao, out DateTime dataEmissaoUltimoPagto)
        {
            dataEmissaoUltimoPagto = DateTime.MinValue;

            if (idTerceiro == 0 || dataEmissao == DateTime.MinValue)
            {
                return true;
            }
            PagtoTerceiroFiltro filtro = new PagtoTerceiroFiltro();
            MesAno mesAno = new MesAno(dataEmissao);
            filtro.IdTerceiro = idTerceiro;
            filtro.DataEmissaoInicial = mesAno.DataInicial;
            filtro.DataEmissaoFinal = mesAno.DataFinal;
            PagtoTerceiro[] pagamentos = PagtoTerceiroBiz.Busca(filtro);
            if (pagamentos == null || pagamentos.Length == 0)
            {
                return true;
            }
            Array.Sort(pagamentos, new PagtoTerceiroDataEmissaoComparer());

            dataEmissaoUltimoPagto = pagamentos[pagamentos.Length - 1].DataEmissao;
            return dataEmissao >= dataEmissaoUltimoPagto;
        }

        /// <summary>
        /// Before any MostraPagamentos call both dates are MinValue, so this queries that range.
        /// </summary>
        internal void ReloadGridPagamentos()
        {
            MostraPagamentos(ultimaDataInicial, ultimaDataFinal);
        }

        /// <summary>
        /// The range is stored first so a reload repeats it. The list is cleared even when Busca
        /// returns null or nothing, leaving the grid empty.
        /// </summary>
        internal void MostraPagamentos(DateTime dataInicial, DateTime dataFinal)
        {
            ultimaDataInicial = dataInicial;
            ultimaDataFinal = dataFinal;
            PagtoTerceiroFiltro filtro = new PagtoTerceiroFiltro();
            filtro.DataEmissaoInicial = dataInicial;
            filtro.DataEmissaoFinal = dataFinal;
            filtro.IdsFiliais.AddRange(RadarInstance.EmpresaAtual.FiliaisAtivas);
            PagtoTerceiro[] arrayPagtoTerceiro = PagtoTerceiroBiz.Busca(filtro);
            // Sorts by the items' own comparison. An empty array sorts without error, and a null
            // result from Busca is not sorted.
            if (arrayPagtoTerceiro != null)
            {
                Array.Sort(arrayPagtoTerceiro);
            }

            ArrayList listaPagtoTerceiro = ArrayList.Synchronized(list);
            listaPagtoTerceiro.Clear();
            if (arrayPagtoTerceiro != null && arrayPagtoTerceiro.Length > 0)
            {
                listaPagtoTerceiro.AddRange(arrayPagtoTerceiro);
            }
        }

        /// <summary>
        /// The terceiro is read bypassing the cache, and Eventual contribuintes yield 0. Ids
        /// sharing the same inscription are gathered, and the last other payment in the month up to
        /// dataPagamento is found. Its INSS value is returned only if that payment's IRRF base was
        /// zero, so the INSS it could not deduct is carried into this one.
        /// </summary>
        internal decimal GetValorINSSAnteriorConsiderar(ushort idTerceiro, uint idPagtoContribIndiv, DateTime dataPagamento)
        {
            decimal valor = 0;
            if (idTerceiro > 0)
            {
                ContribuinteIndividual ci = LeTerceiro(idTerceiro, true) as ContribuinteIndividual;
                if (ci != null && ci.TipoContribuinteIndividual!= TipoContribuinteIndividual.Eventual)
                {
                    ushort[] idsTerceiro = TerceiroBiz.BuscaTerceirosPelaInscricao(ci);
                    PagtoTerceiroContribIndiv pagtoMensalAnterior = BuscaUltimoPagtoGravadoNoMesIRRF(idsTerceiro, idPagtoContribIndiv, dataPagamento) as PagtoTerceiroContribIndiv;
                    if (pagtoMensalAnterior != null && pagtoMensalAnterior.IRRFBase.Vlr == 0)
                    {
                        valor = pagtoMensalAnterior.INSSValor.Vlr;
                    }
                }
            }
            return valor;
        }

        /// <summary>
        /// Base = max(tributaveis + base anterior − (dependentes + pensão + INSS + INSS carried
        /// over), 0). For 5000 + 0 − (189.59 + 0 + 550 + 300) the result is 3960.41; deductions
        /// larger than income give 0.
        /// </summary>
        internal decimal GetValorIRRFBase(PagtoTerceiroContribIndiv pagtoContribIndiv)
        {
            // Procurando se tem um valor do IR Retido no Mes de algum pagto ja efetuado
            decimal valorINSSConsiderar = GetValorINSSAnteriorConsiderar(pagtoContribIndiv.IdTerceiro, pagtoContribIndiv.Id, pagtoContribIndiv.DataPagamento);
            return Math.Max(pagtoContribIndiv.RendimentosTributaveis.Vlr + pagtoContribIndiv.IRRFBaseAnterior.Vlr - (pagtoContribIndiv.Dependentes + pagtoContribIndiv.PensaoAlimenticia + pagtoContribIndiv.INSSValor.Vlr + valorINSSConsiderar), 0);
        }
    }
}
