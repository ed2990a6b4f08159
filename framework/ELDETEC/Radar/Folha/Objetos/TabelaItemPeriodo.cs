using System;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Item de uma tabela por períodos: o valor vale de DataInicial a DataFinal; uma data zerada
	/// deixa o período aberto daquele lado.
	/// </summary>
	[Serializable]
	public class TabelaItemPeriodo : WKObject, IComparable
	{
		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public decimal Valor { get; set; }

		public TipoValor TipoValor { get; set; }

		/// <summary>
		/// Se o período cruza o de inicio a fim (datas zeradas abertas), contando os dias das pontas.
		/// </summary>
		internal bool Cruza(DateTime inicio, DateTime fim)
		{
			return DataInicial.Date <= Fim(fim) && inicio.Date <= Fim(DataFinal);
		}

		private static DateTime Fim(DateTime data)
		{
			return DateTimeHelper.EhDataZerada(data) ? DateTime.MaxValue : data.Date;
		}

		/// <summary>Ordena pelo início (um início aberto vem primeiro).</summary>
		public int CompareTo(object obj)
		{
			return DataInicial.CompareTo(((TabelaItemPeriodo)obj).DataInicial);
		}
	}
}
