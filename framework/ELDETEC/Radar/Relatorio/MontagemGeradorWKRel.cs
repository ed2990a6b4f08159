using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Relatorio
{
	/// <summary>
	/// A report document that is set up with its filter (Inicializa) and then written
	/// (EmiteRelatorio, or GeraRelatorio for another company) in the text of IGeradorWKRel: the
	/// company and Cabecalho after "#", the titles of Colunas, one line per Linhas item; a report
	/// with no line gets one saying so.
	/// </summary>
	public abstract class MontagemGeradorWKRel<T> : IGeradorWKRel, IDisposable
		where T : FiltroBaseWKRel
	{
		protected AbreEmpresaResult Empresa { get; private set; }

		protected T Filtro { get; private set; }

		public abstract Modulo GetModulo();

		public abstract string GetFuncao();

		public virtual void Inicializa(AbreEmpresaResult empresa, T filtro)
		{
			Empresa = empresa;
			Filtro = filtro;
		}

		/// <summary>Writes the report of the company and filter given to Inicializa.</summary>
		public string EmiteRelatorio()
		{
			if (Filtro == null)
				throw new InvalidOperationException("O relatório não foi inicializado.");
			return GeraRelatorio(Empresa ?? RadarInstance.EmpresaAtual, Filtro.RelatorioSelecionado, null);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			if (Filtro == null)
				throw new InvalidOperationException("O relatório não foi inicializado.");
			return TextoWKRel.Grava(arquivoSaida, GetFuncao(), new[] { empresa.Nome }.Concat(Cabecalho(empresa)), Colunas, Linhas(empresa));
		}

		/// <summary>The header lines after the company's name.</summary>
		protected virtual IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			return new string[0];
		}

		/// <summary>The titles of the columns.</summary>
		protected abstract string[] Colunas { get; }

		/// <summary>The report's lines of the company, by Filtro.</summary>
		protected abstract IEnumerable<string[]> Linhas(AbreEmpresaResult empresa);

		public virtual void Dispose()
		{
		}
	}
}
