using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using WK;
using ELDETEC.Radar;

namespace ConverteCmpINSS
{
	/// <summary>
	/// Classe que representa uma Compensação de INSS do Radar Empresarial
	/// </summary>
	[Serializable()]
	[ComVisible(false)]
	public class CmpINSSV1 : WKObject, IComparable
	{
		#region Construtor
		
		public CmpINSSV1()
		{
		}

		/// <summary> Construtor para clonar uma objeto CmpINSS </summary>
		/// <param name="src">Componente que será clonado.</param>
		public CmpINSSV1(CmpINSSV1 src) : this()
		{
			this.id = src.Id;
			this.idFilial = src.IdFilial;
			this.idCentroDeCusto = src.IdCentroDeCusto;
			this.competenciaOrigem = src.CompetenciaOrigem;
			this.idGPSGerador = src.IdGPSGerador;
			this.tipoOrigem = src.TipoOrigem;
			this.valorOriginal = src.ValorOriginal;
			this.dataPagamento = src.DataPagamento;
			this.restituicao = src.Restituicao;
			this.gerandoCompensacao = src.GerandoCompensacao;

			// Both lists are copied element by element through ConsumoV1.Clone, so the clone
			// shares no consumo with the source.
			this.ControleConsumos.AddRange(((ConsumoV1[])CollectionHelper.CloneList(src.ControleConsumos).ToArray(typeof(ConsumoV1))));
			this.Consumos.AddRange(((ConsumoV1[])CollectionHelper.CloneList(src.Consumos).ToArray(typeof(ConsumoV1))));
		}

		#endregion
		
		#region Classe ConsumoV1
		
		/// <summary>
		/// Classe que representa um consumo da compensação de INSS
		/// </summary>
		[Serializable()]
		[ComVisible(false)]
		public class ConsumoV1 : ICloneable
		{
			private decimal valorAtualizado = 0m;
			
			private decimal valorUsuario = 0m;
			private Dictionary<ChaveComposta, decimal> gpsConsumos;
			
			private Competencia competencia = Competencia.MinValue;
			
			#region Construtor
			
			public ConsumoV1()
			{
			}
			
			/// <summary> Construtor para clonar uma objeto Consumo </summary>
			/// <param name="src">Consumo que será clonado.</param>
			public ConsumoV1(ConsumoV1 src) : this()
			{
				this.valorAtualizado = src.ValorAtualizado;
				this.valorUsuario = src.ValorUsuario;

				this.competencia = src.Competencia;
				// GPS keys are rebuilt with the ChaveComposta copy constructor, not shared with
				// the source.
				foreach(KeyValuePair<ChaveComposta, decimal> g in src.GPSConsumos)
					this.GPSConsumos.Add(new ChaveComposta(g.Key), g.Value);
			}
			
			#endregion

			/// <summary>
			/// Competência
			/// </summary>
			public Competencia Competencia
			{
				get
				{
					return competencia;
				}
				set
				{
					competencia = value;
				}
			}

			/// <summary>
			/// Valor atualizado
			/// </summary>
			public decimal ValorAtualizado
			{
				get
				{
					return valorAtualizado;
				}
				set
				{
					valorAtualizado = value;
				}
			}
			
			/// <summary>
			/// Adds to an existing entry for the same GPS instead of replacing it.
			/// </summary>
			public void SetConsumoGPS (ChaveComposta chave, decimal valor)
			{
				if(GPSConsumos.ContainsKey(chave))
				{
					valor += GPSConsumos[chave];
				}
				GPSConsumos[chave] = valor;
			}
			
			public Dictionary<ChaveComposta, decimal> GPSConsumos 
			{
				get
				{
					if(gpsConsumos == null)
					{
						gpsConsumos = new Dictionary<ChaveComposta, decimal>();
					}
					return gpsConsumos;
				}
				set
				{
					gpsConsumos = value;
				}
			}
			
