using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>
	/// Rules of the differentiated overtime rules: a validity whose end is not before its start, and
	/// at least one interval, each ending after it starts (or open) and none overlapping another.
	/// </summary>
	public class ExcedenteBiz : BaseBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public ExcedenteBiz()
		{
		}

		public ExcedenteBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Excedente[] Busca()
		{
			return ExcedenteDataService.Instance.Busca(Empresa);
		}

		/// <summary>Checks and saves; a new rule gets its Id.</summary>
		public void Grava(ref Excedente excedente)
		{
			if (excedente.InicioVigencia == null || excedente.TerminoVigencia == null)
				throw new WKConsistenciaException("Informe o início e o término da vigência.");
			if (excedente.TerminoVigencia < excedente.InicioVigencia)
				throw new WKConsistenciaException("O término da vigência não pode ser anterior ao início.");
			if (excedente.IntervalosRegra.Count == 0)
				throw new WKConsistenciaException("Informe ao menos um intervalo.");
			IntervaloRegra[] intervalos = excedente.IntervalosRegra.OrderBy(i => i.HoraInicio).ToArray();
			for (int i = 0; i < intervalos.Length; i++)
			{
				if (intervalos[i].HoraFim <= intervalos[i].HoraInicio)
					throw new WKConsistenciaException("O fim de um intervalo deve ser posterior ao seu início.");
				if (i > 0 && intervalos[i].HoraInicio < intervalos[i - 1].HoraFim)
					throw new WKConsistenciaException("Os intervalos não podem se sobrepor.");
			}
			ExcedenteDataService.Instance.Grava(Empresa, excedente);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Excedente excedente = (Excedente)registro;
			Grava(ref excedente);
		}

		public void Exclui(ushort id)
		{
			ExcedenteDataService.Instance.Exclui(Empresa, id);
		}
	}
}
