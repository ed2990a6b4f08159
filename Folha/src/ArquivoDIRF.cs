using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using WK;

namespace Folha
{
	/// <summary>
	/// The DIRF of a calendar year (the Receita Federal's layout, fields between "|"): Dirf, the
	/// responsible (RESPO, a person with CPF), the company (DECPJ, its first branch), the employees'
	/// income (IDREC 0561) and, with GerarContribuintes, the contribuintes individuais' (IDREC 0588),
	/// each beneficiary (BPFDEC) with his taxable income (RTRT), official social security (RTPO),
	/// deduction for dependants (RTDP) and IRRF (RTIRF) by month of payment and 13th salary, as the
	/// DIRF report counts them; FIMDirf. Amounts in cents without separators, none when zero. A
	/// beneficiary without CPF is left out (SemCPF).
	/// </summary>
	internal class ArquivoDIRF : ArquivoFGTS
	{
		private class Beneficiario
		{
			public string CPF;
			public uint Codigo;
			public string Nome;
			public decimal[] Rendimentos, Previdencia, Dependentes, IRRF;
		}

		public ArquivoDIRF(AbreEmpresaResult empresa, Responsavel responsavel, FiltroDIRF filtro)
			: base(empresa, responsavel)
		{
			Filtro = filtro;
		}

		public FiltroDIRF Filtro { get; private set; }

		/// <summary>After Gera: the beneficiaries declared, their income and IRRF, and those left out for lack of CPF.</summary>
		public int Beneficiarios { get; private set; }

		public decimal Rendimentos { get; private set; }

		public decimal IRRF { get; private set; }

		public List<string> SemCPF { get; } = new List<string>();

		/// <summary>Writes DIRF&lt;ano&gt;.txt in the folder; its path (WKConsistenciaException: no one to declare).</summary>
		public string Gera(string pasta)
		{
			ushort ano = Filtro.AnoCalendario;
			Filial matriz = new FilialBiz(Empresa).Busca().OrderBy(f => f.Id).FirstOrDefault();
			string cpfResponsavel = Responsavel.NumeroInscricao.OnlyNumbers();
			List<string> linhas = new List<string>
			{
				Linha("Dirf", ano + 1, ano, "N", "", "AT65HD8"),
				Linha("RESPO", cpfResponsavel, Responsavel.Nome, Numero(Responsavel.Telefone.DDD), Numero(Responsavel.Telefone.Numero),
					Numero(Responsavel.Telefone.Ramal), Numero(Responsavel.Fax.Numero), Responsavel.EmailContato),
				// A private company; the responsible signs for its CNPJ; none of the special cases.
				Linha("DECPJ", matriz == null ? "" : matriz.CPF_CNPJ.OnlyNumbers(), matriz == null ? Empresa.Nome : matriz.RazaoSocial, "0", cpfResponsavel,
					"N", "N", "N", "N", "N", "N", "N", "N", "")
			};
			IEnumerable<ValoresAnuaisFuncionario> valores = ValoresAnuaisFuncionario.Busca(Empresa, ano, null, true);
			if (Filtro.ApenasFuncionariosDIRF)
				valores = valores.Where(v => v.IRRF.Sum() > 0);
			Declara(linhas, "0561", ValoresAnuaisFuncionario.Ordena(valores, Filtro.TipoOrdenacaoFuncionario, Filtro.OrdenarPorCPF).Select(v => new Beneficiario
			{
				CPF = v.Funcionario.CPF, Codigo = v.Funcionario.Codigo, Nome = v.Funcionario.Nome, Rendimentos = v.Proventos, Previdencia = v.INSS,
				Dependentes = v.Dependentes, IRRF = v.IRRF
			}));
			if (Filtro.GerarValoresContribuintes)
				Declara(linhas, "0588", Contribuintes(ano));
			if (Beneficiarios == 0)
				throw new WKConsistenciaException(SemCPF.Count > 0 ? "Nenhum beneficiário com CPF para o arquivo: " + string.Join(", ", SemCPF) + "."
					: string.Format("Não há rendimentos pagos no ano-calendário {0}.", ano));
			linhas.Add("FIMDirf|");
			return Grava(pasta, "DIRF" + ano + ".txt", linhas, Encoding.GetEncoding("ISO-8859-1"));
		}

