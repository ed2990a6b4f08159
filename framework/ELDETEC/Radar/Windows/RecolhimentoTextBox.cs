using System.Collections;
using System.Collections.Generic;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Caixa do código de recolhimento do FGTS (GFIP); F4 lista os códigos da tabela.
	/// </summary>
	public class RecolhimentoTextBox : F4TextBox
	{
		private static readonly KeyValuePair<ushort, string>[] Codigos =
		{
			new KeyValuePair<ushort, string>(115, "Recolhimento ao FGTS e informações à Previdência Social"),
			new KeyValuePair<ushort, string>(130, "Trabalhador avulso portuário"),
			new KeyValuePair<ushort, string>(135, "Trabalhador avulso não portuário"),
			new KeyValuePair<ushort, string>(150, "Prestadora de serviços com cessão de mão de obra"),
			new KeyValuePair<ushort, string>(155, "Obra de construção civil - empreitada parcial"),
			new KeyValuePair<ushort, string>(211, "Cooperativa de trabalho"),
		};

		protected override string DescricaoSelecao
		{
			get { return "Códigos de Recolhimento do FGTS"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return Codigos;
		}

		protected override string GetCodigo(object registro)
		{
			return ((KeyValuePair<ushort, string>)registro).Key.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((KeyValuePair<ushort, string>)registro).Value;
		}
	}
}
