using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Combo das tabelas de feriados da empresa aberta, preenchido quando ela é inicializada (ou já, quando está aberta). O
	/// Text é o id da tabela escolhida ("0" para Nenhuma), o valor que o FormDataBinder liga.
	/// </summary>
	public class TabelasFeriadosComboBox : ComboBox
	{
		private static readonly TabelaFeriados Nenhuma = new TabelaFeriados { Nome = "(Nenhuma)" };

		private bool incluirNenhum;

		public TabelasFeriadosComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
			// Um combo criado com a empresa já aberta (um diálogo) é preenchido já.
			if (RadarInstance.TemEmpresaAberta)
				Preenche(TabelaFeriadosDataService.Instance.Busca(RadarInstance.EmpresaAtual));
		}

		/// <summary>Lista também "(Nenhuma)", de id 0.</summary>
		public bool IncluirNenhum
		{
			get { return incluirNenhum; }
			set
			{
				incluirNenhum = value;
				Preenche(Items.OfType<TabelaFeriados>().Where(t => t != Nenhuma).ToArray());
			}
		}

		/// <summary>O id da tabela escolhida; 0 quando nenhuma.</summary>
		public ushort IdTabelaSelecionada
		{
			get
			{
				TabelaFeriados tabela = SelectedItem as TabelaFeriados;
				return tabela == null ? (ushort)0 : tabela.Id;
			}
			set
			{
				SelectedItem = Items.OfType<TabelaFeriados>().FirstOrDefault(t => t.Id == value);
			}
		}

		public override string Text
		{
			get { return IdTabelaSelecionada.ToString(); }
			set
			{
				ushort id;
				IdTabelaSelecionada = ushort.TryParse(value, out id) ? id : (ushort)0;
			}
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

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			Preenche(TabelaFeriadosDataService.Instance.Busca(RadarInstance.EmpresaAtual));
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			Preenche(new TabelaFeriados[0]);
		}

		private void Preenche(TabelaFeriados[] tabelas)
		{
			Items.Clear();
			if (incluirNenhum)
				Items.Add(Nenhuma);
			Items.AddRange(tabelas);
		}
	}
}
