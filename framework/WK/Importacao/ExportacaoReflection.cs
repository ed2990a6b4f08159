using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;

namespace WK.Importacao
{
	/// <summary>
	/// Exporta registros: busca-os pela classe de negócio (método Busca()) e lê os campos por
	/// reflection. Subclasses tratam campos próprios e podem pular registros.
	/// </summary>
	public class ExportacaoReflection
	{
		private readonly CampoDisponivelReflection[] camposDisponiveis;
		private readonly string tipoObjeto;
		private readonly string tipoBiz;
		private object[] registros;
		private int proximo;

		public ExportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
		{
			this.camposDisponiveis = camposDisponiveis;
			this.tipoObjeto = tipoObjeto;
			this.tipoBiz = tipoBiz;
		}

		public CampoDisponivelReflection[] CamposDisponiveis
		{
			get { return camposDisponiveis; }
		}

		/// <summary>The separators of the file.</summary>
		protected FormatoImportacao FormatoAtual
		{
			get { return FormatoImportacao.Atual; }
		}

		/// <summary>O filtro dos registros exportados; null exporta todos.</summary>
		public object Filtro { get; set; }

		/// <summary>
		/// Os registros do tipo exportado, pelo Busca() sem parâmetros da classe de negócio, ou pelo
		/// seu Busca(filtro) quando há Filtro.
		/// </summary>
		protected virtual object[] BuscaRegistros()
		{
			Type tipo = TipoReflection.BuscaTipo(tipoBiz);
			object biz = Activator.CreateInstance(tipo);
			try
			{
				Type[] parametros = Filtro == null ? Type.EmptyTypes : new[] { Filtro.GetType() };
				MethodInfo busca = tipo.GetMethod("Busca", parametros);
				if (busca == null)
					throw new ImportacaoException(string.Format("{0} não possui o método Busca({1}).", tipo.Name, Filtro == null ? "" : Filtro.GetType().Name));
				IEnumerable resultado = busca.Invoke(biz, Filtro == null ? null : new[] { Filtro }) as IEnumerable;
				Type tipoRegistro = TipoReflection.BuscaTipo(tipoObjeto);
				return resultado == null ? new object[0] : resultado.Cast<object>().Where(tipoRegistro.IsInstanceOfType).ToArray();
			}
			finally
			{
				IDisposable descartavel = biz as IDisposable;
				if (descartavel != null)
					descartavel.Dispose();
			}
		}

		/// <summary>The class of the records written (the layout's, unless the export reads another shape).</summary>
		protected virtual Type BuscaTipoObjeto()
		{
			return TipoReflection.BuscaTipo(tipoObjeto);
		}

		/// <summary>
		/// O próximo registro a exportar, ou null no fim.
		/// </summary>
		protected virtual object PegaProximoRegistro()
		{
			if (registros == null)
				registros = BuscaRegistros();
			return proximo < registros.Length ? registros[proximo++] : null;
		}

		protected virtual object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			return campo.LeValor(objeto);
		}

		/// <summary>
		/// Escreve o cabeçalho e uma linha por registro com as colunas pedidas. Retorna quantos
		/// registros foram exportados.
		/// </summary>
		public int Exporta(TextWriter escritor, CampoDisponivelReflection[] colunas)
		{
			escritor.WriteLine(FormatoArquivoImportacao.Cabecalho(colunas));
			int quantidade = 0;
			object registro;
			while ((registro = PegaProximoRegistro()) != null)
			{
				escritor.WriteLine(string.Join(FormatoArquivoImportacao.SeparadorColuna.ToString(),
					colunas.Select(c => FormataCampo(registro, c)).ToArray()));
				quantidade++;
			}
			return quantidade;
		}

		private string FormataCampo(object registro, CampoDisponivelReflection campo)
		{
			object valor = GetValorReflection(registro, campo);
			if (!campo.EhGrupo)
				return FormatoArquivoImportacao.Escapa(FormatoArquivoImportacao.FormataValor(valor));
			return FormataGrupo(valor, campo);
		}

		/// <summary>
		/// Os itens do grupo; um subcampo que é grupo vai com os seus itens escapados no texto do
		/// subcampo.
		/// </summary>
		private string FormataGrupo(object valor, CampoDisponivelReflection campo)
		{
			// O valor de um grupo é uma coleção, ou um objeto com a coleção em "Itens".
			IEnumerable itens = valor as IEnumerable;
			if (itens == null || valor is string)
			{
				PropertyInfo propItens = valor == null ? null : valor.GetType().GetProperty("Itens");
				itens = propItens == null ? null : propItens.GetValue(valor, null) as IEnumerable;
			}
			if (itens == null)
				return string.Empty;
			return string.Join(FormatoArquivoImportacao.SeparadorItem.ToString(), itens.Cast<object>().Select(item =>
				string.Join(FormatoArquivoImportacao.SeparadorSubCampo.ToString(), campo.SubCampos.Select(sub =>
					FormatoArquivoImportacao.Escapa(sub.EhGrupo ? FormataGrupo(GetValorReflection(item, sub), sub)
						: FormatoArquivoImportacao.FormataValor(GetValorReflection(item, sub)))).ToArray())).ToArray());
		}
	}
}