			public decimal ValorGPS
			{
				get
				{
					decimal valor = 0m;
					foreach (KeyValuePair<ChaveComposta, decimal> c in GPSConsumos)
					{
						// Each entry is rounded to 2 places before summing. Math.Round rounds half
						// to even: 1.005 and 2.015 give 1.00 + 2.02 = 3.02.
						valor += Math.Round(c.Value, 2);
					}
					return valor;
				}
            }
            
			public decimal ValorUsuario 
			{
				get
				{
					return valorUsuario;
				}
				set
				{
					valorUsuario = value;
				}
			}
            #region ICloneable Members

			public object Clone()
			{
				return new ConsumoV1(this);
			}
			#endregion
		}
		#endregion
		
		#region Propriedades

		private uint id;
		/// <summary>
		/// Identificação da Compnesação de INSS
		/// </summary>
		public uint Id
		{
			get { return id; }
			set { id = value; }
		}
		
		
		private ushort idFilial;
		/// <summary>
		/// Identificação da filial que é o titular da Compensação de INSS
		/// </summary>
		public ushort IdFilial
		{
			get { return idFilial; }
			set { idFilial = value; }
		}
		
		private ushort idCentroDeCusto;
		/// <summary>
		/// Identificação do Centro de Custo que será 
		/// utilizada para a geração da GPS a pagar.
		/// </summary>
		public ushort IdCentroDeCusto
		{
			get { return idCentroDeCusto; }
			set { idCentroDeCusto = value; }
		}
		
		private Competencia competenciaOrigem = Competencia.MinValue;
		/// <summary>
		/// Competência de origem do documento que gerou a compensação
		/// </summary>
		public Competencia CompetenciaOrigem
		{
			get { return competenciaOrigem; }
			set { competenciaOrigem = value; }
		}
		
		private ChaveComposta idGPSGerador = ChaveComposta.MinValue;
		/// <summary>
		/// Esta propriedade contém o id da GPS que gerou a compensação.
		/// </summary>
		public ChaveComposta IdGPSGerador
		{
			get { return idGPSGerador; }
			set { idGPSGerador = value; }
		}
		
		private TipoOrigemCmpINSS tipoOrigem = TipoOrigemCmpINSS.Nenhum;
		/// <summary>
		/// Indica a origem da compensação: retenção INSS em Nota Fiscal 
		/// ou salario família ou salário maternidade.
		/// </summary>
		public TipoOrigemCmpINSS TipoOrigem
		{
			get { return tipoOrigem; }
			set { tipoOrigem = value; }
		}

		private decimal valorOriginal;

		/// <summary>
		/// Indica o valor da compensação que será atualizada. Caso exista um 
		/// consumo essa propriedade senerá usado apenas como referência, para 
		/// manter o montante original do valor.
		/// </summary>
		public decimal ValorOriginal
		{
			get { return valorOriginal; }
			set { valorOriginal = value; }
		}
		
		private DateTime dataPagamento = DateTime.MinValue;
		/// <summary>
		/// Propriedade que indica a Data de Pagamento da Compensação de INSS. 
		/// </summary>
		public DateTime DataPagamento
		{
			get { return dataPagamento; }
			set { dataPagamento = value; }
		}
		

		/// <summary>
		/// Obtém o valor consumido pelo usuário em uma determinada competência.
		/// </summary>
		/// <param name="competencia">Competência que se refere a consumo pretendido.</param>
		/// <returns>Valor do consumo</returns>
		public decimal GetValorUsuario (Competencia competencia)
		{
			// Returns the first consumo of that competencia, or 0 when there is none.
			foreach (ConsumoV1 consumo in ControleConsumos)
			{
				if(consumo.Competencia == competencia)
				{
					return consumo.ValorUsuario;
				}
			}
			return 0m;
		}

