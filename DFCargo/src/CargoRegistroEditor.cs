/*
 * Backs the editing grid for Cargo records by keeping an in-memory ArrayList of the company's
 * cargos and reacting to the base editor's save and delete events. When the company is
 * initialized, the list is reloaded from CargoBiz in classification order. The save handler
 * persists each edited cargo, plus the activity history carried in the event tag, and refills the
 * event's records with the saved objects. The saved and deleted handlers then patch the cached
 * list and write log entries.
 */
using System;
using System.Collections;
using System.Drawing.Design;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace DFCargo
{
	[RegistroType(typeof(ELDETEC.Radar.Objetos.Cargo))]
	internal sealed class CargoRegistroEditor : RadarRegistroEditor
	{
        private CargoBiz cargoBiz;

        /// <summary>
        /// Created on first use with the company current at that moment; OnInicializouEmpresa
        /// rebinds it afterwards.
        /// </summary>
        internal CargoBiz CargoBiz
        {
            get { return cargoBiz ?? (cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual)); }
        }

        private CBOBiz cboBiz;
        internal CBOBiz CBOBiz
        {
            get { return cboBiz ?? (cboBiz = new CBOBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Every access in this class goes through ArrayList.Synchronized wrappers, and these all
        /// lock the SyncRoot of this one list.
        /// </summary>
        private ArrayList list = new ArrayList(); // lista de cargos.

		public CargoRegistroEditor()
		{
			// Handlers are attached only at run time, so no company or record events are handled
			// inside the designer.
			if (!DesignMode)
			{
				RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
				ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
				RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
			}

		}

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A new delegate built from the same target and method compares equal, so this
                // removes the constructor's handler; removing one never added does nothing.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
                GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
            }
            base.Dispose(disposing);
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
            // Only biz objects that already exist need rebinding; null ones are built from
            // RadarInstance.EmpresaAtual on first access.
            if (cargoBiz != null)
                cargoBiz.Empresa = e.Empresa;
            if (cboBiz != null)
                cboBiz.Empresa = e.Empresa;

			ArrayList listaSincronizada = ArrayList.Synchronized(list);
			listaSincronizada.Clear();

			// preenche a lista
			Cargo[] cargos = CargoBiz.Busca();

			ClassificacaoHelper.OrdenaClassificacao(cargos);

			listaSincronizada.AddRange(cargos);
		}

		public override object DataSource
		{
			get
			{
				// Returns a wrapper, not a copy, so changes made through it land in the cached
				// list.
				return ArrayList.Synchronized(list);
			}
		}

		public void SetDataSource(ArrayList lista)
		{
			ArrayList listaSincronizada = ArrayList.Synchronized(list);
			listaSincronizada.Clear();
			listaSincronizada.AddRange(lista.ToArray());
		}

		/// <summary>
		/// Pairs each saved object with iniciais[i], so this relies on GetEditados and GetIniciais
		/// being aligned by index.
		/// </summary>
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection grCollection = new RegistroCollection();
			TagGravacao tag = e.Tag as TagGravacao;

			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			int numRegs = editados.Length;

			for (int i = 0; i < numRegs; i++)
			{
				Cargo gr = (Cargo)editados[i];

				// When the reduced code is in use, the cargo's own code is cleared before saving.
				FormasAcesso formasAcesso = CargoBiz.LeFormasAcesso();
				if (formasAcesso.UtilizaCodigoReduzido)
				{
					gr.CodigoProprio = string.Empty;
				}

				// grava o registro.
				CargoBiz.Grava(ref gr);

				if (gr.Tipo == TipoCargo.Cargo && tag != null)
				{
					// The tag's history goes to the cargo it already names or, when its IdCargo is
					// 0, to the first Cargo-type record saved. If new cargos 10 and 11 are saved,
					// only cargo 10 gets the history.
					if (tag.HistoricoAtividadesCargo.IdCargo == gr.Id || tag.HistoricoAtividadesCargo.IdCargo == 0)
					{
						HistoricoAtividadesCargo historicoAtividades = tag.HistoricoAtividadesCargo;
						historicoAtividades.IdCargo = (int)gr.Id;
						CargoBiz.GravaHistoricoAtividadesCargo(ref historicoAtividades);
					}
				}

				grCollection.Add(new Registro(iniciais[i], gr));
			}

			// The records now hold the objects returned by Grava, including any Id it assigned,
			// instead of the edited ones.
			e.Registros.Clear();
			e.Registros.AddRange(grCollection);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				CargoBiz.Exclui((Cargo)registro.Inicial);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList list = ArrayList.Synchronized(this.list);

            foreach (Registro registro in e.Registros)
            {
                Cargo gruposEmpregadosInicial = (Cargo)registro.Inicial;
                // IndexOf uses Cargo's Equals, and a record missing from the cache is skipped.
                int index = list.IndexOf(gruposEmpregadosInicial);

                if (index != -1)
                {
                    list.RemoveAt(index);
                }
            }
        }

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList list = ArrayList.Synchronized(this.list);

            foreach (Registro registro in e.Registros)
            {
                Cargo gruposEmpregadosInicial = (Cargo)registro.Inicial;
                Cargo gruposEmpregadosEditado = (Cargo)registro.Editado;

                // An initial Id of 0 marks a new cargo: it is appended and an inclusion log is
                // written with the Id and any activity-description note.
                if (gruposEmpregadosInicial.Id == 0)
                {
                    list.Add(registro.Editado);
                    var mensagem = string.Format("{0}{1}", LogDFBiz.CriaMensagem(gruposEmpregadosEditado, string.Format("({0}) ", gruposEmpregadosEditado.Id)),
                        VerificaDescricaoAtividades(gruposEmpregadosInicial, gruposEmpregadosEditado));
                    base.LogInclusao(((Object)registro.Editado).GetHashCode(), RadarLog.TipoProcessoLog.Cargo, mensagem);
                }
                else
                {
                    // If the initial object is no longer cached, nothing is replaced or logged.
                    int index = list.IndexOf(registro.Inicial);
                    if (index != -1)
                    {
                        list[index] = registro.Editado;

                        var mensagemDePara = LogDFBiz.CriaMensagemDePara(gruposEmpregadosInicial, gruposEmpregadosEditado, string.Format("({0}) ", gruposEmpregadosInicial.Id));
                        if (mensagemDePara.RegistroFoiAlterado())
                        {
                            AlteracaoDePara(gruposEmpregadosInicial, mensagemDePara.De, gruposEmpregadosEditado,
                                string.Format("{0}{1}", mensagemDePara.Para, VerificaDescricaoAtividades(gruposEmpregadosInicial, gruposEmpregadosEditado)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Treats null and empty alike. For example, null to "" gives string.Empty, "a" to "" gives
        /// the deleted note, and "a" to "b" gives the altered note.
        /// </summary>
        private string VerificaDescricaoAtividades(Cargo cargoInicial, Cargo cargoEditado)
        {
            var descInicial = cargoInicial.DescricaoAtividades;
            var descEditado = cargoEditado.DescricaoAtividades;

            if (string.IsNullOrEmpty(descEditado) && !string.IsNullOrEmpty(descInicial))
                return "A descrição das atividades do Cargo foi excluída.";
            if ((string.IsNullOrEmpty(descInicial) && !string.IsNullOrEmpty(descEditado)) || (!string.IsNullOrEmpty(descInicial) && descEditado != descInicial))
                return "A descrição das atividades do Cargo foi alterada.";
            return string.Empty;
        }

        private void AlteracaoDePara(Cargo cargoInicial, string textoDe, Cargo cargoEditado, string textoPara)
        {
            base.AlteracaoDe(cargoInicial.GetHashCode(), RadarLog.TipoProcessoLog.Cargo, textoDe);
            base.AlteracaoPara(cargoEditado.GetHashCode(), RadarLog.TipoProcessoLog.Cargo, textoPara);
        }

        public class TagGravacao
        {
            public HistoricoAtividadesCargo HistoricoAtividadesCargo { get; set; }
        }
	}
}
