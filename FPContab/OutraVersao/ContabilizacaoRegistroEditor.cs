/*
 * Edits Contabilizacao records, keeping an in-memory list as the data source and running
 * accounting through ContabilizacaoBiz. When a company is initialised, it points any existing biz
 * objects at that company and reloads the list for a fixed set of payroll types. MostraAno and
 * MostraMesAno build a period filter, and Busca replaces the list contents. On save,
 * OnGravaRegistros reads the GravacaoContabilizacaoTag from the event and runs the accounting. It
 * then reduces the event's records to one pair, which the after-save and after-delete handlers use
 * to swap the matching list entry. Handlers are attached only outside design mode and are detached
 * in Dispose.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Remoting;
using WK.Windows.Forms;

namespace FPContab 
{
	[RegistroType(typeof(Contabilizacao))]
	public class ContabilizacaoRegistroEditor : RadarRegistroEditor 
	{
        #region Biz
        /// <summary>
        /// Both biz fields start null and are created on first use by the properties below, so
        /// OnInicializouEmpresa updates them only if they already exist.
        /// </summary>
        ContabilizacaoBiz contabilizacaoBiz;
        CalculoBiz calculoBiz;
        internal ContabilizacaoBiz ContabilizacaoBiz
        {
            // Built from RadarInstance.EmpresaAtual as it is at first access; later company
            // changes reach it only through OnInicializouEmpresa.
            get { return this.contabilizacaoBiz ?? (this.contabilizacaoBiz = new ContabilizacaoBiz(RadarInstance.EmpresaAtual)); }
        }

        internal CalculoBiz CalculoBiz
        {
            get { return this.calculoBiz ?? (this.calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
        }
        #endregion Biz

        /// <summary>
        /// Backing store for DataSource. Updates go through Synchronized wrappers over this same
        /// list, so anyone holding DataSource sees its contents change in place.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

		public ContabilizacaoRegistroEditor() : base() 
		{
            // Suprime este evento quando no modo Design.
            if (!this.DesignMode)
            {
                // registra a empresa inicializada.
                RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);

                // Evento chamado sempre que houver gravação de objetos de negócio (inclusão, alteração ou exclusão)
                base.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);

                // Evento chamado sempre que houver a gravação de objetos de negócio bem sucedida
                base.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);

                // Evento chamado sempre que houver a exclusão de objetos de negócio bem sucedida
                base.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
            }
		}

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Existing biz instances get the new company rather than being recreated.
            if (this.contabilizacaoBiz != null)
            {
                this.contabilizacaoBiz.Empresa = e.Empresa;
            }

            if (this.calculoBiz != null)
            {
                this.calculoBiz.Empresa = e.Empresa;
            }

            ContabilizacaoFiltro filtro = new ContabilizacaoFiltro();
            filtro.AdicionaTipoFolha(
                TipoFolha.Mensal,
                TipoFolha.Adiantamento,
                TipoFolha.Ferias,
                TipoFolha.ComplementarMensal,
                TipoFolha.Ajuda,
                TipoFolha.Avulsa,
                TipoFolha.Rescisao,
                TipoFolha.Abono,
                TipoFolha.RelatorioAnual,
                TipoFolha.Aviso,
                TipoFolha.Pro_Labore,
                TipoFolha.Decimo_Terceiro_Salario,
                TipoFolha.Revisao);

            // If the biz is still null, the property creates it here with the current company.
            Contabilizacao[] contabilizacoes = this.ContabilizacaoBiz.Busca(filtro);

            // Sorted with Contabilizacao's own comparison before loading, unlike Busca, which
            // loads results in the order they are returned.
            Array.Sort(contabilizacoes);
            // The wrapper shares storage with list, so Clear and AddRange change what DataSource
            // exposes.
            System.Collections.ArrayList listTemp = System.Collections.ArrayList.Synchronized(this.list);
            listTemp.Clear();
            listTemp.AddRange(contabilizacoes);
        }

        /// <summary>
        /// Copies the elements, so later changes to arrayList do not affect the editor; a null
        /// argument throws after Clear has already emptied the list.
        /// </summary>
        public void SetDataSource(System.Collections.ArrayList arrayList)
        {
            this.list.Clear();
            this.list.AddRange(arrayList);
        }

        public override object DataSource
        {
            get
            {
                // Each call returns a new wrapper, but every wrapper reads the same list.
                return System.Collections.ArrayList.Synchronized(this.list);
            }
        }

		private void OnGravaRegistros(object sender, RegistroEventArgs e) 
		{
            RegistroCollection registrosEditados = new RegistroCollection();
            // The tag must be a GravacaoContabilizacaoTag carrying the Contabilizacao to process;
            // any other type fails the cast.
            GravacaoContabilizacaoTag tag = (GravacaoContabilizacaoTag)e.Tag;
            
            // Only the first initial object is used below, so an empty array fails when the
            // Registro is built.
            object[] arr = e.Registros.GetIniciais();
            Contabilizacao contabilizacao = tag.Contabilizacao;
            // The listener forwards events raised during FazContabilizacao to the caller's handler
            // stored in the tag.
            RemoteEventListener listener = new RemoteEventListener();
            listener.RemoteEvent += tag.RemoteEventHandler;
            ParametrosContabilizacaoFolha parametros = new ParametrosContabilizacaoFolha(contabilizacao, listener.GetLocalRemoteEventHandler(), tag.EfetuarIntegracao);
            ResultadoContabilizacao resultado = this.ContabilizacaoBiz.FazContabilizacao(parametros);
            // On error the exception is rethrown, so tag.Resultado stays unset and e.Registros
            // keeps its original records.
            if (resultado.OcorreuErro) 
			{
                throw resultado.ContabilizacaoException;
            }

            // Stored on the tag so the code that created it can read the outcome after the save.
            tag.Resultado = resultado;

            registrosEditados.Add(new Registro(arr[0], contabilizacao));

            RadarInstance.GeAutoBaixar(1021u);

			// Whatever the event carried is replaced by the single pair (first initial, tag's
			// Contabilizacao), which is what OnRegistrosGravados then receives.
			e.Registros.Clear();
            e.Registros.AddRange(registrosEditados);
		}

        public override bool Exclui() 
		{
            if (!base.Exclui())
            {
                return false;
            }
            // Once the base delete succeeds, the result follows only the first selected record:
            // true when it is not Individualizada, false when it is.
            return !((Contabilizacao)this.Selecionados[0].Editado).Individualizada; // caso o retorno seja true, exclui a linha da tabela     
		}

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            System.Collections.ArrayList listTemp = System.Collections.ArrayList.Synchronized(this.list);
            foreach (Registro registro in e.Registros)
            {
                Contabilizacao inicial = (Contabilizacao)registro.Inicial;
                Contabilizacao editado = (Contabilizacao)registro.Editado;

                // Individualised records stay in the list, so their situation is refreshed before
                // they replace the initial entry.
                if(editado.Individualizada) 
				{
                    editado.AtualizarSituacao();
                }
                // Lookup uses Contabilizacao equality; when the initial object is not found, the
                // list is left unchanged.
                int index = listTemp.IndexOf(inicial);
                if (index != -1)
                {
                    listTemp[index] = registro.Editado;
                }
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            System.Collections.ArrayList listTemp = System.Collections.ArrayList.Synchronized(this.list);
            foreach (Registro registro in e.Registros)
            {
                // Records whose initial Id is 0 are skipped, so a save never adds new entries to
                // the list here.
                if(((Contabilizacao)registro.Inicial).Id == 0)
                {
                    continue;
                }

                int index = listTemp.IndexOf(registro.Inicial);
                if (index != -1)
                {
                    listTemp[index] = registro.Editado;
                }
            }
        }

		/// <summary>
		/// Removal with new delegates works because delegates match on target and method; detaching
		/// the static RadarInstance event keeps it from holding this editor.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
			// Release the designers resources
			if( disposing ) 
			{
                // deregistra o evento
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);

                // Deregistra o evento
                base.GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);

                // Deregistra o evento
                base.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);

                // Deregistra o evento
                base.RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
			}
			base.Dispose (disposing);
		}

        public void MostraAno(ushort ano)
        {
            PeriodoMovimentacaoBloqueio pmb = this.ContabilizacaoBiz.LePeriodoMovimentacaoBloqueio();
            
            ContabilizacaoFiltro filtro = new ContabilizacaoFiltro();
            filtro.MesAnoInicial = new MesAno(1, ano);
            filtro.MesAnoFinal = new MesAno(12, ano);

            // For year Y with InicioVisualizacao at month 3 of Y, the range starts at month 3; if
            // it falls in an earlier year, the range starts at month 1.
            if (pmb.InicioVisualizacao.Ano == ano && pmb.InicioVisualizacao > filtro.MesAnoInicial)
                filtro.MesAnoInicial = pmb.InicioVisualizacao;

            // Likewise, a TerminoVisualizacao at month 9 of Y ends the range at month 9 instead of
            // 12.
            if (pmb.TerminoVisualizacao.Ano == ano && pmb.TerminoVisualizacao < filtro.MesAnoFinal)
                filtro.MesAnoFinal = pmb.TerminoVisualizacao;

            this.Busca(filtro);
        }

        public void MostraMesAno(MesAno mesAno)
        {
            ContabilizacaoFiltro filtro = new ContabilizacaoFiltro();
            filtro.MesAnoInicial = mesAno;
            filtro.MesAnoFinal = mesAno;
            this.Busca(filtro);
        }

        public void Busca(ContabilizacaoFiltro filtro)
        {
            // Adds the same payroll types as OnInicializouEmpresa to the caller's filter object,
            // which is changed in place.
            filtro.AdicionaTipoFolha(
                TipoFolha.Mensal,
                TipoFolha.Adiantamento,
                TipoFolha.Ferias,
                TipoFolha.ComplementarMensal,
                TipoFolha.Ajuda,
                TipoFolha.Avulsa,
                TipoFolha.Rescisao,
                TipoFolha.Abono,
                TipoFolha.RelatorioAnual,
                TipoFolha.Aviso,
                TipoFolha.Pro_Labore,
                TipoFolha.Decimo_Terceiro_Salario,
                TipoFolha.Revisao);

            System.Collections.ArrayList arrayList = System.Collections.ArrayList.Synchronized(this.list);
            // The list is cleared before the query runs, so if Busca throws, the list is left
            // empty.
            arrayList.Clear();
            arrayList.AddRange(this.ContabilizacaoBiz.Busca(filtro));
        }
	}
}
