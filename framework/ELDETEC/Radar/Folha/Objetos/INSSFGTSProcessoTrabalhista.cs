using System;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// O INSS e o FGTS de um mês de referência de um lançamento de processo trabalhista: as bases do
	/// mês, o já lançado ao reclamante no mês em outros lançamentos (Anterior), as bases acumuladas e
	/// os valores calculados sobre elas.
	/// </summary>
	[Serializable]
	public class INSSFGTSProcessoTrabalhista : WKObject
	{
		public MesAno Referencia { get; set; } = MesAno.MinValue;

		public TipoCategoriaeSocial CategoriaeSocial { get; set; }

		/// <summary>O mês do pagamento das verbas do mês (MinValue: sem pagamento).</summary>
		public MesAno DataPagamento { get; set; } = MesAno.MinValue;

		public decimal ValorBaseINSS { get; set; }

		public decimal ValorBaseINSSAnterior { get; set; }

		public decimal ValorBaseINSSAcumulado { get; set; }

		public decimal ValorCalculadoINSS { get; set; }

		public decimal ValorBaseINSS13 { get; set; }

		public decimal ValorBaseINSS13Acumulado { get; set; }

		public decimal ValorCalculadoINSS13 { get; set; }

		public decimal ValorBaseFGTS { get; set; }

		public decimal ValorCalculadoFGTS { get; set; }

		public decimal ValorBaseFGTS13 { get; set; }

		public decimal ValorCalculadoFGTS13 { get; set; }
	}
}
