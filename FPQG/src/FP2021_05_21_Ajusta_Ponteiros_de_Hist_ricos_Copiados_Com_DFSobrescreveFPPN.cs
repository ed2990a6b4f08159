/*
 * Replaces old history ids with new ones across several company tables, using one fixed old-to-new
 * map. Marcacao, Afastamento, ReajusteSalarial, OcorrenciaPonto, LancamentoFNConfig, GradeContabil
 * launches and AdicionalColetivo are each read in full. Their ids are remapped in memory, and the
 * changed rows are written back. The default history ids in PropriedadesRH and PropriedadesPonto
 * are remapped the same way. Each table has its own try block catching WKConsistenciaException, so
 * a failure there is logged and the next table still runs.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
	class FP2021_05_21_Ajusta_Ponteiros_de_Históricos_Copiados_Com_DFSobrescreveFPPN : BaseQG
	{
		protected override bool OnCorrige()
		{
			// Example: a row with IdHistorico 277 becomes 152, and ids that are not keys stay as
			// they are. No new id is also an old key, and each field is looked up once, so a value
			// is never remapped twice.
			Dictionary<ushort, ushort> dic = new Dictionary<ushort, ushort>() //Exemplo { Chave -> Valor }, onde chave seria o idHistoricoAntigo e o valor o novo idHistorico
			{
				{ 277, 152 },
				{ 278, 153 },
				{ 279, 154 },
				{ 280, 155 },
				{ 34, 158 },
				{ 93, 159 },
				{ 95, 160 },
				{ 99, 161 },
				{ 100, 162 },
				{ 101, 163 },
				{ 102, 164 },
				{ 103, 165 },
				{ 104, 166 },
				{ 105, 167 },
				{ 106, 168 },
				{ 107, 169 },
				{ 142, 170 },
				{ 218, 171 },
				{ 219, 172 },
				{ 220, 173 },
				{ 221, 174 },
				{ 222, 175 },
				{ 282, 176 },
				{ 328, 177 },
				{ 329, 178 },
				{ 331, 179 },
			};

			try
			{
				//Trocar id do ponteiro histórico da tabela MARCACAO
				var marcacoes = ELDETEC.Radar.Ponto.Data.MarcacaoDataService.Instance.Busca(empresa, new ELDETEC.Radar.Ponto.Objetos.MarcacaoFiltro()).ToList();

				// Changed rows are gathered first and written in a second pass, so only rows whose
				// id was remapped are saved. The same pattern repeats for the tables below.
				var marcacoesXMLs = new List<ELDETEC.Radar.Ponto.Objetos.Marcacao>();
				foreach (var marcacao in marcacoes)
				{
					if (dic.ContainsKey(marcacao.IdHistorico))
					{
						marcacao.IdHistorico = dic[marcacao.IdHistorico];
						marcacoesXMLs.Add(marcacao);
					}
				}

				foreach (var marcacaoXML in marcacoesXMLs)
				{
					ELDETEC.Radar.Ponto.Data.MarcacaoDataService.Instance.Atualiza(empresa, marcacaoXML);
					// The line names IdFuncionario, so an employee with several remapped markings
					// gets one log line per marking.
					Log.GravaLogQG($"Ajustado idHistorico do Funcionario id-{marcacaoXML.IdFuncionario}.");
				}

			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}

			try
			{
				// Trocar o ponteiro histórico da PROPRIEDADERH
				PropriedadesRH propriedadesRH = ELDETEC.Radar.Data.PropriedadesRHDataService.Instance.Le(empresa);
				// atualizaRH follows the Folha default and atualizaPonto the Ponto default. They
				// only decide which log lines are written.
				bool atualizaRH = false;
				bool atualizaPonto = false;

				// Example: a Ponto default of 34 becomes 158 and sets atualizaPonto. A Folha
				// default not in the map is left as it is and logs nothing.
				if (dic.ContainsKey(propriedadesRH.IdGrupoHistoricoPontoPadrao))
				{
					propriedadesRH.IdGrupoHistoricoPontoPadrao = dic[propriedadesRH.IdGrupoHistoricoPontoPadrao];
					atualizaPonto = true;
				}

				if (dic.ContainsKey(propriedadesRH.IdGrupoHistoricoFolhaPadrao))
				{
					propriedadesRH.IdGrupoHistoricoFolhaPadrao = dic[propriedadesRH.IdGrupoHistoricoFolhaPadrao];
					atualizaRH = true;
				}
				
				// The properties are saved whether or not either id changed.
				ELDETEC.Radar.Data.PropriedadesRHDataService.Instance.Grava(empresa, propriedadesRH);

				if (atualizaRH)
				{
					Log.GravaLogQG($"Propriedade do Folha IdHistoricoDesconsiderar-{propriedadesRH.IdGrupoHistoricoFolhaPadrao}.");
				}
				if (atualizaPonto)
				{
					Log.GravaLogQG($"Propriedade do Ponto IdHistoricoDesconsiderar-{propriedadesRH.IdGrupoHistoricoPontoPadrao}.");
				}
			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}

			try
			{
				// Trocar o ponteiro histórico da PROPRIEDADEPONTO
				ELDETEC.Radar.Ponto.Objetos.PropriedadesPonto propriedadesPonto = ELDETEC.Radar.Ponto.Data.PropriedadesPontoDataService.Instance.Le(empresa);
				
				// Unlike PropriedadesRH, these properties are saved only when the id was remapped.
				if (dic.ContainsKey(propriedadesPonto.IdHistoricoDesconsiderar))
				{
					propriedadesPonto.IdHistoricoDesconsiderar = dic[propriedadesPonto.IdHistoricoDesconsiderar];
					ELDETEC.Radar.Ponto.Data.PropriedadesPontoDataService.Instance.Grava(empresa, propriedadesPonto);
					Log.GravaLogQG($"Propriedade do ponto IdHistoricoDesconsiderar-{propriedadesPonto.IdHistoricoDesconsiderar}.");
				}
			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}

			try
			{
				//Trocar id do ponteiro histórico da tabela AFASTAMENTO
				var afastamentos = ELDETEC.Radar.Data.AfastamentoDataService.Instance.Busca(empresa, new ELDETEC.Radar.Objetos.AfastamentoFiltro()).ToList();

				var afastamentosXMLs = new List<ELDETEC.Radar.Objetos.Afastamento>();
				foreach (var afastamento in afastamentos)
				{
					if (dic.ContainsKey(afastamento.IdHistorico))
					{
						afastamento.IdHistorico = dic[afastamento.IdHistorico];
						afastamentosXMLs.Add(afastamento);
					}
				}

				foreach (var afastamentoXML in afastamentosXMLs)
				{
					// A foreach iteration variable is read-only and can't be passed by ref, so it
					// is first copied to a local. The same copy appears in the loops below.
					var _afastamentoXML = afastamentoXML;
					ELDETEC.Radar.Data.AfastamentoDataService.Instance.GravaSimplificado(empresa, ref _afastamentoXML);
					Log.GravaLogQG($"Ajustado idHistorico de Afastamento id-{_afastamentoXML.IdFuncionario}.");
				}

			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}

			try
			{
				//Trocar id do ponteiro histórico da tabela REAJUSTE_SALARIAL  -  aqui o metodo é Reimplanta
				var reajustes = ELDETEC.Radar.Folha.Data.ReajusteSalarialDataService.Instance.Busca(empresa, new ELDETEC.Radar.Objetos.ReajusteSalarialFiltro()).ToList();

				var reajustesXMLs = new List<ELDETEC.Radar.Objetos.ReajusteSalarial>();
				foreach (var reajuste in reajustes)
				{
					if (dic.ContainsKey(reajuste.IdHistorico))
					{
						reajuste.IdHistorico = dic[reajuste.IdHistorico];
						reajustesXMLs.Add(reajuste);
					}
				}

				foreach (var reajusteXML in reajustesXMLs)
				{
					var _reajusteXML = reajusteXML;
					// After the ref call, the log reads IdHistorico from the local, so it shows
					// whatever the service left there.
					ELDETEC.Radar.Folha.Data.ReajusteSalarialDataService.Instance.Reimplanta(empresa, ref _reajusteXML);
					Log.GravaLogQG($"Ajustado idHistorico de ReajusteSalarial id-{_reajusteXML.IdHistorico}.");
				}

			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}

			try
			{
				//Trocar id do ponteiro histórico da tabela OCORRENCIA_PONTO

				var ocorrenciaPonto = ELDETEC.Radar.Ponto.Data.OcorrenciaPontoDataService.Instance.Busca(empresa, new ELDETEC.Radar.Ponto.Objetos.OcorrenciaPontoFiltro()).ToList();

				var ocorrenciaPontoXMLs = new List<ELDETEC.Radar.Ponto.Objetos.OcorrenciaPonto>();
				foreach (var ocorrenciaPontoXML in ocorrenciaPonto)
				{
					if (dic.ContainsKey(ocorrenciaPontoXML.IdHistorico))
					{
						ocorrenciaPontoXML.IdHistorico = dic[ocorrenciaPontoXML.IdHistorico];
						ocorrenciaPontoXMLs.Add(ocorrenciaPontoXML);
					}
				}

				foreach (var ocorrenciaPontoXML in ocorrenciaPontoXMLs)
				{
					var _ocorrenciaPontoXML = ocorrenciaPontoXML;
					// Grava takes the row by ref, so the logged Id is read from the local after
					// the call.
					ELDETEC.Radar.Ponto.Data.OcorrenciaPontoDataService.Instance.Grava(empresa, ref _ocorrenciaPontoXML);
					Log.GravaLogQG($"Ajustado idHistorico de OcorrenciaPonto id-{_ocorrenciaPontoXML.Id}.");
				}

			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}

			try
			{
				//Trocar id do ponteiro histórico da tabela LANCAMENTO_CONF
				var lancamentoFNDataService = new ELDETEC.Radar.Folha.Data.LancamentoFNDataService();

				var lancamentoconf = lancamentoFNDataService.Busca(empresa, null).ToList();

				var lancamentoconfXMLs = new List<ELDETEC.Radar.Folha.Objetos.LancamentoFNConfig>();
				foreach (var lanctoconf in lancamentoconf)
				{
					if (dic.ContainsKey(lanctoconf.IdHistorico))
					{
						lanctoconf.IdHistorico = dic[lanctoconf.IdHistorico];
						lancamentoconfXMLs.Add(lanctoconf);
					}
				}

				foreach (var lancamentoconfXML in lancamentoconfXMLs)
				{
					var _lancamentoconfXML = lancamentoconfXML;
					lancamentoFNDataService.Grava(empresa, ref _lancamentoconfXML);
					Log.GravaLogQG($"Ajustado idHistorico de LancamentoFNConfig id-{_lancamentoconfXML.Id}.");
				}

			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}

			try
			{
				//Trocar id do ponteiro histórico da tabela LANCAMENTO_GRADE_CONTABIL
				var gradesContabeis = ELDETEC.Radar.Folha.Data.GradeContabilDataService.Instance.Busca(empresa).ToList();
				// The flag is reset for each grade, so only grades with a changed entry are
				// saved.
				var atualizaLctGrade = false;

				foreach (var grade in gradesContabeis)
				{
					atualizaLctGrade = false;
					foreach (var lct in grade.GetLancamentos().ToList())
					{
						if (dic.ContainsKey(lct.IdHistorico))
						{
							lct.IdHistorico = dic[lct.IdHistorico];

							if (!atualizaLctGrade)
							{
								atualizaLctGrade = true;
							}
						}
					}

					// A grade is written once even when several of its launches were remapped; for
					// example, three changed launches still give one Grava call.
					if (atualizaLctGrade)
					{
						var _grade = grade;
						ELDETEC.Radar.Folha.Data.GradeContabilDataService.Instance.Grava(empresa, ref _grade);
						Log.GravaLogQG($"Ajustado idHistorico dos lancamentos de GradeContabil id-{_grade.Id}.");
					}
				}

			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}

			try
			{
				//Trocar id do ponteiro histórico da tabela ADICIONAL_COLETIVO
				var adicionaisColetivo = ELDETEC.Radar.Data.AdicionalColetivoDataService.Instance.Busca(empresa, new ELDETEC.Radar.Objetos.AdicionalColetivoFiltro()).ToList();

				var adicionaisColetivosXMLs = new List<ELDETEC.Radar.Objetos.AdicionalColetivo>();
				foreach (var adicionalColetivoXML in adicionaisColetivo)
				{
					if (dic.ContainsKey(adicionalColetivoXML.IdHistorico))
					{
						adicionalColetivoXML.IdHistorico = dic[adicionalColetivoXML.IdHistorico];
						adicionaisColetivosXMLs.Add(adicionalColetivoXML);
					}
				}

				foreach (var adicionalColetivoXML in adicionaisColetivosXMLs)
				{
					var _adicionalColetivoXML = adicionalColetivoXML;
					ELDETEC.Radar.Data.AdicionalColetivoDataService.Instance.GravaAdicional(empresa, ref _adicionalColetivoXML);
					Log.GravaLogQG($"Ajustado idHistorico de AdicionalColetivo id-{adicionalColetivoXML.Id}.");
				}

			}
			catch (WKConsistenciaException ex)
			{
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
			}

			// Reached after every try block, even when some of them logged a
			// WKConsistenciaException.
			return true;
		}

		protected override string GetNomeQG()
		{
			return "FP2021_05_21_Ajusta_Ponteiros_de_Históricos_Copiados_Com_DFSobrescreveFPPN";
		}

		public override uint GetCodigoClienteEsperadoQG()
		{
			return 35020;
		}
	}
}
