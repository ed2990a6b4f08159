using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace Folha
{
	/// <summary>
	/// The file of the agreements of reduction and suspension (BEM, FPBEM's bems.xml) in force in a month, in the suite's
	/// own layout, separated by ";" as the transport-voucher orders: the header (0) with the head office's CNPJ, the
	/// company's name and the month; one record per agreement (1: the employee's code, CPF and name, the kind (1
	/// suspension, 2 reduction, 3 both), the reduction's percentage, the communication, agreement and end dates, the
	/// account the benefit is paid into (the agreement's, else the employee's: bank number, agency and digit, account and
	/// digit, kind 1 current, 2 savings, 3 simple current) and the salary in force on the agreement date); the trailer
	/// (9) with the agreements and the salaries' total. Cancelled and deleted agreements are left out.
	/// </summary>
	internal class ArquivoBEM
	{
		private readonly AbreEmpresaResult empresa;

		public ArquivoBEM(AbreEmpresaResult empresa, Competencia competencia)
		{
			this.empresa = empresa;
			Competencia = competencia;
		}

		public Competencia Competencia { get; private set; }

		/// <summary>After Gera: the agreements written.</summary>
		public int Acordos { get; private set; }

		/// <summary>Writes BEM_&lt;aaaa&gt;_&lt;mm&gt;.txt in the folder; its path (WKConsistenciaException: no agreement in force).</summary>
		public string Gera(string pasta)
		{
			BEM[] vigentes = new BEMBiz(empresa).Busca(new BEMFiltro())
				.Where(b => b.DataAcordo.Date <= Competencia.DataFinal.Date && b.DataTerminoEfetivo.Date >= Competencia.DataInicial.Date).ToArray();
			Dictionary<uint, Funcionario> funcionarios = FuncionarioDataService.Instance.Busca(empresa).GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			BEM[] acordos = vigentes.Where(b => funcionarios.ContainsKey(b.IdFuncionario)).OrderBy(b => funcionarios[b.IdFuncionario].Codigo).ThenBy(b => b.DataAcordo).ToArray();
			if (acordos.Length == 0)
				throw new WKConsistenciaException(string.Format("Não há acordos de redução ou suspensão em vigor na competência {0}.", Competencia));
			Filial matriz = new FilialBiz(empresa).Busca().OrderBy(f => f.Codigo).FirstOrDefault();
			PortadoresBiz portadores = new PortadoresBiz(empresa);

			StringBuilder texto = new StringBuilder();
			texto.AppendLine(string.Join(";", "0", matriz != null ? matriz.CPF_CNPJ : string.Empty, empresa.Nome, Competencia.ToString()));
			decimal total = 0m;
			foreach (BEM bem in acordos)
			{
				Funcionario funcionario = funcionarios[bem.IdFuncionario];
				DadosBancarios conta = bem.TemDadosBancarios() ? bem.DadosBancarios : funcionario.DadosBancarios;
				Portador banco = conta.CodigoBanco != 0 ? portadores.Le(conta.CodigoBanco) : null;
				FuncionarioFolhaInformacaoAdicional adicional = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
				Salario salario = adicional != null ? adicional.GetSalarioData(bem.DataAcordo) : null;
				decimal valor = salario != null ? salario.Valor : funcionario.Salario;
				texto.AppendLine(string.Join(";", "1", funcionario.Codigo.ToString(), (funcionario.CPF ?? string.Empty).OnlyNumbers(), funcionario.Nome,
					((int)bem.TipoAdesao).ToString(), Valor(bem.Reducao), Data(bem.DataComunicacao), Data(bem.DataAcordo), Data(bem.DataTerminoEfetivo),
					banco != null ? banco.Numero : string.Empty, conta.CodigoAgencia, conta.CodigoAgenciaDV, conta.NumeroConta, conta.NumeroContaDV,
					conta.TipoContaBancaria == TipoContaBancaria.Nenhuma ? string.Empty : ((int)conta.TipoContaBancaria).ToString(), Valor(valor)));
				total += valor;
				Acordos++;
			}
			texto.AppendLine(string.Join(";", "9", Acordos.ToString(), Valor(total)));

			Directory.CreateDirectory(pasta);
			string arquivo = Path.GetFullPath(Path.Combine(pasta, string.Format("BEM_{0:0000}_{1:00}.txt", Competencia.Ano, Competencia.Mes)));
			File.WriteAllText(arquivo, texto.ToString(), Encoding.GetEncoding("ISO-8859-1"));
			return arquivo;
		}

		private static string Data(DateTime data)
		{
			return DateTimeHelper.EhDataZerada(data) ? string.Empty : data.ToString("ddMMyyyy", CultureInfo.InvariantCulture);
		}

		private static string Valor(decimal valor)
		{
			return valor.ToString("0.00", CultureInfo.InvariantCulture);
		}
	}
}
