using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>
	/// Um leiaute de arquivo CNAB de pagamento da empresa (leiautesCNABPagamento.xml): o tipo de
	/// arquivo, a função, o tamanho das linhas e os registros, cada um com os seus campos.
	/// </summary>
	public class LeiauteCNABPagamento
	{
		public int Id { get; set; }

		public string Nome { get; set; } = string.Empty;

		public TipoArquivoCNAB TipoArquivoCNAB { get; set; }

		public TipoFuncaoCNAB TipoFuncaoCNAB { get; set; }

		/// <summary>O tamanho de cada linha (240 no CNAB 240).</summary>
		public int TamanhoRegistro { get; set; }

		public List<RegistroCNABPagamento> Registros { get; } = new List<RegistroCNABPagamento>();

		/// <summary>Os registros do tipo, na ordem do leiaute.</summary>
		public RegistroCNABPagamento[] GetRegistros(TipoRegistroCNAB tipo)
		{
			return Registros.Where(r => r.Tipo == tipo).ToArray();
		}
	}
}
