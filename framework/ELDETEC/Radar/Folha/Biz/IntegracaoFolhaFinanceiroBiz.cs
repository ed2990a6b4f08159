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
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Financeiro;
using ELDETEC.Radar.Objetos;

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
		/// O favorecido de um pagamento (ou de uma abertura de conta): a conta do empregado, os seus dados e
		/// documentos, a mãe (o dependente de parentesco Mae), o endereço e a forma de pagamento, como o FPCNAB os
		/// preenche; a conta debitada, as datas e o valor ficam com quem paga.
		/// </summary>
		public PagamentoCNAB MontaFavorecido(Funcionario funcionario)
		{
			Portador portador = new PortadoresBiz().Le(funcionario.CodigoBanco);
			Municipio municipio = new MunicipioBiz(Empresa).Le(funcionario.Endereco.IdCidade);
			FormaPagamento forma = new FormaPagamentoBiz(Empresa).Le(funcionario.IdFormaPagamento);
			FuncionarioFolhaInformacaoAdicional adicional = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			Dependente mae = adicional != null ? adicional.GetDependentes().FirstOrDefault(d => d.Parentesco == TipoParentesco.Mae) : null;
			string cep = funcionario.Endereco.CEP.ToString();
			return new PagamentoCNAB
			{
				BancoCredito = portador != null ? portador.Numero : string.Empty,
				AgenciaCredito = funcionario.CodigoAgencia.ToString(),
				AgenciaCreditoDV = funcionario.CodigoAgenciaDV,
				ContaCredito = funcionario.NumeroConta,
				ContaCreditoDV = funcionario.NumeroContaDV,
				TipoContaCredito = funcionario.TipoContaFuncionario,
				CPF = funcionario.CPF,
				NomeFavorecido = funcionario.Nome,
				CodigoFavorecido = funcionario.Codigo.ToString(),
				FormaLancamento = forma != null ? forma.Codigo : string.Empty,
				DataNascimento = funcionario.DataNascimento,
				RG = funcionario.RG.Numero,
				DataEmissaoRG = funcionario.RG.DataEmissao,
				OrgaoEmissorRG = funcionario.RG.OrgaoEmissor,
				UFOrgaoEmissorRG = funcionario.RG.UF,
				CTPS = funcionario.CTPS.Numero,
				DataEmissaoCTPS = funcionario.CTPS.DataEmissao,
				UFOrgaoEmissorCTPS = funcionario.CTPS.UF,
				NomeMae = mae != null ? mae.Nome : string.Empty,
				EstadoCivil = EnumHelper.GetDescricao(funcionario.EstadoCivil),
				RegimeCasamento = EnumHelper.GetDescricao(funcionario.RegimeCasamento),
				Endereco = funcionario.Endereco.Logradouro,
				Numero = (int)funcionario.Endereco.Numero,
				Complemento = funcionario.Endereco.Complemento,
				Bairro = funcionario.Endereco.Bairro,
				NomeCidade = municipio != null ? municipio.Nome : string.Empty,
				SiglaEstado = funcionario.Endereco.UF,
				CEP = cep.Length > 5 ? cep.Substring(0, 5) : cep,
				ComplementoCEP = cep.Length > 5 ? cep.Substring(5) : string.Empty,
				NumeroFicha = funcionario.NumeroFicha.ToString(),
				Sexo = funcionario.Sexo == TipoSexo.NaoInformado ? "0" : funcionario.Sexo == TipoSexo.Masculino ? "M" : "F",
				Salario = funcionario.Salario
			};
		}

		/// <summary>
		/// Escreve no arquivo (substituindo-o) a abertura de contas no banco, no leiaute próprio do sistema (nenhum
		/// banco publica o seu), separado por ";" como os pedidos e usuários de vale-transporte: o header (0) com o CNPJ,
		/// a razão social e o código da filial (sem ela, da matriz), o número do banco e a data de envio; um registro (1)
		/// por empregado com código, CPF, nome, nascimento, sexo, RG (número, emissão, órgão, UF), CTPS (número,
		/// emissão, UF), mãe, estado civil, regime de casamento, endereço (logradouro, número, complemento, bairro,
		/// cidade, UF, CEP) e salário; o trailer (9) com a quantidade e a soma dos salários.
		/// </summary>
		public void GeraAberturaContas(string arquivo, Filial filial, Portador banco, DateTime dataEnvio, PagamentoCNAB[] contas)
		{
			if (contas.Length == 0)
				throw new WKConsistenciaException(string.Format("Nenhum {0} foi selecionado.", Funcionario.DescricaoTela));
			if (filial == null)
			{
				Filial[] filiais = new FilialBiz(Empresa).Busca().OrderBy(f => f.Codigo).ToArray();
				filial = filiais.FirstOrDefault(f => f.Matriz) ?? filiais.FirstOrDefault();
			}
			CultureInfo invariante = CultureInfo.InvariantCulture;
			Func<DateTime, string> data = d => d == DateTime.MinValue ? string.Empty : d.ToString("ddMMyyyy", invariante);
			StringBuilder texto = new StringBuilder();
			texto.AppendLine(string.Join(";", "0", filial != null ? filial.CPF_CNPJ : string.Empty, filial != null ? filial.RazaoSocial : Empresa.Nome,
				filial != null ? filial.Codigo.ToString() : string.Empty, banco.Numero, data(dataEnvio)));
			foreach (PagamentoCNAB c in contas)
				texto.AppendLine(string.Join(";", "1", c.CodigoFavorecido, c.CPF, c.NomeFavorecido, data(c.DataNascimento), c.Sexo, c.RG, data(c.DataEmissaoRG), c.OrgaoEmissorRG,
					c.UFOrgaoEmissorRG, c.CTPS, data(c.DataEmissaoCTPS), c.UFOrgaoEmissorCTPS, c.NomeMae, c.EstadoCivil, c.RegimeCasamento, c.Endereco, c.Numero == 0 ? string.Empty : c.Numero.ToString(),
					c.Complemento, c.Bairro, c.NomeCidade, c.SiglaEstado, Cep(c), c.Salario.ToString("0.00", invariante)));
			texto.AppendLine(string.Join(";", "9", contas.Length.ToString(), contas.Sum(c => c.Salario).ToString("0.00", invariante)));
			File.WriteAllText(arquivo, texto.ToString(), Encoding.GetEncoding("ISO-8859-1"));
		}

		/// <summary>The CEP in its 8 digits (kept as a number, it loses its leading zeros); none: empty.</summary>
		private static string Cep(PagamentoCNAB conta)
		{
			string cep = conta.CEP + conta.ComplementoCEP;
			return cep == "0" ? string.Empty : cep.PadLeft(8, '0');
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
					linhas.Add(MontaLinha(leiauteCNAB, registro, pagamento, null, totais));
				}
				// A payslip's layout: the payslip's items after the payment, then its totals.
				foreach (ItemHoleriteCNAB item in pagamento.ItensHolerite)
					foreach (RegistroCNABPagamento registro in leiauteCNAB.GetRegistros(TipoRegistroCNAB.ItemHolerite))
					{
						totais["SequencialRegistroLote"] = ++sequencial;
						linhas.Add(MontaLinha(leiauteCNAB, registro, pagamento, item, totais));
					}
				foreach (RegistroCNABPagamento registro in leiauteCNAB.GetRegistros(TipoRegistroCNAB.TotalHolerite))
				{
					totais["SequencialRegistroLote"] = ++sequencial;
					linhas.Add(MontaLinha(leiauteCNAB, registro, pagamento, null, totais));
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
				linhas.Add(MontaLinha(leiaute, registro, pagamento, null, totais));
		}

		/// <summary>A linha do registro: brancos no tamanho do leiaute, e cada campo escrito na sua posição.</summary>
		private static string MontaLinha(LeiauteCNABPagamento leiaute, RegistroCNABPagamento registro, PagamentoCNAB pagamento, ItemHoleriteCNAB item, Dictionary<string, object> totais)
		{
			char[] linha = new string(' ', leiaute.TamanhoRegistro).ToCharArray();
			foreach (CampoCNABPagamento campo in registro.Campos)
			{
				if (campo.Inicio < 1 || campo.Inicio - 1 + campo.Tamanho > leiaute.TamanhoRegistro)
					throw new WKConsistenciaException(string.Format("O campo da posição {0} do leiaute \"{1}\" passa do tamanho do registro.", campo.Inicio, leiaute.Nome));
				Formata(campo, ValorCampo(leiaute, campo, pagamento, item, totais)).CopyTo(0, linha, campo.Inicio - 1, campo.Tamanho);
			}
			return new string(linha);
		}

		/// <summary>A total, else a member of the payslip's item (in an item's record), else of the payment.</summary>
		private static object ValorCampo(LeiauteCNABPagamento leiaute, CampoCNABPagamento campo, PagamentoCNAB pagamento, ItemHoleriteCNAB item, Dictionary<string, object> totais)
		{
			if (string.IsNullOrEmpty(campo.Conteudo))
				return campo.Valor;
			object total;
			if (totais.TryGetValue(campo.Conteudo, out total))
				return total;
			PropertyInfo doItem = item != null ? typeof(ItemHoleriteCNAB).GetProperty(campo.Conteudo) : null;
			if (doItem != null)
				return doItem.GetValue(item, null);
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
