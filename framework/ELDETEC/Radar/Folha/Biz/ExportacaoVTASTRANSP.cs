using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using WK.Remoting;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The order file of transport passes for ASTRANSP: a header with the company's CNPJ, the release
	/// date and the month, then one line per employee of the calculation (CPF, name, the passes and
	/// their amount), separated by ";", and a trailer with the count and the total, in the folder chosen.
	/// </summary>
	public class ExportacaoVTASTRANSP
	{
		private readonly AbreEmpresaResult empresa;

		public ExportacaoVTASTRANSP(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public void GeraExportacaoPedidos(FiltroPedidosASTRANSP filtro, RemoteEventHandler progresso)
		{
			if (filtro.IdCalculo == 0)
				throw new WKConsistenciaException("O cálculo de vale-transporte deve ser informado.");
			if (string.IsNullOrEmpty(filtro.Caminho))
				throw new WKConsistenciaException("O arquivo de destino deve ser informado.");
			CalculoValeTransporte calculo = new CalculoValeTransporteBiz(empresa).Le(filtro.IdCalculo);
			if (calculo == null)
				throw new WKConsistenciaException("O cálculo de vale-transporte não está cadastrado.");
			HashSet<uint> escolhidos = filtro.IdsFuncionarios == null || filtro.IdsFuncionarios.Length == 0 ? null : new HashSet<uint>(filtro.IdsFuncionarios);
			CalculoValeTransporteFuncionario[] calculados = CalculoValeTransporteFuncionarioDataService.Instance.Busca(empresa)
				.Where(c => c.IdCalculoValeTransporte == calculo.Id && (escolhidos == null || escolhidos.Contains(c.IdFuncionario))).ToArray();
			if (calculados.Length == 0)
				throw new WKConsistenciaException("Nenhum empregado do cálculo foi selecionado.");
			Filial matriz = new FilialBiz(empresa).Busca().OrderBy(f => f.Codigo).FirstOrDefault();
			StringBuilder texto = new StringBuilder();
			texto.AppendLine(string.Join(";", "0", matriz != null ? matriz.CPF_CNPJ : string.Empty, filtro.DataLiberacao.ToString("ddMMyyyy"),
				string.Format("{0:00}{1:0000}", calculo.MesAno.Mes, calculo.MesAno.Ano)));
			decimal total = 0m;
			int linhas = 0;
			foreach (CalculoValeTransporteFuncionario item in calculados)
			{
				Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, item.IdFuncionario);
				if (funcionario == null)
					continue;
				int quantidade = item.GetLinhasCalculadas().Sum(l => (int)l.Quantidade);
				texto.AppendLine(string.Join(";", "1", funcionario.CPF, funcionario.Nome, quantidade.ToString(), item.ValorTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
				total += item.ValorTotal;
				linhas++;
				if (progresso != null)
					progresso(this, new RemoteEventArgs { Posicao = linhas, Total = calculados.Length, Mensagem = funcionario.Nome });
			}
			texto.AppendLine(string.Join(";", "9", linhas.ToString(), total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
			// The panel asks a folder (Local exportação): the file goes in it.
			Directory.CreateDirectory(filtro.Caminho);
			File.WriteAllText(Path.Combine(filtro.Caminho, string.Format("PEDIDO_ASTRANSP_{0}_{1:00}{2:0000}.txt", matriz != null ? matriz.CPF_CNPJ : empresa.Empresa,
				calculo.MesAno.Mes, calculo.MesAno.Ano)), texto.ToString(), Encoding.GetEncoding("ISO-8859-1"));
		}
	}
}
