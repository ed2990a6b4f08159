using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;

namespace FPPainel.Controls
{
	/// <summary>
	/// The loads of the panel (CargaInicialForm): the records of the company's registers that the
	/// eSocial has not received yet, each with its first event, and the closing of the company.
	/// </summary>
	public partial class EventosUserControl
	{
		/// <summary>
		/// Makes, for each head office of the load, the records of the layouts given that do not exist
		/// yet (a register that has one is left as it is); an audit (GerarEventos false) only checks
		/// the workers. Returns what could not be done.
		/// </summary>
		public OcorrenciaeSocialCollection GeraRegistrosIniciais(AbreEmpresaResult empresa, IEnumerable<TipoRegistroeSocial> tipos, UsuarioPainel usuario,
			CargaInicial carga, WaitForm waitForm)
		{
			OcorrenciaeSocialCollection ocorrencias = new OcorrenciaeSocialCollection();
			RegistroeSocialBiz biz = new RegistroeSocialBiz(empresa);
			List<RegistroeSocial> existentes = biz.Busca(empresa, TipoGrupoRegistroeSocial.Todos).ToList();
			Filial[] filiais = new FilialBiz(empresa).Busca();
			foreach (Filial matriz in GetMatrizes(empresa, filiais, carga, ocorrencias))
			{
				Filial[] estabelecimentos = filiais.Where(f => !f.Inativa && Raiz(f) == Raiz(matriz)).ToArray();
				foreach (TipoRegistroeSocial tipo in tipos)
				{
					if (waitForm != null)
						waitForm.Description = string.Format("Empresa: {0}\nGerando {1}...\nMatriz: {2}", empresa.Empresa, RegistroeSocial.GetDescricaoTipoEvento(tipo), matriz.Identificacao);
					if (!carga.GerarEventos)
					{
						AuditaEmpregados(empresa, estabelecimentos, carga, ocorrencias);
						continue;
					}
					foreach (KeyValuePair<VinculoeSocial, Competencia> registro in GetRegistros(empresa, tipo, matriz, estabelecimentos, carga))
					{
						if (existentes.Any(r => r.Tipo == tipo && r.IdRegistro == registro.Key && (tipo != TipoRegistroeSocial.InformacoesEmpregador || r.IdFilial == matriz.Id)))
							continue;
						RegistroeSocial novo = new RegistroeSocial
						{
							Tipo = tipo,
							Empresa = empresa.Empresa,
							IdRegistro = registro.Key,
							IdFilial = matriz.Id,
							Periodo = registro.Value,
							VersaoLeiaute = usuario.VersaoLeiaute,
							Origem = OrigemRegistroeSocial.Sistema
						};
						if (novo.TemResponsavel)
							novo.IdResponsavel = carga.IdResponsavel;
						novo.GeraEvento(matriz.Id, null, null, TipoIdRegistroeSocial.Nenhum, TipoOperacaoEvento.Inclusao, 0, "");
						biz.GravaRegistro(ref novo, matriz);
						existentes.Add(novo);
					}
				}
			}
			return ocorrencias;
		}

		/// <summary>
		/// Ends the activities of each head office of the load: its S-1000 gets an exclusion event
		/// (without GerarEventos, only what would stop it is told). Returns what could not be done.
		/// </summary>
		public OcorrenciaeSocialCollection GeraEncerramentoAtividades(AbreEmpresaResult empresa, UsuarioPainel usuario, CargaInicial carga, WaitForm waitForm)
		{
			OcorrenciaeSocialCollection ocorrencias = new OcorrenciaeSocialCollection();
			RegistroeSocialBiz biz = new RegistroeSocialBiz(empresa);
			Filial[] filiais = new FilialBiz(empresa).Busca();
			foreach (Filial matriz in GetMatrizes(empresa, filiais, carga, ocorrencias))
			{
				if (waitForm != null)
					waitForm.Description = string.Format("Empresa: {0}\nGerando o encerramento...\nMatriz: {1}", empresa.Empresa, matriz.Identificacao);
				RegistroeSocial registro = biz.Busca(empresa, TipoGrupoRegistroeSocial.Tabelas)
					.FirstOrDefault(r => r.Tipo == TipoRegistroeSocial.InformacoesEmpregador && r.IdFilial == matriz.Id);
				string nome = matriz.Codigo + " - " + matriz.Identificacao;
				if (registro == null || !registro.Eventos.Any(e => e.Efetivo))
					ocorrencias.Add(empresa.Empresa, TipoRegistroeSocial.InformacoesEmpregador, nome, "A matriz não possui as informações do empregador (S-1000) processadas pelo eSocial.");
				else if (registro.Eventos.Any(e => e.OperacaoeSocial == TipoOperacaoeSocial.Exclusao))
					ocorrencias.Add(empresa.Empresa, TipoRegistroeSocial.InformacoesEmpregador, nome, "O encerramento da matriz já foi gerado.");
				else if (carga.GerarEventos)
				{
					registro.IdResponsavel = carga.IdResponsavel;
					registro.VersaoLeiaute = usuario.VersaoLeiaute;
					registro.GeraEvento(matriz.Id, null, null, TipoIdRegistroeSocial.Nenhum, TipoOperacaoEvento.Exclusao, 0, "");
					biz.GravaRegistro(ref registro, matriz);
				}
			}
			return ocorrencias;
		}

