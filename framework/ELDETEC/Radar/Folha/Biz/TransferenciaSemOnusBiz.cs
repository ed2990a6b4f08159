using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The transfers of employees without burden (FPTransf, transferencias.xml): Grava moves the
	/// employees to the destination (a branch, a cost centre or a third party of the company, or
	/// a branch of another company, where each is registered anew with the codes mapped to that
	/// company's) and keeps each one as it was; Exclui puts them back. Also the transfers that a
	/// calculation annuls (transferenciasSemOnus.xml, &lt;transferencia idFuncionario competencia anulada&gt;).
	/// </summary>
	public class TransferenciaSemOnusBiz : BaseBiz, IDisposable, WK.Importacao.ISupportImportacao
	{
		public TransferenciaSemOnusBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The employees whose transfer in the calculation's competência is annulled.</summary>
		public uint[] BuscaFuncionariosAnularTransferenciaCalculo(Calculo calculo)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "transferenciasSemOnus.xml";
			if (!File.Exists(arquivo))
				return new uint[0];
			return XDocument.Load(arquivo).Root.Elements("transferencia")
				.Where(t => (string)t.Attribute("competencia") == calculo.Competencia.ToString() && ((bool?)t.Attribute("anulada") ?? false))
				.Select(t => (uint)t.Attribute("idFuncionario")).ToArray();
		}

		public TransferenciaSemOnus[] Busca()
		{
			return TransferenciaSemOnusDataService.Instance.Busca(Empresa);
		}

		/// <summary>
		/// Saves a new transfer and moves its employees, reporting each step; an employee that is
		/// not found is an occurrence and stays out. A date in a locked month or outside the
		/// movement period, or no employee, is refused.
		/// </summary>
		public void Grava(ParametrosTransferencia parametros, ref TransferenciaSemOnus transferencia, ref OcorrenciaCollection ocorrencias)
		{
			try
			{
				ValidaData(transferencia.DataTransferencia);
				if (transferencia.FuncionariosTransferidos.Count == 0)
					throw new WKConsistenciaException("Informe ao menos um empregado para a transferência.");
				AbreEmpresaResult destino = transferencia.TipoTransferencia == TipoTransferencia.Empresa ? RadarInstance.GetEmpresa(transferencia.EmpresaDestino) : null;
				if (transferencia.TipoTransferencia == TipoTransferencia.Empresa && destino == null)
					throw new WKConsistenciaException(string.Format("Empresa de destino {0} não encontrada.", transferencia.EmpresaDestino));

				FuncionarioTransferidoCollection transferidos = new FuncionarioTransferidoCollection();
				int posicao = 0;
				foreach (FuncionarioTransferido ft in transferencia.FuncionariosTransferidos)
				{
					Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, ft.IdFuncionarioOrigem);
					parametros.Informa(++posicao, transferencia.FuncionariosTransferidos.Count, funcionario == null ? string.Empty : "Transferindo " + funcionario.Nome);
					if (funcionario == null)
					{
						ocorrencias.Add(new OcorrenciaException(string.Format("Empregado {0} não encontrado.", ft.IdFuncionarioOrigem)));
						continue;
					}
					ft.FuncionarioRollback = (Funcionario)funcionario.Clone();
					if (destino != null)
						ft.IdFuncionarioDestino = TransfereParaEmpresa(transferencia, ft, funcionario, destino);
					else
					{
						if (transferencia.TipoTransferencia == TipoTransferencia.Filial)
							funcionario.IdFilial = transferencia.IdDestino;
						else if (transferencia.TipoTransferencia == TipoTransferencia.CentroCusto)
							funcionario.IdCentroCusto = transferencia.IdDestino;
						Aloca(funcionario, ft);
						FuncionarioDataService.Instance.Grava(Empresa, funcionario);
						ft.IdFuncionarioDestino = funcionario.Id;
					}
					transferidos.Add(ft);
				}
				transferencia.FuncionariosTransferidos = transferidos;
				if (transferidos.Count > 0)
					TransferenciaSemOnusDataService.Instance.Grava(Empresa, transferencia);
			}
			finally
			{
				parametros.Finaliza();
			}
		}

		/// <summary>
		/// Puts the employees back as they were before the transfer (one registered in another
		/// company is removed there) and takes them out of it; the transfer without employees left
		/// is deleted. Returns the transfer as it stays.
		/// </summary>
		public TransferenciaSemOnus Exclui(ParametrosTransferencia parametros, int id, ref OcorrenciaCollection ocorrencias, List<FuncionarioTransferido> funcionarios)
		{
			try
			{
				TransferenciaSemOnus transferencia = TransferenciaSemOnusDataService.Instance.Le(Empresa, id);
				if (transferencia == null)
					throw new WKConsistenciaException(string.Format("Transferência {0} não encontrada.", id));
				ValidaData(transferencia.DataTransferencia);
				AbreEmpresaResult destino = transferencia.TipoTransferencia == TipoTransferencia.Empresa ? RadarInstance.GetEmpresa(transferencia.EmpresaDestino) : null;
				int posicao = 0;
				foreach (FuncionarioTransferido ft in funcionarios)
				{
					parametros.Informa(++posicao, funcionarios.Count, "Desfazendo a transferência do empregado " + ft.IdFuncionarioOrigem);
					FuncionarioTransferido gravado = transferencia.FuncionariosTransferidos.FirstOrDefault(x => x.Equals(ft));
					Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, ft.IdFuncionarioOrigem);
					if (gravado == null || funcionario == null)
					{
						ocorrencias.Add(new OcorrenciaException(string.Format("Empregado {0} não encontrado na transferência.", ft.IdFuncionarioOrigem)));
						continue;
					}
					if (gravado.FuncionarioRollback != null)
					{
						Funcionario anterior = gravado.FuncionarioRollback;
						funcionario.IdFilial = anterior.IdFilial;
						funcionario.IdCentroCusto = anterior.IdCentroCusto;
						funcionario.IdCargo = anterior.IdCargo;
						funcionario.IdDepartamento = anterior.IdDepartamento;
						funcionario.IdEscala = anterior.IdEscala;
						funcionario.IdSindicato = anterior.IdSindicato;
						funcionario.NumeroFicha = anterior.NumeroFicha;
						funcionario.DataDemissao = anterior.DataDemissao;
						FuncionarioDataService.Instance.Grava(Empresa, funcionario);
					}
					if (destino != null && gravado.IdFuncionarioDestino != 0)
						FuncionarioDataService.Instance.Exclui(destino, gravado.IdFuncionarioDestino);
					transferencia.FuncionariosTransferidos.Remove(gravado);
				}
				if (transferencia.FuncionariosTransferidos.Count == 0)
					TransferenciaSemOnusDataService.Instance.Exclui(Empresa, id);
				else
					TransferenciaSemOnusDataService.Instance.Grava(Empresa, transferencia);
				return transferencia;
			}
			finally
			{
				parametros.Finaliza();
			}
		}

		/// <summary>An imported transfer is saved as a new one; an employee left out is the record's error.</summary>
		void WK.Importacao.ISupportImportacao.Grava(object registro)
		{
			TransferenciaSemOnus transferencia = (TransferenciaSemOnus)registro;
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			Grava(new ParametrosTransferencia(null), ref transferencia, ref ocorrencias);
			if (ocorrencias.Count > 0)
				throw new WK.Importacao.ImportacaoException(string.Join(" ", ocorrencias.Select(o => o.Message)));
		}

		/// <summary>A date up to the locked month or outside the movement months is refused.</summary>
		private void ValidaData(DateTime data)
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			if (data <= periodo.BloquearAte.DataFinal)
				throw new WKConsistenciaException(string.Format("A data da transferência deve ser posterior ao mês/ano de bloqueio de lançamentos ({0}).", periodo.BloquearAte));
			if (data < periodo.InicioMovimentacao.DataInicial || data > periodo.TerminoMovimentacao.DataFinal)
				throw new WKConsistenciaException(string.Format("A data da transferência deve estar no período de movimentação ({0} a {1}).", periodo.InicioMovimentacao, periodo.TerminoMovimentacao));
		}

		/// <summary>The new allocation the transfer gives the employee (a zero keeps the current one).</summary>
		private static void Aloca(Funcionario funcionario, FuncionarioTransferido ft)
		{
			if (ft.NovaFicha != 0) funcionario.NumeroFicha = ft.NovaFicha;
			if (ft.IdCargoDestino != 0) funcionario.IdCargo = ft.IdCargoDestino;
			if (ft.IdDeptoDestino != 0) funcionario.IdDepartamento = ft.IdDeptoDestino;
			if (ft.IdCentroCusto != 0) funcionario.IdCentroCusto = ft.IdCentroCusto;
			if (ft.IdEscala != 0) funcionario.IdEscala = ft.IdEscala;
			if (ft.IdSindicato != 0) funcionario.IdSindicato = ft.IdSindicato;
		}

		/// <summary>
		/// Registers the employee in the destination company, at the destination branch from the
		/// transfer's date, with the codes mapped to that company's (a code not mapped is left
		/// out) and a code of his own there, and ends the bond in the origin the day before. Returns the new employee's id.
		/// </summary>
		private uint TransfereParaEmpresa(TransferenciaSemOnus transferencia, FuncionarioTransferido ft, Funcionario origem, AbreEmpresaResult destino)
		{
			Funcionario novo = (Funcionario)origem.Clone();
			novo.Id = 0;
			// He keeps his code unless the destination holds it; then he takes the one after its highest.
			uint[] codigos = FuncionarioDataService.Instance.Busca(destino).Select(f => f.Codigo).ToArray();
			if (codigos.Contains(novo.Codigo))
				novo.Codigo = codigos.Max() + 1;
			novo.IdFilial = transferencia.IdDestino;
			novo.DataAdmissao = transferencia.DataTransferencia.Date;
			novo.IdCargo = (ushort)Destino(transferencia, TipoItemDePara.Cargo, origem.IdCargo);
			novo.IdDepartamento = (ushort)Destino(transferencia, TipoItemDePara.Departamento, origem.IdDepartamento);
			novo.IdEscala = (ushort)Destino(transferencia, TipoItemDePara.Escala, origem.IdEscala);
			novo.IdSindicato = (ushort)Destino(transferencia, TipoItemDePara.Sindicato, origem.IdSindicato);
			novo.IdFormaPagamento = (ushort)Destino(transferencia, TipoItemDePara.FormaPagamento, origem.IdFormaPagamento);
			novo.CodigoBanco = (ushort)Destino(transferencia, TipoItemDePara.Portador, origem.CodigoBanco);
			novo.IdConselho = (ushort)Destino(transferencia, TipoItemDePara.Conselho, origem.IdConselho);
			novo.IdLocalNascimento = Destino(transferencia, TipoItemDePara.Municipio, origem.IdLocalNascimento);
			novo.Endereco.IdCidade = Destino(transferencia, TipoItemDePara.Municipio, origem.Endereco.IdCidade);
			novo.IdCentroCusto = 0;
			Aloca(novo, ft);
			FuncionarioDataService.Instance.Grava(destino, novo);

			origem.DataDemissao = transferencia.DataTransferencia.Date.AddDays(-1);
			FuncionarioDataService.Instance.Grava(Empresa, origem);
			return novo.Id;
		}

		/// <summary>The destination's code mapped to the origin's (0 when the code is 0 or was not mapped).</summary>
		private static uint Destino(TransferenciaSemOnus transferencia, TipoItemDePara tipo, uint idOrigem)
		{
			if (idOrigem == 0)
				return 0;
			ItemDePara item = transferencia.ItensDePara.FirstOrDefault(i => i.TipoObjDePara == tipo && i.IdOrigem == idOrigem);
			return item == null ? 0 : item.IdDestino;
		}

		public new void Dispose()
		{
			base.Dispose();
		}
	}
}
