using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Which calculations a search returns: by key, by the competência of reference
	/// (CompetenciaInicial/Final) or of calculation (CompetenciaCalculoInicial/Final), by kind of
	/// pay sheet; vacation, termination and simulated ones only when asked for.
	/// </summary>
	public class CalculoFiltro
	{
		public ChaveComposta Codigo { get; set; }

		public Competencia CompetenciaInicial { get; set; }

		public Competencia CompetenciaFinal { get; set; }

		public Competencia CompetenciaCalculoInicial { get; set; }

		public Competencia CompetenciaCalculoFinal { get; set; }

		/// <summary>Nenhum: every kind.</summary>
		public TipoFolha TipoFolha { get; set; }

		public bool IncluirFerias { get; set; } = true;

		public bool IncluirRescisao { get; set; } = true;

		public bool IncluirSimulado { get; set; }

		/// <summary>Closed calculations too: CalculoDataService.Busca leaves them out otherwise.</summary>
		public bool ConsiderarApurados { get; set; }

		/// <summary>Only the calculations whose sheets were made so (null: any).</summary>
		public TipoFolhaGerada? TipoFolhaGerada { get; set; }

		/// <summary>Only the calculations in this situation (null: any).</summary>
		public TipoSituacaoCalculo? TipoSituacaoCalculo { get; set; }

		private readonly List<uint> funcionarios = new List<uint>();

		/// <summary>Only calculations that hold one of the employees added (any when none).</summary>
		public void AdicionaFuncionario(uint id)
		{
			if (!funcionarios.Contains(id))
				funcionarios.Add(id);
		}

		public void AdicionaFuncionario(uint[] ids)
		{
			foreach (uint id in ids)
				AdicionaFuncionario(id);
		}

		public bool Atende(Calculo c)
		{
			if (Codigo != null && !Codigo.Equals(c.Codigo))
				return false;
			if (TipoSituacaoCalculo != null && c.TipoSituacaoCalculo != TipoSituacaoCalculo)
				return false;
			if (TipoFolhaGerada != null && c.TipoFolhaGerada != TipoFolhaGerada)
				return false;
			if (funcionarios.Count != 0 && !c.GetFuncionarios().Any(funcionarios.Contains))
				return false;
			if (!Dentro(c.Competencia, CompetenciaInicial, CompetenciaFinal) || !Dentro(c.CompetenciaCalculo, CompetenciaCalculoInicial, CompetenciaCalculoFinal))
				return false;
			if (TipoFolha != TipoFolha.Nenhum && TipoFolha != TipoFolha.Todas && TipoFolha != TipoFolha.MenosPensaoAlimenticia && c.TipoFolha != TipoFolha && !(TipoFolha == TipoFolha.ProlaboreSalario && c.TipoFolha == TipoFolha.Mensal))
				return false;
			return (IncluirFerias || c.TipoFolha != TipoFolha.Ferias) && (IncluirRescisao || c.TipoFolha != TipoFolha.Rescisao) && (IncluirSimulado || !c.Simulado);
		}

		private static bool Dentro(Competencia valor, Competencia inicial, Competencia final)
		{
			return (inicial == null || inicial == Competencia.MinValue || valor >= inicial)
				&& (final == null || final == Competencia.MinValue || valor <= final);
		}
	}
}
