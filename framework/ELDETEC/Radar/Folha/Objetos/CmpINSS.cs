using System;
using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um crédito de INSS a compensar (cmpINSS.xml): a filial e o centro de custo titulares, a
	/// competência e a origem do documento que o gerou, o valor original e o pagamento. Os consumos
	/// gravados (ControleConsumos) guardam, por competência, o que as GPS consumiram e o que o
	/// usuário informou; Consumos são os mesmos para a tela, que o usuário altera.
	/// </summary>
	[Serializable]
	public class CmpINSS : WKObject, IComparable
	{
		public CmpINSS()
		{
		}

		/// <summary>Cópia que não divide consumo algum com a origem.</summary>
		public CmpINSS(CmpINSS src)
			: this()
		{
			this.Id = src.Id;
			this.IdFilial = src.IdFilial;
			this.IdCentroDeCusto = src.IdCentroDeCusto;
			this.CompetenciaOrigem = src.CompetenciaOrigem;
			this.IdGPSGerador = src.IdGPSGerador;
			this.TipoOrigem = src.TipoOrigem;
			this.ValorOriginal = src.ValorOriginal;
			this.DataPagamento = src.DataPagamento;
			this.Restituicao = src.Restituicao;
			this.valorAtualizado = src.valorAtualizado;
			foreach (Consumo consumo in src.ControleConsumos)
				this.ControleConsumos.Add((Consumo)consumo.Clone());
			foreach (Consumo consumo in src.Consumos)
				this.Consumos.Add((Consumo)consumo.Clone());
		}

		#region Classe Consumo

		/// <summary>
		/// O consumo do crédito numa competência: os valores das GPS que o consumiram (por GPS) e o
		/// valor que o usuário informou, com o valor atualizado do crédito naquela competência.
		/// </summary>
		[Serializable]
		public class Consumo : ICloneable
		{
			private Dictionary<ChaveComposta, decimal> gpsConsumos;

			public Consumo()
			{
				Competencia = Competencia.MinValue;
			}

			public Consumo(Consumo src)
				: this()
			{
				this.Competencia = src.Competencia;
				this.ValorAtualizado = src.ValorAtualizado;
				this.ValorUsuario = src.ValorUsuario;
				foreach (KeyValuePair<ChaveComposta, decimal> g in src.GPSConsumos)
					this.GPSConsumos.Add(new ChaveComposta(g.Key), g.Value);
			}

			public Competencia Competencia { get; set; }

			public decimal ValorAtualizado { get; set; }

			public decimal ValorUsuario { get; set; }

			public Dictionary<ChaveComposta, decimal> GPSConsumos
			{
				get { return gpsConsumos ?? (gpsConsumos = new Dictionary<ChaveComposta, decimal>()); }
				set { gpsConsumos = value; }
			}

			/// <summary>A soma do que as GPS consumiram, cada valor arredondado a 2 casas.</summary>
			public decimal ValorGPS
			{
				get
				{
					decimal valor = 0m;
					foreach (KeyValuePair<ChaveComposta, decimal> c in GPSConsumos)
						valor += Math.Round(c.Value, 2);
					return valor;
				}
			}

			public object Clone()
			{
				return new Consumo(this);
			}
		}

		#endregion

		#region Propriedades

		public uint Id { get; set; }

		public ushort IdFilial { get; set; }

		public ushort IdCentroDeCusto { get; set; }

		private Competencia competenciaOrigem = Competencia.MinValue;
		public Competencia CompetenciaOrigem
		{
			get { return competenciaOrigem; }
			set { competenciaOrigem = value ?? Competencia.MinValue; }
		}

		private ChaveComposta idGPSGerador = ChaveComposta.MinValue;
		/// <summary>A GPS que gerou a compensação (MinValue: nenhuma).</summary>
		public ChaveComposta IdGPSGerador
		{
			get { return idGPSGerador; }
			set { idGPSGerador = value; }
		}

		public TipoOrigemCmpINSS TipoOrigem { get; set; }

		public decimal ValorOriginal { get; set; }

		public DateTime DataPagamento { get; set; }

		/// <summary>A data em que o crédito foi restituído (MinValue: não foi).</summary>
		public DateTime Restituicao { get; set; }

		private List<Consumo> controleConsumos;
		/// <summary>Os consumos gravados, em ordem de competência.</summary>
		public List<Consumo> ControleConsumos
		{
			get { return controleConsumos ?? (controleConsumos = new List<Consumo>()); }
			set { controleConsumos = value; }
		}

		private List<Consumo> consumos;
		/// <summary>Os consumos que a tela mostra e que o usuário inclui, altera e remove.</summary>
		public List<Consumo> Consumos
		{
			get { return consumos ?? (consumos = new List<Consumo>()); }
			set { consumos = value; }
		}

		/// <summary>
		/// O valor já compensado: o que as GPS consumiram, cada valor arredondado, mais o que o
		/// usuário informou nas competências em que GPS alguma consumiu.
		/// </summary>
		public decimal ValorCompensado
		{
			get
			{
				decimal valor = 0m;
				List<MesAno> gpsComConsumo = new List<MesAno>();
				foreach (Consumo c in ControleConsumos)
				{
					foreach (KeyValuePair<ChaveComposta, decimal> gpsConsumo in c.GPSConsumos)
					{
						gpsComConsumo.Add(gpsConsumo.Key.MesAno);
						valor += Math.Round(gpsConsumo.Value, 2);
					}
				}
				foreach (Consumo c in ControleConsumos)
				{
					if (!gpsComConsumo.Contains(c.Competencia.ParaMesAno()))
						valor += Math.Round(c.ValorUsuario, 2);
				}
				return valor;
			}
			// Derivado dos consumos: o que a tela devolve não é guardado.
			set { }
		}

		private decimal valorAtualizado;
		/// <summary>
		/// O valor atualizado do crédito: o do último consumo gravado; sem consumos, o que
		/// CmpINSSBiz.RecalculaValorAtualizado calculou. A tela devolve-o sem que seja guardado.
		/// </summary>
		public decimal ValorAtualizado
		{
			get
			{
				if (ControleConsumos.Count > 0)
					return Math.Round(ControleConsumos[ControleConsumos.Count - 1].ValorAtualizado, 2);
				return valorAtualizado;
			}
			set { }
		}

		/// <summary>O valor atualizado de um crédito sem consumos (CmpINSSBiz.RecalculaValorAtualizado).</summary>
		internal void SetValorAtualizadoSemConsumos(decimal valor)
		{
			valorAtualizado = valor;
		}

		/// <summary>O saldo: o valor atualizado menos o compensado.</summary>
		public decimal Saldo
		{
			get { return ValorAtualizado - ValorCompensado; }
			set { }
		}

		#endregion

		#region Métodos

		/// <summary>
		/// O valor que o usuário consumiu na competência, em cada consumo gravado dela (nenhum: nada
		/// muda).
		/// </summary>
		public void SetConsumoUsuario(Competencia competencia, decimal valor)
		{
			foreach (Consumo consumo in ControleConsumos)
			{
				if (consumo.Competencia == competencia)
					consumo.ValorUsuario = valor;
			}
		}

		protected override object CloneObject()
		{
			return new CmpINSS(this);
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

		/// <summary>A mesma compensação: o mesmo Id.</summary>
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
				return false;
			return ((CmpINSS)obj).Id == this.Id;
		}

		public int CompareTo(object obj)
		{
			return this.Id.CompareTo(((CmpINSS)obj).Id);
		}

		#endregion
	}
}
