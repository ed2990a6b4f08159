/*
 * A registro editor for collective vale-transporte launches that covers saving, deleting and the
 * cached list shown as DataSource. On save, any employee admitted after a voucher's start date is
 * dropped from the launch and recorded as an occurrence. The launch is then saved through the
 * business object, and GerouOcorrencias is raised with all occurrences. The RegistrosGravados and
 * RegistrosExcluidos handlers then patch the cached list. Deletion is refused when a voucher
 * starts inside the blocking period; otherwise the user is asked to confirm. The three business
 * objects are created lazily for the current company.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPLancVT {
	[RegistroType(typeof(LancamentoValeTransporteColetivo))]
	internal sealed class LancamentoValeTransporteColetivoRegistroEditor : RadarRegistroEditor {

        /// <summary>
        /// Evento disparado quando ocorre a geração de ocorrências.
        /// </summary>
		public event OcorrenciasEventHandler GerouOcorrencias;

		#region Bizzes

		private LancamentoValeTransporteBiz lancamentoVTBiz;
		internal LancamentoValeTransporteBiz LancamentoValeTransporteBiz {
			get {
				if (lancamentoVTBiz == null)
					lancamentoVTBiz = new LancamentoValeTransporteBiz(RadarInstance.EmpresaAtual);

				return lancamentoVTBiz;
			}
		}


		private LinhaTransporteBiz linhaTransporteBiz;
		internal LinhaTransporteBiz LinhaTransporteBiz {
			get {
				if (linhaTransporteBiz == null)
					linhaTransporteBiz = new LinhaTransporteBiz(RadarInstance.EmpresaAtual);

				return linhaTransporteBiz;
			}
		}


		private FuncionarioBiz funcionarioFolhaBiz;
		internal FuncionarioBiz FuncionarioBiz {
			get {
				if (funcionarioFolhaBiz == null)
					funcionarioFolhaBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);

				return funcionarioFolhaBiz;
			}
		}

		#endregion

		/// <summary>
		/// Every access goes through a synchronized wrapper, and callers replace its contents,
		/// never the list itself, so earlier DataSource wrappers still show current data.
		/// </summary>
		private ArrayList list = new ArrayList();

		public LancamentoValeTransporteColetivoRegistroEditor() {
			// Handlers are attached only at runtime, not in the designer; Dispose detaches the
			// same five.
			if(!DesignMode) {
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
				GravaRegistros += OnGravaRegistros;
				RegistrosGravados += OnRegistrosGravados;
				ExcluiRegistros += OnExcluiRegistros;
				RegistrosExcluidos += OnRegistrosExcluidos;
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing) {
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				GravaRegistros -= OnGravaRegistros;
				RegistrosGravados -= OnRegistrosGravados;
				ExcluiRegistros -= OnExcluiRegistros;
				RegistrosExcluidos -= OnRegistrosExcluidos;
			}

			base.Dispose(disposing);
		}


        /// <summary>
        /// Evento para gerar ocorrências.
        /// </summary>
        private void OnGerouOcorrencias(OcorrenciasEventArgs e)
		{
			if (GerouOcorrencias != null)
                GerouOcorrencias(e);
		}

		/// <summary>
		/// Only business objects already created are rebound; ones not yet created read
		/// RadarInstance.EmpresaAtual on first use.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
			if(lancamentoVTBiz != null)
				lancamentoVTBiz.Empresa = e.Empresa;

			if(linhaTransporteBiz != null)
				linhaTransporteBiz.Empresa = e.Empresa;

			if(funcionarioFolhaBiz != null)
				funcionarioFolhaBiz.Empresa = e.Empresa;

		}

		internal void AtualizaDataSource() {
			// Synchronized wraps the same backing list, so clearing and refilling through it
			// changes what DataSource shows.
			ArrayList list = ArrayList.Synchronized(this.list);
			list.Clear();
			list.AddRange(LancamentoValeTransporteBiz.BuscaColetivo());
		}

		public override object DataSource	{
			get { return ArrayList.Synchronized(list); }
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e) {
			RegistroCollection registrosEditados = new RegistroCollection();

			// The edited and initial arrays are read at the same index x, which pairs each saved
			// launch with its original record.
			object[] registrosAlterados = e.Registros.GetEditados();
			object[] registrosIniciais = e.Registros.GetIniciais();

			for (int x = 0; x < registrosAlterados.Length; x++)
			{
				LancamentoValeTransporteColetivo lvtColetivo = (LancamentoValeTransporteColetivo)registrosAlterados[x];

                OcorrenciaCollection oc = new OcorrenciaCollection();

                FuncionarioFolhaFiltro filtroFunc = new FuncionarioFolhaFiltro();

                // Loads only the employees listed in this launch, so the admission check below
                // covers exactly them.
                filtroFunc.AdicionaIdFuncionario(lvtColetivo.GetFuncionarios());

                ArrayList listFuncs = new ArrayList();

                listFuncs.AddRange(this.FuncionarioBiz.BuscaSimplificado(filtroFunc));

                foreach (ValeTransporte vt in lvtColetivo.GetValesTransporte())
                {
                    foreach (FuncionarioSimplificado func in listFuncs)
                    {
                        // For example, a voucher starting on day 1 of a month and an employee
                        // admitted on day 10 produce an occurrence, and the employee is removed
                        // before saving. With several vouchers, the same employee can be reported
                        // once per voucher. listFuncs is a separate list, so removing an employee
                        // from the launch does not change this loop.
                        if (vt.InicioVigencia < func.DataAdmissao)
                        {
                            oc.Add(new OcorrenciaFuncionarioSimplificadoException(func, string.Format("Data de admissão do {0} posterior à data início de vigência", Funcionario.DescricaoTela)));
                            lvtColetivo.RemoveFuncionario(func.Id);
                        }
                    }
                }

                OcorrenciaCollection oc2;

                // Because of ref, GravaColetivo may hand back another instance, and that instance
                // goes into the Registro. Its occurrences come first, with the admission ones
                // appended after them.
                this.LancamentoValeTransporteBiz.GravaColetivo(ref lvtColetivo, out oc2);

                oc2.AddRange(oc);

                OnGerouOcorrencias(new OcorrenciasEventArgs(oc2));

				registrosEditados.Add(new Registro(registrosIniciais[x], lvtColetivo));
			}

			// Replacing the event's records with the rebuilt pairs lets RegistrosGravados see the
			// saved instances as Editado.
			e.Registros.Clear();
			e.Registros.AddRange(registrosEditados);
		}


		private void OnExcluiRegistros(object sender, RegistroEventArgs e) {
			foreach(LancamentoValeTransporteColetivo lvt in e.Registros.GetEditados()) {
				// Individual launches for this launch's Id and employees are deleted before the
				// collective one.
				LancamentoValeTransporteBiz.ExcluiLancamentosIndividuais(lvt.Id, lvt.GetFuncionarios());
				LancamentoValeTransporteBiz.ExcluiColetivo(lvt.Id, false);
			}
		}

        public override bool Exclui()
        {
            PeriodoMovimentacaoBloqueio bloqPeriodo = this.LancamentoValeTransporteBiz.LePeriodoMovimentacaoBloqueio();

            // Blocked launches are rejected before the confirmation prompt, so the user is not
            // asked about a deletion that will be refused.
            if (this.TemLancamentoDentroBloqueio(bloqPeriodo))
            {
                MessageBox.Show(string.Format("Não é permitido excluir lançamentos com data de início igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                    bloqPeriodo.BloquearAte.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }
            
            DialogResult dResult = MessageBox.Show("Tem certeza que deseja excluir este lançamento de vale-transporte?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            // Only a Yes answer reaches base.Exclui; any other answer returns false.
            return (dResult.Equals(DialogResult.Yes)) ? base.Exclui() : false;
        }

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e) {
			ArrayList list = ArrayList.Synchronized(this.list);

			foreach(Registro registro in e.Registros) {
				// Matched by the record's initial instance; records not found in the cached list
				// are ignored.
				int indice = list.IndexOf(registro.Inicial);
				if(indice != -1)
					list.RemoveAt(indice);
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
			ArrayList list = ArrayList.Synchronized(this.list);

			foreach(Registro registro in e.Registros) {
				// An Id of 0 on the initial instance marks a new launch, which is appended.
				// Otherwise the cached entry equal to the initial instance is swapped for the
				// edited one, and nothing changes if it is absent.
				if(((LancamentoValeTransporteColetivo)registro.Inicial).Id == 0) {
					list.Add(registro.Editado);
				} else {
					int indice = list.IndexOf(registro.Inicial);
					if(indice != -1)
						list[indice] = registro.Editado;
				}
			}
		}

        /// <summary>
        /// Verifica se existe algum lançamento dentro do período de bloqueio de lançamentos.
        /// A data início do lançamento deve ser maior que a data final de bloqueio de lançamentos.
        /// </summary>
        /// <param name="periodos">Objeto com as informações de bloqueio da nova estrutura</param>
        public bool TemLancamentoDentroBloqueio(PeriodoMovimentacaoBloqueio periodos)
        {
            // Only the first selected record is checked. A voucher starting exactly on
            // BloquearAte.DataFinal already counts as blocked, because the comparison is <=.
            LancamentoValeTransporteColetivo lanc = this.Selecionados[0].Editado as LancamentoValeTransporteColetivo;

            foreach (ValeTransporte item in lanc.GetValesTransporte())
            {
                if (item.InicioVigencia <= periodos.BloquearAte.DataFinal)
                {
                    return true;
                }
            }

            return false;
        }

		#region IRegistroEditor Members

		public override void SetDataSourceFiltrado(ArrayList lista) {
			// Refills the same backing list with the filtered items, so existing DataSource
			// wrappers reflect the filter.
			ArrayList list = ArrayList.Synchronized(this.list);
			list.Clear();
			list.AddRange(lista.ToArray());
		}

		#endregion
	}
}
