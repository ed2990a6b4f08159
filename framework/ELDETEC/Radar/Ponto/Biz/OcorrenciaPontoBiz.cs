using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>
	/// The company's time-keeping incidents: each of an employee, with a date, a period that ends
	/// after it starts and a history; two incidents of an employee on a day do not overlap.
	/// </summary>
	public class OcorrenciaPontoBiz : BaseBiz
	{
		public OcorrenciaPontoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public OcorrenciaPonto[] Busca(OcorrenciaPontoFiltro filtro)
		{
			return OcorrenciaPontoDataService.Instance.Busca(Empresa, filtro);
		}

		/// <summary>Another incident of the employee on the day whose period overlaps this one's, or null.</summary>
		public OcorrenciaPonto Sobreposta(OcorrenciaPonto ocorrencia)
		{
			return Busca(new OcorrenciaPontoFiltro { IdFuncionario = ocorrencia.IdFuncionario, DataInicial = ocorrencia.Data, DataFinal = ocorrencia.Data })
				.FirstOrDefault(o => o.Id != ocorrencia.Id && o.HoraInicial.ToTimeSpan() < ocorrencia.HoraFinal.ToTimeSpan()
					&& ocorrencia.HoraInicial.ToTimeSpan() < o.HoraFinal.ToTimeSpan());
		}

		/// <summary>Saves the incident; a new one gets its Id.</summary>
		public void Grava(OcorrenciaPonto ocorrencia)
		{
			if (ocorrencia.IdFuncionario == 0)
				throw new WKConsistenciaException("O empregado da ocorrência deve ser informado.");
			if (ocorrencia.IdHistorico == 0)
				throw new WKConsistenciaException("O histórico da ocorrência deve ser informado.");
			if (ocorrencia.HoraFinal.ToTimeSpan() <= ocorrencia.HoraInicial.ToTimeSpan())
				throw new WKConsistenciaException("A hora final da ocorrência deve ser posterior à inicial.");
			if (Sobreposta(ocorrencia) != null)
				throw new WKConsistenciaException("Já existe uma ocorrência do empregado neste dia e horário.");
			OcorrenciaPontoDataService.Instance.Grava(Empresa, ref ocorrencia);
		}

		public void Exclui(OcorrenciaPonto ocorrencia)
		{
			OcorrenciaPontoDataService.Instance.Exclui(Empresa, ocorrencia.Id);
		}
	}
}
