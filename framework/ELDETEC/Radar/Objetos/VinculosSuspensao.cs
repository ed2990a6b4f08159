using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A que uma suspensão do processo se vincula: centros de custo, empregados, terceiros,
	/// rubricas, um afastamento e as outras entidades (vinculosProcessos.xml).
	/// </summary>
	[Serializable]
	public class VinculosSuspensao : ICloneable
	{
		public ushort IdSuspensao { get; set; }

		/// <summary>A suspensão do processo (lida com ele).</summary>
		public SuspensaoProcesso Suspensao { get; set; }

		public List<ushort> CentrosCusto { get; set; } = new List<ushort>();

		public List<uint> Empregados { get; set; } = new List<uint>();

		public List<ushort> Terceiros { get; set; } = new List<ushort>();

		public List<ushort> Rubricas { get; set; } = new List<ushort>();

		public ChaveComposta Afastamento { get; set; } = ChaveComposta.MinValue;

		public bool AdmissaoDecisaoJudicial { get; set; }

		public bool DesligamentoJudicial { get; set; }

		public OutrasEntidadesSuspensao OutrasEntidades { get; set; } = new OutrasEntidadesSuspensao();

		/// <summary>
		/// Follows what the row holds: the cost centres chosen, else the entities of the branch's
		/// linked cost centres, else none.
		/// </summary>
		public TipoOutrasEntidadesSuspensao TipoOutrasEntidades
		{
			get
			{
				if (TemCentrosCusto)
					return TipoOutrasEntidadesSuspensao.CentroCusto;
				return TemOutrasEntidades ? TipoOutrasEntidadesSuspensao.CentroCustoVinculados : TipoOutrasEntidadesSuspensao.Nenhum;
			}
		}

		public bool TemOutrasEntidades { get { return OutrasEntidades.Any(); } }

		public bool TemCentrosCusto { get { return CentrosCusto.Any(); } }

		public bool TemFuncionarios { get { return Empregados.Any(); } }

		public bool TemTerceiros { get { return Terceiros.Any(); } }

		public bool TemRubricas { get { return Rubricas.Any(); } }

		public bool TemAfastamentos { get { return Afastamento != null && Afastamento != ChaveComposta.MinValue; } }

		public object Clone()
		{
			VinculosSuspensao copia = (VinculosSuspensao)MemberwiseClone();
			copia.CentrosCusto = new List<ushort>(CentrosCusto);
			copia.Empregados = new List<uint>(Empregados);
			copia.Terceiros = new List<ushort>(Terceiros);
			copia.Rubricas = new List<ushort>(Rubricas);
			copia.OutrasEntidades = new OutrasEntidadesSuspensao();
			copia.OutrasEntidades.AddRange(OutrasEntidades);
			return copia;
		}
	}

	/// <summary>Os vínculos das suspensões de um processo.</summary>
	[Serializable]
	public class VinculosProcesso
	{
		public Processo Processo { get; set; }

		public List<VinculosSuspensao> VinculosSuspensoes { get; set; } = new List<VinculosSuspensao>();
	}
}