		/// <summary>
		/// Realiza uma consumo pelo usuário em uma determinada competência.
		/// </summary>
		/// <param name="competencia">Competência que se refere a consumo pretendido.</param>
		/// <param name="valor">Valor a ser debitado na compensação de INSS.</param>
		public void SetConsumoUsuario (Competencia competencia, decimal valor)
		{
			// Updates every consumo of that competencia. When none exists, nothing is created and
			// the value is dropped.
			foreach (ConsumoV1 consumo in ControleConsumos)
			{
				if(consumo.Competencia == competencia)
				{
					consumo.ValorUsuario = valor;
				}
			}
		}
		

		/// <summary>
		/// Obtém o consumo para a guia a pagar em uma determinada competência.
		/// </summary>
		/// <param name="competencia">Competência.</param>
		/// <returns>Valor da compensação de INSS</returns>
		public decimal GetValorGPS (Competencia competencia)
		{
			foreach (ConsumoV1 consumo in ControleConsumos)
			{
				if(consumo.Competencia == competencia)
				{
					foreach (KeyValuePair<ChaveComposta, decimal> gpsConsumo in consumo.GPSConsumos)
					{
						// Only a GPS whose MesAno equals the competencia counts; other GPS entries
						// in that consumo are skipped.
						if (gpsConsumo.Key.MesAno == competencia.ParaMesAno())
						{
							return gpsConsumo.Value;
						}
					}
				}
			}

			return 0m;
		}


		/// <summary>
		/// Indica o valor da compensação consumida, que nada mais é do que a
		/// soma dos consumos informados pelo usuário mais os da guia.
		/// </summary>
		public decimal ValorCompensado
		{
			// A user value counts only for months with no GPS entry in any consumo. Example:
			// January GPS 50 and user 30, February user 20 gives 50 + 20 = 70.
			get
			{
				decimal valor = 0m;
				List<MesAno> gpsComConsumo = new List<MesAno>();
				foreach (ConsumoV1 c in ControleConsumos)
				{
					foreach(KeyValuePair<ChaveComposta, decimal> gpsConsumo in c.GPSConsumos)
					{
						gpsComConsumo.Add(gpsConsumo.Key.MesAno);
						valor += Math.Round(gpsConsumo.Value,2);
					}
				}
				foreach (ConsumoV1 c in ControleConsumos)
				{
					if (!gpsComConsumo.Contains(c.Competencia.ParaMesAno()))
						valor += Math.Round(c.ValorUsuario, 2);
				}
				return valor;
			}
			// Assignment is ignored; the value is always derived from ControleConsumos.
			set {}
		}

		/// <summary>
		/// Indica o valor da compensação atualizada. Essa informação 
		/// é obtida do último item do array controleConsumos. Caso esse array
		/// esteja vazio, essa propriedade retorna o valor da propriedade
		/// valorOriginal.
		/// </summary>
		public decimal ValorAtualizado
		{
			get 
			{ 
				if(ControleConsumos.Count > 0)
				{
					// Takes the last consumo by list position, not the latest competencia, so it
					// depends on the stored order.
					return Math.Round(ControleConsumos[ControleConsumos.Count-1].ValorAtualizado, 2);
				}
				else
				{
					return ValorOriginal;
				}
			}
			set {}
		}
		
		/// <summary>
		/// Indica o saldo da compensação.
		/// </summary>
		public decimal Saldo
		{
			get
			{
				// Example: updated value 105 minus consumed 70 gives a balance of 35.
				return ValorAtualizado - ValorCompensado;
			}
			set {}
		}

		/// <summary>
		/// Propriedade que indica o último mês em que foi calculado o consumo
		/// de INSS.
		/// </summary>
		public MesAno UltimoMesAnoApurado
		{
			get
			{
				if(ControleConsumos.Count > 0)
				{
					return ControleConsumos[ControleConsumos.Count-1].Competencia.ParaMesAno();
				}
				else
				{
					return CompetenciaOrigem.ParaMesAno();
				}
			}
		}
		
		/// <summary>
		/// Propriedade que indica o último consumo de INSS apurado.
		/// </summary>
		public ConsumoV1 UltimoConsumoApurado
		{
			get
			{
				if(ControleConsumos.Count > 0)
				{
					return ControleConsumos[ControleConsumos.Count-1];
				}
				else
				{
					// With an empty list this returns a new consumo that is not in
					// ControleConsumos, so changes made to it are not kept.
					return new ConsumoV1();
				}
			}
		}

