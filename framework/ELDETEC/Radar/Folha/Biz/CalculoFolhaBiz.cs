using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The calculations of the company's payroll.</summary>
	public class CalculoFolhaBiz : CalculoBiz
	{
		/// <summary>Works on the company open at each call.</summary>
		public CalculoFolhaBiz()
		{
		}

		public CalculoFolhaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The sequence of a new calculation in the month: one after the last of the calculations made in it.</summary>
		public ushort BuscaSequenciaCalculo(MesAno mesAno)
		{
			Calculo[] doMes = CalculoDataService.Instance.Busca(Empresa).Where(c => c.CompetenciaSequencia.ParaMesAno() == mesAno).ToArray();
			return (ushort)(doMes.Length == 0 ? 1 : doMes.Max(c => c.Sequencia) + 1);
		}

		/// <summary>The calculation of the competência and kind (simulated ones only with incluirSimulados), or null.</summary>
		public Calculo Existe(Competencia competencia, TipoFolha tipoFolha, bool incluirSimulados)
		{
			return CalculoDataService.Instance.Busca(Empresa).FirstOrDefault(c => c.Competencia == competencia && c.TipoFolha == tipoFolha && (incluirSimulados || !c.Simulado));
		}

		/// <summary>
		/// The calculation of the kind and reason made in the competência for the reference
		/// competência (MinValue: the competência itself), or null.
		/// </summary>
		public Calculo Existe(Competencia referencia, Competencia competencia, TipoFolha tipoFolha, TipoMotivoComplementar motivo, bool incluirSimulados)
		{
			Competencia de = referencia == null || referencia == Competencia.MinValue ? competencia : referencia;
			return CalculoDataService.Instance.Busca(Empresa).FirstOrDefault(c => c.Competencia == de && c.CompetenciaCalculo == competencia
				&& c.TipoFolha == tipoFolha && c.TipoMotivoComplementar == motivo && (incluirSimulados || !c.Simulado));
		}
	}
}
