using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace DalleLia
{
	/// <summary>The condition (TipoCondicao) that joins an incidence to the ones before it.</summary>
	public class CondicaoUserControl : UserControl
	{
		private readonly BaseEnumComboBox condicaoComboBox = new BaseEnumComboBox { Name = "condicaoComboBox", Location = new Point(72, 4), Size = new Size(80, 21) };

		public CondicaoUserControl()
		{
			Controls.Add(new Label { Text = "Condição:", AutoSize = true, Location = new Point(5, 8) });
			Controls.Add(condicaoComboBox);
			condicaoComboBox.EnumType = typeof(TipoCondicao);
			Size = new Size(160, 30);
		}

		/// <summary>The condition chosen; Equal (E) when none is.</summary>
		public TipoCondicao GetTipoCondicao()
		{
			return condicaoComboBox.SelectedEnumValue != null ? (TipoCondicao)condicaoComboBox.SelectedEnumValue : TipoCondicao.Equal;
		}

		public void SetTipoCondicao(TipoCondicao tipoCondicao)
		{
			condicaoComboBox.SelectedEnumValue = tipoCondicao;
		}
	}
}
