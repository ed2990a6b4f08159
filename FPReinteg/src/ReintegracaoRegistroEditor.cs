/*
 * Keeps an in-memory list of Reintegracao records for a Radar record editor and routes its save
 * and delete events through ReintegracaoBiz. The list is filled from ReintegracaoBiz.Busca with a
 * filter: at construction when a company is already open, each time a company is initialized, or
 * for a chosen competence range. The save and delete handlers run the business operation for each
 * edited record, then replace the event's records with the pairs that succeeded. The
 * RegistrosGravados and RegistrosExcluidos handlers then apply those pairs to the list by finding
 * each initial object. Business objects are created lazily for the current company, pointed at the
 * new company when it changes, and disposed with the editor.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;


namespace FPReinteg {

	public class ReintegracaoRegistroEditor : RadarRegistroEditor {

		/// <summary>
		/// Replaces the list's contents with a copy of the given items. DataSource wraps the same
		/// list, so it sees the change.
		/// </summary>
		public void SetDataSource(ArrayList lista) {
			ArrayList.Synchronized(this.list).Clear();
			ArrayList.Synchronized(this.list).AddRange(lista.ToArray());
		}

		/// <summary>
		/// This is the backing store for DataSource and for every handler below. Dispose sets it to
		/// null, so no list operation may run after that.
		/// </summary>
		private ArrayList list = new ArrayList();


		public ReintegracaoRegistroEditor() {

			RegistroType = typeof(Reintegracao);

			// Each subscription here has a matching removal in Dispose; keep the two sets in step
			// when adding handlers.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			this.GravaRegistros += OnGravaRegistros;
			this.RegistrosGravados += OnRegistrosGravados;
			this.ExcluiRegistros += OnExcluiRegistros;
			this.RegistrosExcluidos += OnRegistrosExcluidos;

			if (RadarInstance.TemEmpresaAberta) {
				BuscaReintegracoes();
			}
		}

		#region Propriedades internas

		/// <summary>
		/// Each business object is built on first use for whichever company is current at that
		/// moment. OnInicializouEmpresa only re-points the ones that already exist.
		/// </summary>
		internal ReintegracaoBiz ReintegracaoBiz {
			get { return reintegracaoBiz ?? (reintegracaoBiz = new ReintegracaoBiz(RadarInstance.EmpresaAtual)); }
		}
		private ReintegracaoBiz reintegracaoBiz;

		internal ELDETEC.Radar.Biz.FuncionarioBiz FuncionarioBiz {
			get { return funcionarioBiz ?? (funcionarioBiz = new ELDETEC.Radar.Biz.FuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}
		ELDETEC.Radar.Biz.FuncionarioBiz funcionarioBiz;

		internal RescisaoBiz RescisaoBiz {
			get { return rescisaoBiz ?? (rescisaoBiz = new RescisaoBiz(RadarInstance.EmpresaAtual)); }
		}
		private RescisaoBiz rescisaoBiz;

		internal CalculoBiz CalculoBiz {
			get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
		}
		private CalculoBiz calculoBiz;

		#endregion

		private void BuscaReintegracoes() {
			MostraReintegracoes(new ReintegracaoFiltro());
		}

		#region Eventos

		private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e) {
			// Objects not yet built are skipped, because their getters will read the new current
			// company when first used.
			if (this.reintegracaoBiz != null) this.reintegracaoBiz.Empresa = e.Empresa;
			if (this.funcionarioBiz != null) this.funcionarioBiz.Empresa = e.Empresa;
			if (this.rescisaoBiz != null) this.rescisaoBiz.Empresa = e.Empresa;
			if (this.calculoBiz != null) this.calculoBiz.Empresa = e.Empresa;
			BuscaReintegracoes();
		}

		#endregion

		public override object DataSource {
			get {
				return ArrayList.Synchronized(this.list);
			}
		}


		#region GravaRegistros

		/// <summary>
		/// The iniciais and editados arrays run in parallel, so index i pairs an edited record with
		/// its original. Grava may replace obj through ref, and the object it returns is the one
		/// that goes into the list.
		/// </summary>
		void OnGravaRegistros(object sender, RegistroEventArgs e) {
			var acertados = new RegistroCollection();

			var iniciais = e.Registros.GetIniciais();
			var editados = e.Registros.GetEditados();

			var ocorrencias = new OcorrenciaCollection();

			for (var i = 0; i < editados.Length; i++) {
				var obj = (Reintegracao)editados[i];
				try {
					reintegracaoBiz.Grava(ref obj);
					acertados.Add(new Registro(iniciais[i], obj));
				}
				catch (WKConsistenciaException ex) {
					var funcSimplificado = FuncionarioBiz.LeSimplificado(obj.IdFuncionario);
					if (funcSimplificado != null) ocorrencias.Add(new OcorrenciaException(string.Format("{0} - {1}", funcSimplificado.Codigo, funcSimplificado.Nome), ex.Message));
				}
			}

			MostraOcorrencias(ocorrencias);

			// Only records saved without error are left for RegistrosGravados.
			e.Registros.Clear();
			e.Registros.AddRange(acertados);
		}

		private void MostraOcorrencias(OcorrenciaCollection ocorrencias) {
			var cols = new WKGridColumnCollection(
					new WKGridColumn("Empresa", 150, "Empresa"),
					new WKGridColumn("Descrição", 250, "Message"),
					new WKGridColumn("Detalhe", 300, "DetalheMessage")
				);

			OcorrenciaForm.MostraOcorrencias(ocorrencias, cols, RadarWinApp.Current.MainForm, "");
		}

		#endregion

		#region ExcluiRegistros

		public override bool Exclui() {

			
			// Only the first selected record is checked. A record whose Data is MinValue skips the
			// blocked-period check.
			var reintegracao = Selecionados[0].Editado as Reintegracao;

			PeriodoMovimentacaoBloqueio bloqueio = ReintegracaoBiz.LePeriodoMovimentacaoBloqueio();

			if (reintegracao.Data != DateTime.MinValue) {
				// Deletion is refused when the date falls on or before the final date of the
				// locked period.
				if (reintegracao.Data <= bloqueio.BloquearAte.DataFinal) {
					MessageBox.Show($"Não é permitido excluir reintegrações com data menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({bloqueio.BloquearAte}).",
						"Radar Folha",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return false;
				}
			}

			var filtro = new CalculoFiltro();
			filtro.IncluirFerias = true;
			filtro.IncluirRescisao = true;
			filtro.AdicionaFuncionario(reintegracao.IdFuncionario);
			// Adiciona(1, false) moves one month past the dismissal. A dismissal in month M
			// therefore searches calculations, vacation and termination included, from month M+1
			// on. Calculations in the dismissal month itself do not block deletion.
			filtro.CompetenciaInicial = new Competencia(reintegracao.DataDemissao).Adiciona(1, false);
			if (CalculoBiz.Busca(filtro).Any(calc => calc.TemFuncionarioCalculado(reintegracao.IdFuncionario))) {
				MessageBox.Show($"O {ELDETEC.Radar.Objetos.Funcionario.DescricaoTela} possui folhas calculadas após a data de demissão e sua reintegração não pode ser excluída.",
					"Radar Folha",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return false;
			}

			if (MessageBox.Show("Deseja efetuar a exclusão desta reintegração?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;

			// The base deletion runs only after both checks pass and the user answers Yes.
			return base.Exclui();
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e) {
			var acertados = new RegistroCollection();

			var editados = e.Registros.GetEditados();
			var iniciais = e.Registros.GetIniciais();

			for (var i = 0; i < editados.Length; i++) {
				var obj = (Reintegracao)editados[i];
				this.ReintegracaoBiz.Exclui(ref obj);
				// A record only marked deleted (Excluido) stays in the list; one deleted for good
				// comes back with a null edited value, which OnRegistrosExcluidos treats as a removal.
				if (obj.Excluido)
					acertados.Add(new Registro(iniciais[i], obj));
				else
					acertados.Add(new Registro(iniciais[i], null));
			}

			e.Registros.Clear();
			e.Registros.AddRange(acertados);
		}


		/// <summary>
		/// Each pair is matched by its initial object. Pairs whose initial object is no longer in
		/// the list are ignored.
		/// </summary>
		void OnRegistrosExcluidos(object sender, RegistroEventArgs e) {
			var lista = ArrayList.Synchronized(this.list);

			foreach (Registro reg in e.Registros) {
				var inicial = reg.Inicial as Reintegracao;
				var editado = reg.Editado as Reintegracao;

				var i = lista.IndexOf(inicial);
				if (i != -1) {
					if (editado == null) {
						lista.RemoveAt(i);
					}
					else {
						lista[i] = editado;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// A new record (initial Id 0), or one whose save produced a different Id, is appended.
		/// Otherwise the edited object replaces the initial one in place. In either case, a null
		/// edited value changes nothing.
		/// </summary>
		public void OnRegistrosGravados(object sender, RegistroEventArgs e) {
			var lista = ArrayList.Synchronized(this.list);

			foreach (Registro reg in e.Registros) {
				var inicial = reg.Inicial as Reintegracao;
				var editado = reg.Editado as Reintegracao;

				if (inicial.Id == 0 || (editado != null && inicial.Id != editado.Id)) {
					if (editado != null) {
						lista.Add(editado);
					}
				}
				else if (editado != null) {
					var i = lista.IndexOf(inicial);
					if (i != -1) lista[i] = editado;
				}
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Removes every handler added in the constructor and disposes only the business objects
		/// that were actually created.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				this.GravaRegistros -= OnGravaRegistros;
				this.RegistrosGravados -= OnRegistrosGravados;
				this.ExcluiRegistros -= OnExcluiRegistros;
				this.RegistrosExcluidos -= OnRegistrosExcluidos;

				this.reintegracaoBiz?.Dispose();
				this.funcionarioBiz?.Dispose();
				this.rescisaoBiz?.Dispose();
				this.calculoBiz?.Dispose();
				this.list = null;
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Reloads the list for a competence range. The constructor and company initialization use
		/// an empty filter instead.
		/// </summary>
		public void MostraReintegracoesPeriodo(Competencia inicial, Competencia final) {
			var filtro = new ReintegracaoFiltro();
			filtro.CompetenciaInicial = inicial;
			filtro.CompetenciaFinal = final;
			this.MostraReintegracoes(filtro);
		}

		private void MostraReintegracoes(ReintegracaoFiltro filtro) {
			// The list is cleared before loading, so it holds only the latest search result.
			var lista = ArrayList.Synchronized(this.list);
			lista.Clear();
			lista.AddRange(ReintegracaoBiz.Busca(filtro));
		}
	}
}
