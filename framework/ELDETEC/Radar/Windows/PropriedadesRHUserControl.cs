using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Edits the company's HR properties that the payroll and the time keeping share. The window
	/// that hosts it reads them with SetInformacoesPropriedadesRH and saves PropriedadesRHEditadas.
	/// </summary>
	public class PropriedadesRHUserControl : UserControl
	{
		private readonly CheckBox memorizarFiltrosCheckBox = new CheckBox();
		private PropriedadesRH propriedades = new PropriedadesRH();

		public PropriedadesRHUserControl()
		{
			GroupBox rhGroupBox = new GroupBox { Text = "RH", Location = new Point(0, 0), Size = new Size(600, 50), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
			memorizarFiltrosCheckBox.Text = "Memorizar os filtros dos relatórios";
			memorizarFiltrosCheckBox.Location = new Point(10, 20);
			memorizarFiltrosCheckBox.Size = new Size(300, 20);
			rhGroupBox.Controls.Add(memorizarFiltrosCheckBox);
			Controls.Add(rhGroupBox);
		}

		/// <summary>Shows the HR properties of the open company.</summary>
		public void SetInformacoesPropriedadesRH()
		{
			propriedades = BaseBiz.LePropriedadesRH(RadarInstance.EmpresaAtual);
			memorizarFiltrosCheckBox.Checked = propriedades.MemorizarFiltros;
		}

		/// <summary>The properties read, with the edits made here (the same object at each read).</summary>
		public PropriedadesRH PropriedadesRHEditadas
		{
			get
			{
				propriedades.MemorizarFiltros = memorizarFiltrosCheckBox.Checked;
				return propriedades;
			}
		}

		/// <summary>Whether the fields pass their validation.</summary>
		public bool ControleValido
		{
			get { return ValidateChildren(); }
		}
	}
}
