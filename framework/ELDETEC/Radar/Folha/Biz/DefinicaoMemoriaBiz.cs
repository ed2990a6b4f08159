using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Rules of the calculation memories: a name (unique, case ignored) and at least one value;
	/// only custom memories are saved.
	/// </summary>
	public class DefinicaoMemoriaBiz : BaseBiz
	{
		/// <summary>Works on the company open at each call.</summary>
		public DefinicaoMemoriaBiz()
		{
		}

		public DefinicaoMemoriaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public DefinicaoMemoria[] Busca()
		{
			return DefinicaoMemoriaDataService.Instance.Busca(Empresa);
		}

		/// <summary>Checks and saves; a new memory gets its Id.</summary>
		public void Grava(DefinicaoMemoria memoria)
		{
			if (!memoria.Personalizada)
				throw new WKConsistenciaException("Somente memórias personalizadas podem ser gravadas.");
			memoria.Nome = (memoria.Nome ?? string.Empty).Trim();
			if (memoria.Nome.Length == 0)
				throw new WKConsistenciaException("É necessário informar o nome");
			if (memoria.GetTiposValores().Length == 0)
				throw new WKConsistenciaException("É necessário informar ao menos um valor");
			if (Busca().Any(m => m.Id != memoria.Id && string.Equals(m.Nome, memoria.Nome, StringComparison.OrdinalIgnoreCase)))
				throw new WKConsistenciaException("Já existe uma memória com este nome");
			DefinicaoMemoriaDataService.Instance.Grava(Empresa, memoria);
		}

		public void Exclui(DefinicaoMemoria memoria)
		{
			DefinicaoMemoriaDataService.Instance.Exclui(Empresa, memoria.Id);
		}
	}
}