		/// <summary>The head offices of the load (all the company's without any); a branch or one without the eSocial's start is told.</summary>
		private static IEnumerable<Filial> GetMatrizes(AbreEmpresaResult empresa, Filial[] filiais, CargaInicial carga, OcorrenciaeSocialCollection ocorrencias)
		{
			IEnumerable<Filial> escolhidas = carga.Filiais != null && carga.Filiais.Length > 0 ? filiais.Where(f => carga.Filiais.Contains(f.Id)) : filiais.Where(f => f.Matriz);
			foreach (Filial filial in escolhidas)
			{
				string nome = filial.Codigo + " - " + filial.Identificacao;
				if (!filial.Matriz)
					ocorrencias.Add(empresa.Empresa, TipoRegistroeSocial.InformacoesEmpregador, nome, "Geração dos registros permitida apenas para filiais do tipo 'Matriz'.");
				else if (filial.InicioeSocial.EhDataZerada())
					ocorrencias.Add(empresa.Empresa, TipoRegistroeSocial.InformacoesEmpregador, nome, "A matriz não possui data de início do eSocial informada.");
				else
					yield return filial;
			}
		}

		/// <summary>The CNPJ's root: a head office and its branches share it.</summary>
		private static string Raiz(Filial filial)
		{
			string inscricao = filial.CPF_CNPJ ?? string.Empty;
			return inscricao.Length >= 8 ? inscricao.Substring(0, 8) : inscricao;
		}

		/// <summary>The registers of a layout the load takes, with the month of their records (none for the workers).</summary>
		private static IEnumerable<KeyValuePair<VinculoeSocial, Competencia>> GetRegistros(AbreEmpresaResult empresa, TipoRegistroeSocial tipo, Filial matriz,
			Filial[] estabelecimentos, CargaInicial carga)
		{
			Competencia inicio = new Competencia(matriz.InicioeSocial);
			Func<uint, TipoIdRegistroeSocial, KeyValuePair<VinculoeSocial, Competencia>> tabela =
				(id, tipoId) => new KeyValuePair<VinculoeSocial, Competencia>(new VinculoeSocial(id, tipoId, 0), inicio);
			Func<uint, TipoIdRegistroeSocial, KeyValuePair<VinculoeSocial, Competencia>> trabalhador =
				(id, tipoId) => new KeyValuePair<VinculoeSocial, Competencia>(new VinculoeSocial(id, tipoId), Competencia.MinValue);
			ushort[] ids = estabelecimentos.Select(f => f.Id).ToArray();
			switch (tipo)
			{
				case TipoRegistroeSocial.InformacoesEmpregador:
					return new[] { tabela(matriz.Id, TipoIdRegistroeSocial.Sistema) };
				case TipoRegistroeSocial.TabelaTerceiros:
				case TipoRegistroeSocial.LotacoesTributarias:
					return estabelecimentos.Select(f => tabela(f.Id, TipoIdRegistroeSocial.Filial)).ToList();
				case TipoRegistroeSocial.Rubricas:
					return GetRubricas(empresa, carga).Select(id => tabela(id, TipoIdRegistroeSocial.Nenhum)).ToList();
				case TipoRegistroeSocial.S1030:
					return new CargoBiz(empresa).Busca().Where(c => c.Tipo == TipoCargo.Cargo).Select(c => tabela(c.Id, TipoIdRegistroeSocial.Nenhum)).ToList();
				case TipoRegistroeSocial.TabelaHorarios:
					return new HorarioBiz(empresa).Busca().Select(h => tabela(h.Id, TipoIdRegistroeSocial.Nenhum)).ToList();
				case TipoRegistroeSocial.eSocial_S2200:
					return GetTrabalhadores(new FuncionarioBiz(empresa), ids, matriz, carga).Select(id => trabalhador(id, TipoIdRegistroeSocial.Funcionario)).ToList();
				case TipoRegistroeSocial.DadosTrabalhadorPorTSVInicio:
					return GetTrabalhadores(new AutonomoBiz(empresa), ids, matriz, carga).Select(id => trabalhador(id, TipoIdRegistroeSocial.Autonomo)).ToList();
			}
			return new KeyValuePair<VinculoeSocial, Competencia>[0];
		}

