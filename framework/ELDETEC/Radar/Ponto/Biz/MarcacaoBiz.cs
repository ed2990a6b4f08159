using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>
	/// The employees' punches: each of an employee, a day and a time under 24 hours; an employee has
	/// one punch at a time of a day, and a REP's NSR is read once.
	/// </summary>
	public class MarcacaoBiz : BaseBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public MarcacaoBiz()
		{
		}

		public MarcacaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Marcacao[] Busca()
		{
			return MarcacaoDataService.Instance.Busca(Empresa);
		}

		/// <summary>Checks and saves; a new punch gets its Id.</summary>
		public void Grava(Marcacao marcacao)
		{
			if (marcacao.IdFuncionario == 0)
				throw new WKConsistenciaException("Informe o empregado da marcação.");
			if (DateTimeHelper.EhDataZerada(marcacao.Data))
				throw new WKConsistenciaException("Informe a data da marcação.");
			if (marcacao.Hora < TimeSpan.Zero || marcacao.Hora >= TimeSpan.FromDays(1))
				throw new WKConsistenciaException("Hora da marcação inválida.");
			marcacao.Data = marcacao.Data.Date;
			Marcacao[] existentes = Busca();
			if (existentes.Any(m => m.Id != marcacao.Id && m.IdFuncionario == marcacao.IdFuncionario && m.Data == marcacao.Data && m.Hora == marcacao.Hora))
				throw new WKConsistenciaException(string.Format("A marcação de {0:dd/MM/yyyy} às {1:hh\\:mm} já existe para o empregado.", marcacao.Data, marcacao.Hora));
			if (marcacao.IdRep != 0 && marcacao.Nsr != 0 && existentes.Any(m => m.Id != marcacao.Id && m.IdRep == marcacao.IdRep && m.Nsr == marcacao.Nsr))
				throw new WKConsistenciaException(string.Format("O NSR {0} deste REP já foi importado.", marcacao.Nsr));
			MarcacaoDataService.Instance.Grava(Empresa, marcacao);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Grava((Marcacao)registro);
		}
	}
}
