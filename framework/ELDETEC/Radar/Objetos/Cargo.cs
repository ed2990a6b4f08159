using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Cargo ou grupo de cargos da empresa, posicionado na árvore pela classificação.
	/// </summary>
	[Serializable]
	public class Cargo : WKObject
	{
		private HistoricoRiscoOcupacional riscosOcupacionais = new HistoricoRiscoOcupacional();
		private List<HistoricoCargo> historicos = new List<HistoricoCargo>();

		public ushort Id { get; set; }

		/// <summary>O código que o usuário vê e digita.</summary>
		public string CodigoUtilizado { get; set; } = string.Empty;

		/// <summary>O código próprio da empresa, quando ela usa código próprio.</summary>
		public string CodigoProprio { get; set; } = string.Empty;

		public string Classificacao { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;

		public TipoCargo Tipo { get; set; }

		public string CodigoCBO { get; set; } = string.Empty;

		/// <summary>A descrição das atividades em vigor (a atual do histórico de atividades).</summary>
		public string DescricaoAtividades { get; set; } = string.Empty;

		public HistoricoRiscoOcupacional RiscosOcupacionais
		{
			get { return riscosOcupacionais; }
		}

		/// <summary>
		/// As versões do cargo em ordem de início.
		/// </summary>
		public HistoricoCargo[] GetHistoricos()
		{
			return historicos.OrderBy(h => h.Inicio).ToArray();
		}

		internal List<HistoricoCargo> Historicos
		{
			get { return historicos; }
		}

		public override object Clone()
		{
			Cargo copia = (Cargo)base.Clone();
			copia.riscosOcupacionais = (HistoricoRiscoOcupacional)riscosOcupacionais.Clone();
			copia.historicos = historicos.Select(h => (HistoricoCargo)h.Clone()).ToList();
			return copia;
		}

		public override string ToString()
		{
			return string.Format("{0} {1}", Classificacao, Descricao);
		}
	}
}
