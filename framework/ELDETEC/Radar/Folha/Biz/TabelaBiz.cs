using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Regras das tabelas da empresa: nome informado e ao menos um item.
	/// </summary>
	public class TabelaBiz
	{
		private readonly AbreEmpresaResult empresa;

		public TabelaBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public Tabela[] Busca()
		{
			return TabelaDataService.Instance.Busca(empresa);
		}

		/// <summary>O id que a próxima tabela incluída recebe.</summary>
		public ushort BuscaProximoID()
		{
			Tabela[] tabelas = Busca();
			return (ushort)(tabelas.Length == 0 ? 1 : tabelas.Max(t => t.Id) + 1);
		}

		/// <summary>
		/// Valida e grava; uma tabela nova recebe seu Id.
		/// </summary>
		public void Grava(ref Tabela tabela)
		{
			if (tabela == null)
				throw new ArgumentNullException("tabela");

			tabela.Nome = (tabela.Nome ?? string.Empty).Trim();
			if (tabela.Nome.Length == 0)
				throw new WKConsistenciaException("O nome deve ser informado.");
			if (tabela.BuscaItensTabela().Length == 0)
				throw new WKConsistenciaException("Nenhum item foi incluído na tabela " + tabela.Nome + ".");

			TabelaDataService.Instance.Grava(empresa, ref tabela);
		}
	}
}
