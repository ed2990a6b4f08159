using System;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma verba lançada num processo trabalhista: o valor dos meses de referência, a data de
	/// pagamento, a categoria do eSocial e se o FGTS e a multa rescisória do FGTS foram pagos
	/// diretamente ao reclamante. Iguais são as de mesmos dados; o Id diz qual foi alterada.
	/// </summary>
	[Serializable]
	public class VerbaProcessoTrabalhista : WKObject
	{
		public ushort Id { get; set; }

		public ushort IdVerba { get; set; }

		public decimal Valor { get; set; }

		public MesAno InicioReferencia { get; set; } = MesAno.MinValue;

		public MesAno TerminoReferencia { get; set; } = MesAno.MinValue;

		public DateTime DataPagamento { get; set; }

		public TipoCategoriaeSocial CodigoCategoriaeSocial { get; set; }

		public bool FGTSPagoDireto { get; set; }

		public bool MultaRescFGTSPagoDireto { get; set; }

		/// <summary>Quantos meses de referência a verba abrange.</summary>
		public int Meses
		{
			get { return (TerminoReferencia.Ano - InicioReferencia.Ano) * 12 + TerminoReferencia.Mes - InicioReferencia.Mes + 1; }
		}

		public override bool Equals(object obj)
		{
			VerbaProcessoTrabalhista outra = obj as VerbaProcessoTrabalhista;
			return outra != null && outra.Id == Id && outra.IdVerba == IdVerba && outra.Valor == Valor
				&& outra.InicioReferencia == InicioReferencia && outra.TerminoReferencia == TerminoReferencia
				&& outra.DataPagamento == DataPagamento && outra.CodigoCategoriaeSocial == CodigoCategoriaeSocial
				&& outra.FGTSPagoDireto == FGTSPagoDireto && outra.MultaRescFGTSPagoDireto == MultaRescFGTSPagoDireto;
		}

		public override int GetHashCode()
		{
			return Id;
		}
	}
}
