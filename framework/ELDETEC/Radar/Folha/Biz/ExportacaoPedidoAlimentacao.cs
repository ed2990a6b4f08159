using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The meal and food voucher order of a month to the operator (Alelo, Sodexo) in the suite's own layout,
	/// as its other order files: a header with the branch, the month and the delivery date, one record per
	/// employee of the branch and voucher benefit he holds in the month (FPBeneficio's plan: the working days
	/// and the daily value, as the Alimentação/Refeição reports count them), and a trailer with the count and
	/// the total, separated by ";".
	/// </summary>
	public class ExportacaoPedidoAlimentacao
	{
		private readonly AbreEmpresaResult empresa;

		public ExportacaoPedidoAlimentacao(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		private static string Valor(decimal valor)
		{
			return valor.ToString("0.00", CultureInfo.InvariantCulture);
		}

		/// <summary>Writes PEDIDO_&lt;operadora&gt;_&lt;CNPJ&gt;_&lt;mmaaaa&gt;.txt in the folder; the file written.</summary>
		public string GeraPedido(string operadora, ushort idFilial, Competencia competencia, DateTime entrega, uint[] idsFuncionarios, string diretorio)
		{
			Filial filial = new FilialBiz(empresa).Busca().FirstOrDefault(f => f.Id == idFilial);
			if (filial == null)
				throw new WKConsistenciaException("A filial não foi informada.");
			if (competencia == Competencia.MinValue)
				throw new WKConsistenciaException("A competência não foi informada.");
			if (entrega == DateTime.MinValue)
				throw new WKConsistenciaException("A data de entrega não foi informada.");
			if (string.IsNullOrWhiteSpace(diretorio))
				throw new WKConsistenciaException("O caminho para exportação não foi especificado");
			if (idsFuncionarios == null || idsFuncionarios.Length == 0)
				throw new WKConsistenciaException(string.Format("Nenhum {0} foi selecionado.", Funcionario.DescricaoTela));
			RelatorioBeneficioFiltro filtro = new RelatorioBeneficioFiltro { IdsFuncionarios = idsFuncionarios, TipoOrdenacaoFuncionario = TipoOrdenacaoFuncionario.Codigo };
			List<BeneficiosAlimentacao.Vale> vales = BeneficiosAlimentacao.Busca(empresa, filtro, competencia).Where(v => v.Funcionario.IdFilial == filial.Id).ToList();
			if (vales.Count == 0)
				throw new WKConsistenciaException(string.Format("Nenhum empregado selecionado da filial {0} tem vale-refeição ou vale-alimentação em {1:00}/{2:0000}.", filial.Codigo, competencia.Mes, competencia.Ano));
			StringBuilder texto = new StringBuilder();
			texto.AppendLine(string.Join(";", "0", filial.CPF_CNPJ, filial.RazaoSocial, filial.Codigo.ToString(), string.Format("{0:00}{1:0000}", competencia.Mes, competencia.Ano),
				entrega.ToString("ddMMyyyy")));
			decimal total = 0m;
			foreach (BeneficiosAlimentacao.Vale vale in vales)
			{
				texto.AppendLine(string.Join(";", "1", vale.Funcionario.CPF, vale.Funcionario.Nome, vale.Funcionario.Codigo.ToString(),
					vale.Funcionario.DataNascimento == DateTime.MinValue ? string.Empty : vale.Funcionario.DataNascimento.ToString("ddMMyyyy"),
					vale.Beneficio.Tipo == TipoBeneficio.ValeAlimentacao ? "VA" : "VR", vale.Plano.Descricao, vale.Dias.ToString(), Valor(vale.ValorDia), Valor(vale.Valor)));
				total += vale.Valor;
			}
			texto.AppendLine(string.Join(";", "9", vales.Count.ToString(), Valor(total)));
			Directory.CreateDirectory(diretorio);
			string arquivo = Path.Combine(diretorio, string.Format("PEDIDO_{0}_{1}_{2:00}{3:0000}.txt", operadora.ToUpperInvariant(), filial.CPF_CNPJ, competencia.Mes, competencia.Ano));
			File.WriteAllText(arquivo, texto.ToString(), Encoding.GetEncoding("ISO-8859-1"));
			return arquivo;
		}
	}
}
