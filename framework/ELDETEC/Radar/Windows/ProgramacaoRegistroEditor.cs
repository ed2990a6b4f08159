using System.Collections;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Edits Programacao records: loads the company's schedules when it opens, saves and deletes
	/// them through ProgramacaoBiz and keeps the list in step. A new schedule starts with the type
	/// TipoProgramacao.
	/// </summary>
	[RegistroType(typeof(Programacao))]
	public class ProgramacaoRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList lista = new ArrayList();
		private ProgramacaoBiz programacaoBiz;
		private FilialBiz filialBiz;

		public ProgramacaoRegistroEditor()
		{
			if (WK.DesignModeHelper.Nao)
			{
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
				RadarInstance.FechouEmpresa += OnFechouEmpresa;
			}
			MostraRegistros += OnMostraRegistrosTipo;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		/// <summary>The type a new schedule starts with.</summary>
		public TipoProgramacao TipoProgramacao { get; set; }

		/// <summary>Works on the company open at each call.</summary>
		public ProgramacaoBiz ProgramacaoBiz
		{
			get { return programacaoBiz ?? (programacaoBiz = new ProgramacaoBiz()); }
		}

		/// <summary>Works on the company open at each call.</summary>
		public FilialBiz FilialBiz
		{
			get { return filialBiz ?? (filialBiz = new FilialBiz(null)); }
		}

		public override object DataSource
		{
			get { return lista; }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			lista.Clear();
			lista.AddRange(ProgramacaoBiz.Busca(new ProgramacaoFiltro()).ToArray());
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			lista.Clear();
		}

		private void OnMostraRegistrosTipo(object sender, RegistroEventArgs e)
		{
			if (!EmInclusao)
				return;
			foreach (Registro registro in e.Registros)
			{
				((Programacao)registro.Inicial).Tipo = TipoProgramacao;
				((Programacao)registro.Editado).Tipo = TipoProgramacao;
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				ProgramacaoBiz.Grava((Programacao)registro.Editado);
		}

		/// <summary>A saved schedule replaces its copy in the list (a new one is added).</summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				Programacao gravada = (Programacao)registro.Editado;
				int indice = Indice(gravada.Id);
				if (indice >= 0)
					lista[indice] = gravada;
				else
					lista.Add(gravada);
			}
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				ProgramacaoBiz.Exclui((Programacao)registro.Inicial);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				int indice = Indice(((Programacao)registro.Inicial).Id);
				if (indice >= 0)
					lista.RemoveAt(indice);
			}
		}

		private int Indice(uint id)
		{
			for (int i = 0; i < lista.Count; i++)
			{
				if (((Programacao)lista[i]).Id == id)
					return i;
			}
			return -1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
			}
			base.Dispose(disposing);
		}
	}
}
