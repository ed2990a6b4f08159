using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Integracao.Financeiro;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Os arquivos CNAB de pagamento da Folha: os leiautes da empresa e a geração do arquivo de
	/// remessa de um leiaute com os pagamentos.
	/// </summary>
	public class IntegracaoFolhaFinanceiroBiz : BaseBiz
	{
		/// <summary>Works on the company open at each call.</summary>
		public IntegracaoFolhaFinanceiroBiz()
		{
		}

		public IntegracaoFolhaFinanceiroBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// Os nomes dos leiautes do tipo de arquivo e da função, cada um precedido do seu id em quatro
		/// dígitos e um traço ("0001-Nome"): é por ele que GeraCNABPagamento acha o leiaute.
		/// </summary>
		public string[] BuscaLeiautes(TipoArquivoCNAB tipoArquivo, TipoFuncaoCNAB tipoFuncao)
		{
			return LeiauteCNABPagamentoDataService.Instance.Busca(Empresa)
				.Where(l => l.TipoArquivoCNAB == tipoArquivo && l.TipoFuncaoCNAB == tipoFuncao)
				.OrderBy(l => l.Nome)
				.Select(l => NomeLeiaute(l))
				.ToArray();
		}

		private static string NomeLeiaute(LeiauteCNABPagamento leiaute)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:0000}-{1}", leiaute.Id, leiaute.Nome);
		}

		/// <summary>
		/// Escreve no arquivo (substituindo-o) a remessa dos pagamentos no leiaute de nome dado (como
		/// BuscaLeiautes o dá): o header do arquivo e o do lote com os dados do primeiro pagamento, os
		/// registros de detalhe de cada pagamento, o trailer do lote e o do arquivo com os totais.
		/// </summary>
		public void GeraCNABPagamento(string leiaute, string arquivo, PagamentoCNAB[] pagamentos)
		{
			LeiauteCNABPagamento leiauteCNAB = LeiauteCNABPagamentoDataService.Instance.Busca(Empresa).FirstOrDefault(l => NomeLeiaute(l) == leiaute);
			if (leiauteCNAB == null)
				throw new WKConsistenciaException(string.Format("O leiaute de CNAB \"{0}\" não foi encontrado.", leiaute));

			List<string> linhas = new List<string>();
			PagamentoCNAB primeiro = pagamentos.Length > 0 ? pagamentos[0] : new PagamentoCNAB();
			Dictionary<string, object> totais = new Dictionary<string, object>();
			totais["QuantidadeLotes"] = 1;
			totais["QuantidadePagamentos"] = pagamentos.Length;
			totais["SomaValores"] = pagamentos.Sum(p => p.Valor);

			Escreve(linhas, leiauteCNAB, TipoRegistroCNAB.HeaderArquivo, primeiro, totais);
			int inicioLote = linhas.Count;
			Escreve(linhas, leiauteCNAB, TipoRegistroCNAB.HeaderLote, primeiro, totais);
			int sequencial = 0;
			foreach (PagamentoCNAB pagamento in pagamentos)
			{
				foreach (RegistroCNABPagamento registro in leiauteCNAB.GetRegistros(TipoRegistroCNAB.Detalhe))
				{
					// The detail records are numbered within the batch, each segment counting.
					totais["SequencialRegistroLote"] = ++sequencial;
					linhas.Add(MontaLinha(leiauteCNAB, registro, pagamento, totais));
				}
			}
			totais["QuantidadeRegistrosLote"] = linhas.Count - inicioLote + leiauteCNAB.GetRegistros(TipoRegistroCNAB.TrailerLote).Length;
			Escreve(linhas, leiauteCNAB, TipoRegistroCNAB.TrailerLote, primeiro, totais);
			totais["QuantidadeRegistrosArquivo"] = linhas.Count + leiauteCNAB.GetRegistros(TipoRegistroCNAB.TrailerArquivo).Length;
			Escreve(linhas, leiauteCNAB, TipoRegistroCNAB.TrailerArquivo, primeiro, totais);

			StringBuilder texto = new StringBuilder();
			foreach (string linha in linhas)
				texto.Append(linha).Append("\r\n");
			File.WriteAllText(arquivo, texto.ToString(), Encoding.ASCII);
		}

		private static void Escreve(List<string> linhas, LeiauteCNABPagamento leiaute, TipoRegistroCNAB tipo, PagamentoCNAB pagamento, Dictionary<string, object> totais)
		{
			foreach (RegistroCNABPagamento registro in leiaute.GetRegistros(tipo))
				linhas.Add(MontaLinha(leiaute, registro, pagamento, totais));
		}

		/// <summary>A linha do registro: brancos no tamanho do leiaute, e cada campo escrito na sua posição.</summary>
		private static string MontaLinha(LeiauteCNABPagamento leiaute, RegistroCNABPagamento registro, PagamentoCNAB pagamento, Dictionary<string, object> totais)
		{
			char[] linha = new string(' ', leiaute.TamanhoRegistro).ToCharArray();
			foreach (CampoCNABPagamento campo in registro.Campos)
			{
				if (campo.Inicio < 1 || campo.Inicio - 1 + campo.Tamanho > leiaute.TamanhoRegistro)
					throw new WKConsistenciaException(string.Format("O campo da posição {0} do leiaute \"{1}\" passa do tamanho do registro.", campo.Inicio, leiaute.Nome));
				Formata(campo, ValorCampo(leiaute, campo, pagamento, totais)).CopyTo(0, linha, campo.Inicio - 1, campo.Tamanho);
			}
			return new string(linha);
		}

		private static object ValorCampo(LeiauteCNABPagamento leiaute, CampoCNABPagamento campo, PagamentoCNAB pagamento, Dictionary<string, object> totais)
		{
			if (string.IsNullOrEmpty(campo.Conteudo))
				return campo.Valor;
			object total;
			if (totais.TryGetValue(campo.Conteudo, out total))
				return total;
			PropertyInfo propriedade = typeof(PagamentoCNAB).GetProperty(campo.Conteudo);
			if (propriedade == null)
				throw new WKConsistenciaException(string.Format("O conteúdo \"{0}\" do leiaute \"{1}\" não existe.", campo.Conteudo, leiaute.Nome));
			return propriedade.GetValue(pagamento, null);
		}

		/// <summary>O valor no formato do campo, com o tamanho do campo.</summary>
		private static string Formata(CampoCNABPagamento campo, object valor)
		{
			string texto;
			switch (campo.Formato)
			{
				case TipoFormatoCampoCNAB.Numerico:
					texto = valor is Enum ? Convert.ToInt32(valor).ToString(CultureInfo.InvariantCulture) : Convert.ToString(valor, CultureInfo.InvariantCulture);
					texto = new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
					return Direita(texto, campo.Tamanho);
				case TipoFormatoCampoCNAB.Valor:
					decimal numero = Convert.ToDecimal(valor is string && (string)valor == string.Empty ? 0 : valor, CultureInfo.InvariantCulture);
					return Direita(decimal.Round(numero * 100, 0, MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture), campo.Tamanho);
				case TipoFormatoCampoCNAB.Data:
					DateTime data = valor is DateTime ? (DateTime)valor : DateTime.MinValue;
					return Direita(data == DateTime.MinValue ? string.Empty : data.ToString("ddMMyyyy", CultureInfo.InvariantCulture), campo.Tamanho);
				case TipoFormatoCampoCNAB.Hora:
					TimeSpan hora = valor is Hora ? ((Hora)valor).ToTimeSpan() : TimeSpan.Zero;
					return Direita(string.Format(CultureInfo.InvariantCulture, "{0:00}{1:00}{2:00}", hora.Hours, hora.Minutes, hora.Seconds), campo.Tamanho);
				default:
					texto = valor is Enum ? EnumHelper.GetDescricao((Enum)valor) : Convert.ToString(valor, CultureInfo.InvariantCulture);
					texto = SemAcentos(texto ?? string.Empty).ToUpperInvariant();
					return texto.Length > campo.Tamanho ? texto.Substring(0, campo.Tamanho) : texto.PadRight(campo.Tamanho);
			}
		}

		/// <summary>À direita, com zeros à esquerda; longo demais, ficam os últimos dígitos.</summary>
		private static string Direita(string texto, int tamanho)
		{
			return texto.Length > tamanho ? texto.Substring(texto.Length - tamanho) : texto.PadLeft(tamanho, '0');
		}

		private static string SemAcentos(string texto)
		{
			StringBuilder sem = new StringBuilder();
			foreach (char c in texto.Normalize(NormalizationForm.FormD))
			{
				if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
					sem.Append(c < 128 ? c : ' ');
			}
			return sem.ToString();
		}
	}
}