		/// <summary>The contribuintes individuais paid in the year (their RPAs, by the month of payment).</summary>
		private IEnumerable<Beneficiario> Contribuintes(ushort ano)
		{
			Terceiro[] terceiros = TerceiroDataService.Instance.Busca(Empresa);
			List<Beneficiario> contribuintes = new List<Beneficiario>();
			foreach (IGrouping<ushort, PagtoTerceiroContribIndiv> pagamentos in PagtoTerceiroDataService.Instance.Busca(Empresa).OfType<PagtoTerceiroContribIndiv>()
				.Where(p => p.DataPagamento.Year == ano).GroupBy(p => p.IdTerceiro))
			{
				Terceiro terceiro = terceiros.FirstOrDefault(t => t.Id == pagamentos.Key);
				Beneficiario contribuinte = new Beneficiario
				{
					CPF = terceiro == null ? "" : terceiro.NumeroInscricao, Codigo = terceiro == null ? pagamentos.Key : terceiro.Codigo, Nome = terceiro == null ? "" : terceiro.Nome,
					Rendimentos = new decimal[14], Previdencia = new decimal[14], Dependentes = new decimal[14], IRRF = new decimal[14]
				};
				foreach (PagtoTerceiroContribIndiv pagamento in pagamentos)
				{
					int mes = pagamento.DataPagamento.Month;
					contribuinte.Rendimentos[mes] += pagamento.RendimentosTributaveis.Vlr;
					contribuinte.Previdencia[mes] += pagamento.INSSValor.Vlr;
					contribuinte.Dependentes[mes] += pagamento.Dependentes;
					contribuinte.IRRF[mes] += pagamento.IRRFValor.Vlr;
				}
				if (!Filtro.ApenasFuncionariosDIRF || contribuinte.IRRF.Sum() > 0)
					contribuintes.Add(contribuinte);
			}
			return Filtro.OrdenarPorCPF ? contribuintes.OrderBy(c => c.CPF) : contribuintes.OrderBy(c => c.Nome);
		}

		/// <summary>The code of income (IDREC) and its beneficiaries with CPF, with their monthly values.</summary>
		private void Declara(List<string> linhas, string codigo, IEnumerable<Beneficiario> beneficiarios)
		{
			int idrec = linhas.Count;
			foreach (Beneficiario beneficiario in beneficiarios)
			{
				string cpf = (beneficiario.CPF ?? "").OnlyNumbers();
				if (cpf.ParaUlong() == 0)
				{
					SemCPF.Add(beneficiario.Codigo + " - " + beneficiario.Nome);
					continue;
				}
				if (linhas.Count == idrec)
					linhas.Add(Linha("IDREC", codigo));
				linhas.Add(Linha("BPFDEC", cpf, beneficiario.Nome, "", "N", "N"));
				linhas.Add(Valores("RTRT", beneficiario.Rendimentos));
				if (beneficiario.Previdencia.Sum() != 0)
					linhas.Add(Valores("RTPO", beneficiario.Previdencia));
				if (beneficiario.Dependentes.Sum() != 0)
					linhas.Add(Valores("RTDP", beneficiario.Dependentes));
				if (beneficiario.IRRF.Sum() != 0)
					linhas.Add(Valores("RTIRF", beneficiario.IRRF));
				Beneficiarios++;
				Rendimentos += beneficiario.Rendimentos.Sum();
				IRRF += beneficiario.IRRF.Sum();
			}
		}

		/// <summary>The values of January to December and of the 13th salary.</summary>
		private static string Valores(string registro, decimal[] valores)
		{
			return Linha(new object[] { registro }.Concat(valores.Skip(1).Select(v => v == 0 ? "" : ((long)Math.Round(v * 100m)).ToString(CultureInfo.InvariantCulture))).ToArray());
		}

		private static string Numero(uint numero)
		{
			return numero == 0 ? "" : numero.ToString(CultureInfo.InvariantCulture);
		}

		private static string Linha(params object[] campos)
		{
			return string.Join("|", campos.Select(c => Convert.ToString(c, CultureInfo.InvariantCulture).Replace("|", " "))) + "|";
		}
	}
}
