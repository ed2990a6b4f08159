using System.Linq;
using System.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The companies of the data folder by code, after RadarComboBox.NENHUM (Populate fills it; the
	/// open company is offered only with MostrarEmpresaAtual).
	/// </summary>
	public class EmpresaComboBox : ComboBox
	{
		/// <summary>NENHUM is listed from the start, as no company may be chosen yet.</summary>
		public EmpresaComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			Items.Add(RadarComboBox.NENHUM);
		}

		/// <summary>Populate lists the open company too (FPMultVinc's lines in the same company).</summary>
		public bool MostrarEmpresaAtual { get; set; }

		/// <summary>Lists NENHUM and the other companies, NENHUM chosen.</summary>
		public void Populate()
		{
			empresas.Clear();
			Items.Clear();
			Items.Add(RadarComboBox.NENHUM);
			string aberta = RadarInstance.TemEmpresaAberta && !MostrarEmpresaAtual ? RadarInstance.EmpresaAtual.Empresa : null;
			foreach (string codigo in RadarInstalacao.GetEmpresas().Where(c => c != aberta).OrderBy(c => c))
				Items.Add(codigo);
			SelectedIndex = 0;
		}

		private readonly System.Collections.Generic.List<AbreEmpresaResult> empresas = new System.Collections.Generic.List<AbreEmpresaResult>();

		/// <summary>Lists NENHUM and the companies given (as opened), NENHUM chosen.</summary>
		public void SetEmpresas(System.Collections.Generic.IEnumerable<AbreEmpresaResult> lista)
		{
			empresas.Clear();
			empresas.AddRange(lista.Where(e => e != null));
			Items.Clear();
			Items.Add(RadarComboBox.NENHUM);
			foreach (AbreEmpresaResult empresa in empresas)
				Items.Add(empresa.Empresa);
			SelectedIndex = 0;
		}

		/// <summary>The companies listed: those given to SetEmpresas, else those of the codes listed.</summary>
		public System.Collections.Generic.List<AbreEmpresaResult> GetEmpresas()
		{
			if (empresas.Count > 0)
				return new System.Collections.Generic.List<AbreEmpresaResult>(empresas);
			return Items.OfType<string>().Where(c => c != RadarComboBox.NENHUM).Select(c => RadarInstance.GetEmpresa(c)).Where(e => e != null).ToList();
		}

		/// <summary>The code of the company chosen (NENHUM when none); setting a code not listed chooses NENHUM.</summary>
		public string NomeEmpresaSelecionada
		{
			get { return SelectedItem as string ?? RadarComboBox.NENHUM; }
			set
			{
				int indice = value == null ? -1 : Items.IndexOf(value);
				SelectedIndex = indice >= 0 ? indice : (Items.Count > 0 ? 0 : -1);
			}
		}

		/// <summary>The company chosen, as the open company's user sees it; null for NENHUM.</summary>
		public AbreEmpresaResult EmpresaSelecionada
		{
			get
			{
				string codigo = NomeEmpresaSelecionada;
				return codigo == RadarComboBox.NENHUM ? null : (empresas.FirstOrDefault(e => e.Empresa == codigo) ?? RadarInstance.GetEmpresa(codigo));
			}
		}
	}
}
