using System.Collections;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of an accounting grid (gradesContabeis.xml) of the open company; F4 lists them.
	/// Modulo and Processo name the system and process whose grids it is for.
	/// </summary>
	public class GradeTextBox : F4TextBox
	{
		public Modulo Modulo { get; set; }

		public ushort Processo { get; set; }

		/// <summary>Only digits are typed.</summary>
		public bool Numerico { get; set; }

		protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
		{
			if (Numerico && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override string DescricaoSelecao
		{
			get { return "Grades Contábeis"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? new GradeContabilBiz(RadarInstance.EmpresaAtual).Busca() : new GradeContabil[0];
		}

		protected override string GetCodigo(object registro)
		{
			return ((GradeContabil)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((GradeContabil)registro).Descricao;
		}
	}
}