		/// <summary>The company's pay items; with ConsiderarRubricasUtilizadas, those of the payslips from the base day on.</summary>
		private static IEnumerable<uint> GetRubricas(AbreEmpresaResult empresa, CargaInicial carga)
		{
			IEnumerable<uint> todas = new EventoBiz(empresa).Busca().Select(e => (uint)e.Id);
			if (!carga.ConsiderarRubricasUtilizadas)
				return todas;
			FolhaFuncionarioFiltro filtro = new FolhaFuncionarioFiltro();
			if (!carga.DataBase.EhDataZerada())
				filtro.CompetenciaInicial = new Competencia(carga.DataBase);
			HashSet<uint> usadas = new HashSet<uint>(new FolhaFuncionarioBiz(empresa).Busca(filtro)
				.SelectMany(c => c).SelectMany(f => f.EventosCalculados).Select(e => (uint)e.IdEvento));
			return todas.Where(usadas.Contains);
		}

		/// <summary>The workers of the branches in activity on the head office's start (or chosen), by id.</summary>
		private static IEnumerable<uint> GetTrabalhadores(FuncionarioBiz biz, ushort[] filiais, Filial matriz, CargaInicial carga)
		{
			return biz.Busca().Where(f => filiais.Contains(f.IdFilial)
					&& (f.DataDemissao.EhDataZerada() || f.DataDemissao >= matriz.InicioeSocial)
					&& (carga.IdsFuncionarios == null || carga.IdsFuncionarios.Length == 0 || carga.IdsFuncionarios.Contains(f.Id)))
				.Select(f => f.Id).ToList();
		}

		/// <summary>What the eSocial would turn down in the workers' S-2200: the PIS, the CPF, the birth and admission days, the position.</summary>
		private static void AuditaEmpregados(AbreEmpresaResult empresa, Filial[] estabelecimentos, CargaInicial carga, OcorrenciaeSocialCollection ocorrencias)
		{
			ushort[] ids = estabelecimentos.Select(f => f.Id).ToArray();
			foreach (Funcionario funcionario in new FuncionarioBiz(empresa).Busca().Where(f => ids.Contains(f.IdFilial)
				&& (carga.IdsFuncionarios == null || carga.IdsFuncionarios.Length == 0 || carga.IdsFuncionarios.Contains(f.Id))))
			{
				string nome = funcionario.Codigo + " - " + funcionario.Nome;
				Action<string> ocorrencia = m => ocorrencias.Add(empresa.Empresa, TipoRegistroeSocial.eSocial_S2200, nome, m);
				if (string.IsNullOrEmpty(funcionario.PisPasep))
					ocorrencia("PIS/PASEP não informado.");
				if (string.IsNullOrEmpty(funcionario.CPF))
					ocorrencia("CPF não informado.");
				if (funcionario.DataNascimento.EhDataZerada())
					ocorrencia("Data de nascimento não informada.");
				if (funcionario.DataAdmissao.EhDataZerada())
					ocorrencia("Data de admissão não informada.");
				if (funcionario.IdCargo == 0)
					ocorrencia("Cargo não informado.");
			}
		}
	}
}
