using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma rubrica programada como o cálculo de uma competência a vê: o lançamento com os dados do
	/// seu grupo (tipo de folha, referência, redundância, observação).
	/// </summary>
	[Serializable]
	public class EvtoProgramadoCalculo : EvtoProgramado
	{
		public EvtoProgramadoCalculo()
		{
			Competencia = Competencia.MinValue;
			Referencia = Competencia.MinValue;
		}

		public EvtoProgramadoCalculo(EvtoProgramadoCalculo src)
			: base(src)
		{
			Competencia = src.Competencia;
			TipoFolha = src.TipoFolha;
			Referencia = src.Referencia;
			TipoTratamentoRedundancia = src.TipoTratamentoRedundancia;
			Observacao = src.Observacao;
			DataInclusao = src.DataInclusao;
		}

		public Competencia Competencia { get; set; }

		public TipoFolha TipoFolha { get; set; }

		public Competencia Referencia { get; set; }

		public TipoTratamentoRedundancia TipoTratamentoRedundancia { get; set; }

		public string Observacao { get; set; }

		public DateTime DataInclusao { get; set; }
	}
}
