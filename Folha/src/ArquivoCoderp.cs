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
	/// Coderp's file of a competência's payroll, in the suite's own layout (Coderp's is in no part and no public
	/// specification), separated by ";" as the transport-voucher orders: the header (0) with the head office's CNPJ,
	/// the company's name and the competência; for each employee paid in the sheets AUDESP's file reads, his record
	/// (1: code, CPF, name, branch, position, earnings, deductions, net), then one record per pay item (2: the
	/// employee's code, the item's code, description, reference, value, P or D); the trailer (9) with the employees
	/// and the net total.
	/// </summary>
	internal class ArquivoCoderp
	{
		private readonly AbreEmpresaResult empresa;

		public ArquivoCoderp(AbreEmpresaResult empresa, Competencia competencia)
		{
			this.empresa = empresa;
			Competencia = competencia;
		}

		public Competencia Competencia { get; private set; }

		/// <summary>After Gera: the employees written.</summary>
		public int Empregados { get; private set; }

		/// <summary>Writes CODERP_&lt;aaaa&gt;_&lt;mm&gt;.txt in the folder; its path (WKConsistenciaException: no payslip).</summary>
		public string Gera(string pasta)
		{
			Dictionary<uint, Calculo> calculos;
			Dictionary<uint, Funcionario> funcionarios;
			List<IGrouping<uint, FolhaFuncionario>> pagos = ArquivoAUDESP.FolhasPagas(empresa, Competencia, out calculos, out funcionarios);
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			Dictionary<ushort, Cargo> cargos = new CargoBiz(empresa).Busca().GroupBy(c => c.Id).ToDictionary(g => g.Key, g => g.First());
			Dictionary<ushort, Filial> filiais = new FilialBiz(empresa).Busca().GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			Filial matriz = filiais.Values.OrderBy(f => f.Codigo).FirstOrDefault();

			StringBuilder texto = new StringBuilder();
			texto.AppendLine(string.Join(";", "0", matriz != null ? matriz.CPF_CNPJ : string.Empty, empresa.Nome, Competencia.ToString()));
			decimal total = 0m;
			foreach (IGrouping<uint, FolhaFuncionario> folhas in pagos)
			{
				Funcionario funcionario = funcionarios[folhas.Key];
				List<string> itens = new List<string>();
				decimal proventos = 0m, descontos = 0m;
				foreach (FolhaFuncionario folha in folhas)
					foreach (EventoCalculado item in folha.GetEventosCalculados().Where(e => e.ValorCalculado != 0m && eventos.ContainsKey(e.IdEvento)))
					{
						Evento evento = eventos[item.IdEvento];
						if (evento.Tipo != TipoEvento.Provento && evento.Tipo != TipoEvento.Desconto)
							continue;
						bool desconto = evento.Tipo == TipoEvento.Desconto;
						if (desconto)
							descontos += item.ValorCalculado;
						else
							proventos += item.ValorCalculado;
						itens.Add(string.Join(";", "2", funcionario.Codigo.ToString(), evento.Codigo.ToString(), evento.Descricao, Valor(item.Referencia), Valor(item.ValorCalculado), desconto ? "D" : "P"));
					}
				Cargo cargo;
				cargos.TryGetValue(funcionario.IdCargo, out cargo);
				Filial filial;
				filiais.TryGetValue(funcionario.IdFilial, out filial);
				texto.AppendLine(string.Join(";", "1", funcionario.Codigo.ToString(), (funcionario.CPF ?? string.Empty).OnlyNumbers(), funcionario.Nome,
					filial != null ? filial.Codigo.ToString() : string.Empty, cargo != null ? cargo.Descricao : string.Empty, Valor(proventos), Valor(descontos), Valor(proventos - descontos)));
				foreach (string item in itens)
					texto.AppendLine(item);
				total += proventos - descontos;
				Empregados++;
			}
			texto.AppendLine(string.Join(";", "9", Empregados.ToString(), Valor(total)));

			Directory.CreateDirectory(pasta);
			string arquivo = Path.GetFullPath(Path.Combine(pasta, string.Format("CODERP_{0:0000}_{1:00}.txt", Competencia.Ano, Competencia.Mes)));
			File.WriteAllText(arquivo, texto.ToString(), Encoding.GetEncoding("ISO-8859-1"));
			return arquivo;
		}

		private static string Valor(decimal valor)
		{
			return valor.ToString("0.00", CultureInfo.InvariantCulture);
		}
	}
}
