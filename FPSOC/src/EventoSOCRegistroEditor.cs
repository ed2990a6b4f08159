using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace FPSOC
{
	/// <summary>
	/// Edits the SOC events: CarregaRegistros lists those of a filter (the trees' choice) in the
	/// environment set by SetAmbiente, OK saves them through EventoSOCBiz and keeps the list in step.
	/// </summary>
	[RegistroType(typeof(EventoSOC))]
	public sealed class EventoSOCRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList lista = new ArrayList();

		private TipoIdentificacaoAmbiente ambiente = TipoIdentificacaoAmbiente.Producao;

		private EventoSOCBiz eventoSOCBiz;

		public EventoSOCRegistroEditor()
		{
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
		}

		/// <summary>The SOC events of the open company in the environment set.</summary>
		public EventoSOCBiz EventoSOCBiz
		{
			get
			{
				if (eventoSOCBiz == null || eventoSOCBiz.Empresa != RadarInstance.EmpresaAtual)
					eventoSOCBiz = new EventoSOCBiz(RadarInstance.EmpresaAtual, ambiente);
				return eventoSOCBiz;
			}
		}

		public override object DataSource
		{
			get { return lista; }
		}

		public void SetAmbiente(TipoIdentificacaoAmbiente ambiente)
		{
			this.ambiente = ambiente;
			if (eventoSOCBiz != null)
				eventoSOCBiz.Ambiente = ambiente;
		}

		/// <summary>The list becomes the events of the filter (none without a company or a filter).</summary>
		public void CarregaRegistros(EventoSOCFiltro filtro)
		{
			lista.Clear();
			if (RadarInstance.TemEmpresaAberta && filtro != null)
				lista.AddRange(EventoSOCBiz.Busca(filtro));
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			lista.Clear();
			eventoSOCBiz = null;
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				EventoSOC evento = (EventoSOC)registro.Editado;
				EventoSOCBiz.Grava(ref evento);
			}
		}

		/// <summary>A saved event replaces its copy in the list.</summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				int indice = lista.IndexOf(registro.Inicial);
				if (indice >= 0)
					lista[indice] = registro.Editado;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
			base.Dispose(disposing);
		}
	}
}
