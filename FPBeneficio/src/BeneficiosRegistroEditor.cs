/*
 * A Windows Forms record editor for benefits. It keeps benefit objects in a list that is read and
 * written through a synchronized wrapper and serves as the grid's data source. Before a save or
 * delete, the event handlers persist each record through BeneficioBiz and write an audit log
 * entry. They then replace the event's records with the saved or deleted pairs, so the after-save
 * and after-delete handlers can patch the list in place. The business objects are created on first
 * use and are rebound to a new company whenever one is initialized.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;

namespace FPBeneficio
{
	public class BeneficiosRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// Created on first access of BeneficioBiz; it stays null until then, which is why
		/// OnInicializouEmpresa and Dispose check for null.
		/// </summary>
		private BeneficioBiz beneficioBiz = null;
		private BeneficioFuncionarioBiz beneficioFuncionarioBiz = null;
		/// <summary>
		/// Backing store for the grid. Every read and write here goes through
		/// CollectionHelper.GetSynchronizedList rather than touching it directly.
		/// </summary>
		private ArrayList list = new ArrayList();

		public BeneficiosRegistroEditor()
		{
			RegistroType = typeof(Beneficio);
			// Each subscription here is undone in Dispose.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
			RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
			
			// With no company open, the list starts empty.
			if (RadarInstance.TemEmpresaAberta)
				BuscaBeneficios();
		}

		internal BeneficioBiz BeneficioBiz
		{
			get
			{
				// Bound to the company that is current at first access; OnInicializouEmpresa keeps
				// it in step afterwards.
				return beneficioBiz ?? (beneficioBiz = new BeneficioBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal BeneficioFuncionarioBiz BeneficioFuncionarioBiz
		{
			get
			{
				return beneficioFuncionarioBiz ??
					   (beneficioFuncionarioBiz = new BeneficioFuncionarioBiz(RadarInstance.EmpresaAtual));
			}
		}

		private void BuscaBeneficios()
		{
			// Clears before adding, so a reload replaces the contents instead of appending to
			// them.
			var lista = CollectionHelper.GetSynchronizedList(list);
			lista.Clear();
			lista.AddRange(BeneficioBiz.Busca());
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Only instances that already exist are rebound; a null field will pick up
			// RadarInstance.EmpresaAtual when it is first accessed.
			if (beneficioBiz != null)
				beneficioBiz.Empresa = e.Empresa;
			if (beneficioFuncionarioBiz != null)
				beneficioFuncionarioBiz.Empresa = e.Empresa;
		}

		public override void SetDataSourceFiltrado(ArrayList lista)
		{
			// Copies the filtered items into the same backing list, so the object behind
			// DataSource keeps its identity.
			var listaOriginal = CollectionHelper.GetSynchronizedList(list);

			listaOriginal.Clear();
			listaOriginal.AddRange(lista.ToArray());
		}

		public override object DataSource
		{
			get
			{
				return CollectionHelper.GetSynchronizedList(list);
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registrosGravados = new RegistroCollection();

			// The edited and initial arrays are matched by index, so item i in one belongs with
			// item i in the other.
			object[] registrosEditados = e.Registros.GetEditados();
			object[] registrosIniciais = e.Registros.GetIniciais();

			var ocorrencias = new OcorrenciaCollection();
			for (int i=0; i < registrosEditados.Length; ++i)
			{
				var beneficio = (Beneficio) registrosEditados[i];
				var inicial = (Beneficio)registrosIniciais[i];

				// Grava takes the benefit by ref and may hand back a different instance; that
				// returned object is the one logged and returned to the caller.
				BeneficioBiz.Grava(ref beneficio);
				GeraLog(beneficio, inicial);

				registrosGravados.Add(new Registro(registrosIniciais[i], beneficio));
			}

			MostraOcorrencias(ocorrencias);

			// Swaps the event's records for (initial, saved) pairs so OnRegistrosGravados works
			// with the persisted objects.
			e.Registros.Clear();
			e.Registros.AddRange(registrosGravados);
		}

		private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
		{
			var gridTemplate = new WKGridColumnCollection(
				new WKGridColumn("Descrição", 180, "Message"),
				new WKGridColumn("Detalhe", 350, "DetalheMessage")
				);

			OcorrenciaForm.MostraOcorrencias(ocorrencias, gridTemplate, RadarWinApp.Current.MainForm
				, "");
		}

		public override bool Exclui()
		{
			// Only the first selected record is checked and named in the message.
			var beneficio = Selecionados[0].Editado as Beneficio;
            if (PodeExcluir(beneficio))
            {
                // base.Exclui runs only when the user confirms; any other path returns false.
                if (MessageBox.Show(@"Tem certeza que deseja excluir este benefício?", @"Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    return base.Exclui();
            }
            else
                MessageBox.Show(@"O benefício '" + beneficio.Descricao + @"' já possui movimentação e não pode ser excluído.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			return false;
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registrosExcluidos = new RegistroCollection();

            object[] registrosIniciais = e.Registros.GetIniciais();

			for (int i = 0; i < registrosIniciais.Length; ++i)
			{
				var beneficio = (Beneficio)registrosIniciais[i];

                BeneficioBiz.Exclui(beneficio);
                GeraLogExclusao(beneficio);
                
                // A null edited side marks the record as deleted for OnRegistrosExcluidos, which
                // looks records up by their initial object.
                registrosExcluidos.Add(new Registro(beneficio, null));
            }

			e.Registros.Clear();
			e.Registros.AddRange(registrosExcluidos);
		}

		private bool PodeExcluir(Beneficio beneficio)
		{
			return BeneficioBiz.PodeExcluir(beneficio);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			var lista = CollectionHelper.GetSynchronizedList(list);

			foreach (Registro registro in e.Registros)
			{
				var beneficio = registro.Inicial as Beneficio;
				var indice = lista.IndexOf(beneficio);
				
				// A record that is not in the list is skipped.
				if (indice != -1)
					lista.RemoveAt(indice);
			}
		}

        public void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            var lista = CollectionHelper.GetSynchronizedList(list);

            foreach (Registro registro in e.Registros)
            {
                var beneficio = registro.Inicial as Beneficio;
                // An initial Id of 0 means the record was just inserted, so it is appended.
                // Otherwise it replaces the old entry at the same index, which keeps the grid
                // order.
                var novoBeneficio = beneficio.Id == 0;

                if (novoBeneficio)
                {
                    lista.Add(registro.Editado);
                }
                else
                {
                    var indice = lista.IndexOf(registro.Inicial);
                    if (indice != -1)
                        lista[indice] = registro.Editado;
                }                
            }
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
				GravaRegistros -= OnGravaRegistros;
				RegistrosGravados -= OnRegistrosGravados;
				ExcluiRegistros -= OnExcluiRegistros;
				RegistrosExcluidos -= OnRegistrosExcluidos;
				beneficioBiz?.Dispose();
				beneficioFuncionarioBiz?.Dispose();

				// After disposal the backing list is gone, so DataSource must not be read again.
				list = null;
			}
			base.Dispose(disposing);
		}

		internal void MostraBeneficios(TipoBeneficio tipoTerceiro)
		{
			// Replaces the list with only the benefits of the given type, fetched through a
			// BeneficioFiltro.
			var lista = CollectionHelper.GetSynchronizedList(list);
			lista.Clear();

			var filtro = new BeneficioFiltro();
			filtro.Tipo = tipoTerceiro;

			foreach (Beneficio beneficio in BeneficioBiz.Busca(filtro))
				lista.Add(beneficio);
		}

        private void GeraLog(Beneficio registro, Beneficio inicial)
        {
            // A nonzero initial Id means an update. A before/after pair is logged only when some
            // field changed; a new record gets a single inclusion entry.
            if (inicial.Id != 0)
            {
                MessageDePara mensagens = LogDFBiz.CriaMensagemDePara(inicial, registro, "", Modulo.Beneficios);
                if (mensagens.RegistroFoiAlterado())
                {
                    AlteracaoDe(inicial.GetHashCode(), TipoProcessoLog.EXT_VerbaExterna_Gravar, mensagens.De);
                    AlteracaoPara(registro.GetHashCode(), TipoProcessoLog.EXT_VerbaExterna_Gravar, mensagens.Para);
                }
            }
            else
                LogInclusao(registro.GetHashCode(), TipoProcessoLog.EXT_VerbaExterna_Gravar, LogDFBiz.CriaMensagem(registro, "", Modulo.Beneficios));
        }

        private void GeraLogExclusao(Beneficio registro)
        {
            // Deletions are logged under the same process type as saves, keyed by the object's
            // hash code.
            LogExclusao(registro.GetHashCode(), TipoProcessoLog.EXT_VerbaExterna_Gravar, LogDFBiz.CriaMensagem(registro, "", Modulo.Beneficios));
        }
    }
}
