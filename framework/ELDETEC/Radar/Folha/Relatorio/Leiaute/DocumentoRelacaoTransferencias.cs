/*
 * Builds a tab-separated text report of transfers of one kind between the filter's dates, one line
 * per employee moved, and hands the lines to FuncionariosRelatorio.Grava. GeraRelatorio reads
 * every transfer, keeps those Atende accepts, and turns each transferred employee into a line. For
 * each line, Descricao resolves the origin and destination ids into names. The filter set through
 * either SetFiltro drives both Atende and Descricao, so it must be set before GeraRelatorio runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of transfers (FPTransf's records): each transfer of the kind and dates of the filter,
	/// one line per employee transferred, with the origin and destination named, and the count.
	/// </summary>
	public class DocumentoRelacaoTransferencias : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		/// <summary>
		/// Starts as an empty filter so the report can run before any SetFiltro call.
		/// </summary>
		private RelatorioTransferenciasFiltro filtro = new RelatorioTransferenciasFiltro();

		public void SetFiltro(RelatorioTransferenciasFiltro filtro)
		{
			// A null filter is replaced by a fresh one, so the other methods never meet a null
			// filter.
			this.filtro = filtro ?? new RelatorioTransferenciasFiltro();
		}

		/// <summary>The filter given apart (an unattended export): of the document's filter type.</summary>
		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			// A filter of another type makes the cast throw, while a null passes the cast and then
			// becomes the default filter.
			SetFiltro((RelatorioTransferenciasFiltro)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			List<string> linhas = new List<string>();
			using (TransferenciaSemOnusBiz biz = new TransferenciaSemOnusBiz(empresa))
			{
				// Transfers are ordered by their own comparison. Only those of the filter's type
				// and date range reach the inner loop.
				foreach (TransferenciaSemOnus transferencia in biz.Busca().Where(Atende).OrderBy(t => t))
				{
					foreach (FuncionarioTransferido transferido in transferencia.FuncionariosTransferidos)
					{
						// The employee is read by the origin id. When none is found, the code
						// column shows the raw id, the name is empty, and Descricao gets no
						// employee to fall back on.
						Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, transferido.IdFuncionarioOrigem);
						// The line has seven columns, matching the header given to Grava. For
						// company transfers the destination is the free text EmpresaDestino, not a
						// looked-up name.
						linhas.Add(string.Join("\t", transferencia.Codigo, FuncionariosRelatorio.Data(transferencia.DataTransferencia),
							EnumHelper.GetDescricao(transferencia.TipoTransferencia),
							funcionario != null ? funcionario.Codigo.ToString() : transferido.IdFuncionarioOrigem.ToString(), funcionario != null ? funcionario.Nome : string.Empty,
							Descricao(empresa, transferencia.TipoTransferencia, transferencia.IdOrigem, funcionario, true),
							transferencia.TipoTransferencia == TipoTransferencia.Empresa ? transferencia.EmpresaDestino
								: Descricao(empresa, transferencia.TipoTransferencia, transferencia.IdDestino, funcionario, false)));
					}
				}
			}
			// This counts employee lines, not transfers. A transfer that moves three employees
			// adds 3 to the total.
			int total = linhas.Count;
			if (total == 0)
				linhas.Add("\tNenhuma transferência.\t\t\t\t\t");
			else
				linhas.Add(string.Join("\t", "Total", string.Empty, string.Empty, total.ToString(), string.Empty, string.Empty, string.Empty));
			// The period is left out only when both dates are unset. When just one is set, both
			// are still printed.
			string periodo = filtro.DataInicial == DateTime.MinValue && filtro.DataFinal == DateTime.MinValue ? string.Empty
				: " - " + FuncionariosRelatorio.Data(filtro.DataInicial) + " a " + FuncionariosRelatorio.Data(filtro.DataFinal);
			return FuncionariosRelatorio.Grava("Transferencias", new[] { empresa.Nome, (nomeRelatorio ?? string.Empty) + periodo },
				"Transferência\tData\tTipo\tEmpregado\tNome\tOrigem\tDestino", linhas, arquivoSaida);
		}

		/// <summary>
		/// DateTime.MinValue means "no bound". Dates are compared by day, so with DataFinal 31/03
		/// at 00:00, a transfer on 31/03 at 15:00 is still kept.
		/// </summary>
		private bool Atende(TransferenciaSemOnus transferencia)
		{
			if (transferencia.TipoTransferencia != filtro.TipoTransferencia)
				return false;
			if (filtro.DataInicial != DateTime.MinValue && transferencia.DataTransferencia.Date < filtro.DataInicial.Date)
				return false;
			return filtro.DataFinal == DateTime.MinValue || transferencia.DataTransferencia.Date <= filtro.DataFinal.Date;
		}

		/// <summary>The name of the origin or destination; for scale and position, the employee's own when the transfer holds none and the filter says so.</summary>
		private string Descricao(AbreEmpresaResult empresa, TipoTransferencia tipo, ushort id, Funcionario funcionario, bool origem)
		{
			// For a destination id of 0, when the filter asks for the employee register, the
			// employee's current position or scale is used instead. Other transfer types keep 0.
			if (id == 0 && filtro.ConsiderarCadastroEmpregados && funcionario != null && !origem)
				id = tipo == TipoTransferencia.Cargo ? funcionario.IdCargo : tipo == TipoTransferencia.Escala ? funcionario.IdEscala : id;
			// Each lookup creates a new Biz per call. When a record is not found, the bare id is
			// printed instead.
			switch (tipo)
			{
				case TipoTransferencia.Filial:
					Filial filial = new FilialBiz(empresa).Le(id);
					return filial != null ? filial.Codigo + " - " + filial.RazaoSocial : id.ToString();
				case TipoTransferencia.CentroCusto:
					CentroCusto centro = new CentroCustoBiz(empresa).Le(id);
					return centro != null ? centro.Codigo + " - " + centro.Nome : id.ToString();
				case TipoTransferencia.Departamento:
					Departamento departamento = new DepartamentoBiz(empresa).Le(id);
					return departamento != null ? departamento.Descricao : id.ToString();
				case TipoTransferencia.Cargo:
					Cargo cargo = new CargoBiz(empresa).Le(id);
					return cargo != null ? cargo.Descricao : id.ToString();
				case TipoTransferencia.Escala:
					Escala escala = new EscalaBiz(empresa).Le(id);
					return escala != null ? escala.Descricao : id.ToString();
				// Transfer types without a lookup, the company type among them, show only the id.
				default:
					return id.ToString();
			}
		}
	}
}