		/// <summary>
		/// Indica se existe algum valor de INSS na GPS.
		/// </summary>
		public Boolean ExisteValorGPS
		{
			get
			{
				decimal valor = 0m;
				foreach (ConsumoV1 c in ControleConsumos)
				{
					foreach(KeyValuePair<ChaveComposta, decimal> gpsConsumo in c.GPSConsumos)
					{
						valor += Math.Round(gpsConsumo.Value, 2);
					}
				}
				// Tests the rounded sum, so a negative entry can cancel a positive one.
				return valor > 0m;
			}
		}

		/// <summary>
		/// Indica se existe algum valor consumido pelo usuário.
		/// </summary>
		public Boolean ExisteValorUsuario
		{
			get
			{
				decimal valor = 0m;
				foreach (ConsumoV1 c in ControleConsumos)
				{
					valor += Math.Round(c.ValorUsuario, 2);
				}
				return valor > 0m;
			}
		}

		/// <summary>
		/// Data de restituição da Compesação de INSS caso tenha sido Restituída.
		/// </summary>
		public DateTime Restituicao
		{
			get { return restituicao; }
			set { restituicao = value; }
		}
		private DateTime restituicao = DateTime.MinValue;
		
		
		/// <summary>
		/// Valor do controle de geração de compensação na base de compensações de INSS
		/// </summary>
		public decimal GerandoCompensacao
		{
			get { return gerandoCompensacao; }
			set { gerandoCompensacao = value; }
		}
		private decimal gerandoCompensacao;

		/// <summary>
		/// Esta propriedade armazena os consumos da Compensação. O usuário não 
		/// terá acesso a esta propriedade. Ela será usada apenas pelo programa 
		/// para armazenar os consumos para determinadas guias e para o controle 
		/// de consumos do usuário.
		/// </summary>
		public List<ConsumoV1> ControleConsumos
		{
			get 
			{ 
				if (controleConsumos == null)
				{
					controleConsumos = new List<ConsumoV1>();
				}
				return controleConsumos; 
			}
			set { controleConsumos = value; }
		}
		private List<ConsumoV1> controleConsumos;
		
		/// <summary>
		/// Esta propriedade guarda os consumos apenas para apresentação.
		/// </summary>
		public List<ConsumoV1> Consumos
		{
			get 
			{ 
				if (consumos == null)
				{
					consumos = new List<ConsumoV1>();
				}
				return consumos; 
			}
			set { consumos = value; }
		}
		private List<ConsumoV1> consumos;
		
		#endregion
		#region Métodos
		
		/// <summary>
		/// Obtém o código do HashTable. 
		/// </summary>
		/// <returns>Código da Hash</returns>
		public override int GetHashCode() 
		{
			// Como o id é único, este hash é o suficiente.
			return Id.GetHashCode();
		}

		/// <summary>
		/// Método para clonar um objeto do tipo CmpINSS.
		/// </summary>
		/// <returns>CmpINSS Clonado.</returns>
		public object Clone()
		{
			return new CmpINSSV1(this);
		}
		
		protected override object CloneObject()
		{
			return new CmpINSSV1(this);
		}

        /// <summary>
        /// Equality and hash use only Id, so any two records not yet stored (Id 0) compare equal.
        /// </summary>
        public override bool Equals(object obj)
		{
			if(obj == null || GetType() != obj.GetType())
				return false;
			CmpINSSV1 that = (CmpINSSV1)obj;
			return that.Id == this.Id;
		}
        #region IComparable Members

        public int CompareTo(object obj)
        {
        	// Orders by Id. Any argument that is not a CmpINSSV1 throws.
        	return this.Id.CompareTo(((CmpINSSV1)obj).Id);
        }

		#endregion
		#endregion
	}
}
