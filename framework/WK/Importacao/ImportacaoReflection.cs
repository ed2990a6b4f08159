using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace WK.Importacao
{
	/// <summary>
	/// Importa um registro: cria o objeto, atribui os campos por reflection e grava pela classe
	/// de negócio (ISupportImportacao). Subclasses tratam campos próprios.
	/// </summary>
	public class ImportacaoReflection
	{
		private readonly CampoDisponivelReflection[] camposDisponiveis;
		private readonly string tipoObjeto;
		private readonly string tipoBiz;

		public ImportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
		{
			this.camposDisponiveis = camposDisponiveis;
			this.tipoObjeto = tipoObjeto;
			this.tipoBiz = tipoBiz;
		}

		public CampoDisponivelReflection[] CamposDisponiveis
		{
			get { return camposDisponiveis; }
		}

		/// <summary>
		/// The values that every record takes whatever the file says (property path, text), as the
		/// layout's &lt;fixo&gt; elements give them: the kind of record a function imports.
		/// </summary>
		public IDictionary<string, string> ValoresFixos { get; set; }

		/// <summary>The separators of the file.</summary>
		protected FormatoImportacao FormatoAtual
		{
			get { return FormatoImportacao.Atual; }
		}

		/// <summary>
		/// Cria a classe de negócio que grava os registros.
		/// </summary>
		protected virtual ISupportImportacao CriaBiz(Type tipo)
		{
			return (ISupportImportacao)Activator.CreateInstance(tipo);
		}

		protected virtual object CriaRegistro(Assembly assemblyObjeto, string tipoObjeto)
		{
			return assemblyObjeto.CreateInstance(tipoObjeto);
		}

		/// <summary>
		/// Tipo para o qual o texto do campo é convertido.
		/// </summary>
		protected virtual Type GetCampoType(object objeto, CampoDisponivelReflection campo)
		{
			return campo.Tipo ?? campo.GetTipoPropriedade(objeto) ?? typeof(string);
		}

		protected virtual void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			campo.GravaValor(objeto, valor);
		}

		protected virtual void GravaRegistro(ISupportImportacao importacao, object obj)
		{
			importacao.Grava(obj);
		}

		/// <summary>
		/// Importa uma linha já dividida em células (ainda escapadas).
		/// </summary>
		private void ImportaRegistro(CampoDisponivelReflection[] colunas, string[] celulas)
		{
			Type tipo = TipoReflection.BuscaTipo(tipoObjeto);
			object registro = CriaRegistro(tipo.Assembly, tipo.FullName);
			for (int i = 0; i < colunas.Length; i++)
			{
				string celula = i < celulas.Length ? celulas[i] : string.Empty;
				CampoDisponivelReflection campo = colunas[i];
				if (campo.EhGrupo)
					ImportaGrupo(registro, campo, celula);
				else
					SetValorReflection(registro, campo, FormatoArquivoImportacao.ConverteValor(FormatoArquivoImportacao.Desescapa(celula), GetCampoType(registro, campo)));
			}
			if (ValoresFixos != null)
			{
				foreach (KeyValuePair<string, string> fixo in ValoresFixos)
				{
					CampoDisponivelReflection campo = new CampoDisponivelReflection(0, fixo.Key, fixo.Key, null, null, null);
					SetValorReflection(registro, campo, FormatoArquivoImportacao.ConverteValor(fixo.Value, GetCampoType(registro, campo)));
				}
			}

			ISupportImportacao biz = CriaBiz(TipoReflection.BuscaTipo(tipoBiz));
			try
			{
				GravaRegistro(biz, registro);
			}
			finally
			{
				IDisposable descartavel = biz as IDisposable;
				if (descartavel != null)
					descartavel.Dispose();
			}
		}

		/// <summary>
		/// Cada item do grupo vira um objeto do tipo do item, preenchido pelos subcampos e então
		/// acrescentado à coleção do registro (quando o grupo tem propriedade). Um subcampo que é
		/// grupo traz os seus itens escapados no texto do subcampo (as férias de cada período).
		/// </summary>
		private void ImportaGrupo(object registro, CampoDisponivelReflection grupo, string celula)
		{
			if (celula.Length == 0)
				return;
			foreach (string itemTexto in FormatoArquivoImportacao.Divide(celula, FormatoArquivoImportacao.SeparadorItem))
			{
				object item = string.IsNullOrEmpty(grupo.TipoItem) ? registro : Activator.CreateInstance(TipoReflection.BuscaTipo(grupo.TipoItem));
				string[] valores = FormatoArquivoImportacao.Divide(itemTexto, FormatoArquivoImportacao.SeparadorSubCampo);
				for (int i = 0; i < grupo.SubCampos.Length; i++)
				{
					CampoDisponivelReflection sub = grupo.SubCampos[i];
					string texto = i < valores.Length ? FormatoArquivoImportacao.Desescapa(valores[i]) : string.Empty;
					if (sub.EhGrupo)
						ImportaGrupo(item, sub, texto);
					else
						SetValorReflection(item, sub, FormatoArquivoImportacao.ConverteValor(texto, GetCampoType(item, sub)));
				}
				if (item != registro && !string.IsNullOrEmpty(grupo.Propriedade))
					SetValorReflection(registro, grupo, item);
			}
		}

		/// <summary>
		/// Importa o arquivo: um objeto de importação novo por registro, criado por criaImportacao.
		/// Erros de um registro são guardados (com a linha) e a importação segue. Retorna quantos
		/// registros foram gravados.
		/// </summary>
		public static int Importa(TextReader leitor, Func<ImportacaoReflection> criaImportacao, IList<string> erros)
		{
			string cabecalho = leitor.ReadLine();
			if (cabecalho == null)
				throw new ImportacaoException("O arquivo está vazio.");
			CampoDisponivelReflection[] colunas = FormatoArquivoImportacao.LeCabecalho(cabecalho, criaImportacao().CamposDisponiveis);

			int gravados = 0;
			int numeroLinha = 1;
			string linha;
			while ((linha = leitor.ReadLine()) != null)
			{
				numeroLinha++;
				if (linha.Trim().Length == 0)
					continue;
				try
				{
					criaImportacao().ImportaRegistro(colunas, FormatoArquivoImportacao.Divide(linha, FormatoArquivoImportacao.SeparadorColuna));
					gravados++;
				}
				catch (Exception ex)
				{
					Exception erro = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
					erros.Add(string.Format("Linha {0}: {1}", numeroLinha, erro.Message));
				}
			}
			return gravados;
		}
	}
}
