/*
 * Rebuilds one selected totalizer type on the employee payrolls of a competence range from their
 * calculated events, and saves the payrolls again. RecalculaAcumuladores loads the payroll
 * collections and rebuilds the totalizer on each payroll that has calculated events through
 * GeraValoresAcumuladores. It then reads the collection's calculation and saves the collection in
 * one of two ways. A complete payroll goes through the FOPA XML cache entry of its competence
 * file. A composition-of-values payroll goes through the composition service. The three data
 * services are created on first use and reused for the life of the instance.
 */
using System;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Xml;
using ELDETEC.WKDataAccessLayer;

namespace ELDETEC.Radar.Folha.Data
{
	[SupportRemoting]
	public class AcumuladoresDataService : FolhaFuncionarioDataServiceBase
	{
		private FolhaFuncionarioDataService dataServiceFolhaFuncionario = null;

		private EventoDataService dataServiceEvento = null;

		private ELDETEC.Radar.Data.FuncionarioDataService dataServiceFuncionario = null;

		public AcumuladoresDataService(){}

		private FolhaFuncionarioDataService DataServiceFolhaFuncionario
		{
			get	
			{
				if(dataServiceFolhaFuncionario == null)
					dataServiceFolhaFuncionario = new FolhaFuncionarioDataService();

				return dataServiceFolhaFuncionario;
			}
		}

		private EventoDataService DataServiceEvento
		{
			get	
			{
				if(dataServiceEvento == null)
					dataServiceEvento = new EventoDataService();

				return dataServiceEvento;
			}
		}

		private ELDETEC.Radar.Data.FuncionarioDataService DataServiceFuncionario
		{
			get
			{
				if(dataServiceFuncionario == null)
					dataServiceFuncionario = new ELDETEC.Radar.Data.FuncionarioDataService();

				return dataServiceFuncionario;
			}
		}

		/// <summary>
		/// Builds the data file path from the payroll data directory, "fopa", the two-digit month
		/// and the year without its first two characters; competence 3/2024 gives "fopa0324.xml".
		/// </summary>
		internal string LocalArquivo(ELDETEC.Radar.AbreEmpresaResult empresa, Competencia competencia)
		{
			string mes = competencia.Mes.ToString("D2");

			string ano = competencia.Ano.ToString();
			// A year of two or fewer digits is used as it stands.
			if(ano.Length > 2)
				ano = ano.Remove(0,2);

			return string.Format("{0}fopa{1}{2}.xml", ELDETEC.Radar.RadarInstalacao.GetDiretorioDados(ELDETEC.Radar.Modulo.Folha,empresa.Empresa), mes, ano);
		}

		public void RecalculaAcumuladores(ELDETEC.Radar.AbreEmpresaResult empresa, Competencia competenciaInicial, Competencia competenciaFinal, TipoAcumulador tipoAcumuladorSelecionado)
		{
			FolhaFuncionarioFiltro filtro = new FolhaFuncionarioFiltro();
			filtro.CompetenciaInicial = competenciaInicial;
			filtro.CompetenciaFinal = competenciaFinal;
			FolhaFuncionarioCollection[] colCollection = DataServiceFolhaFuncionario.Busca(empresa, filtro);

			for(int k=0; k < colCollection.Length; k++)
			{
				FolhaFuncionarioCollection col = colCollection[k];

				// Empty collections are skipped before their calculation is read, so nothing is
				// saved for them.
				if(col.Count == 0)
					continue;

				for(int i=0; i < col.Count;i++)
				{
					FolhaFuncionario folha = col[i];

					// Payrolls without calculated events keep their totalizers untouched.
					if(!folha.TemEventosCalculados)
						continue;

					GeraValoresAcumuladores(empresa, ref folha, tipoAcumuladorSelecionado);
				}

				// The save happens once per collection, after all its payrolls were rebuilt; if
				// the calculation is not found, the rebuilt totalizers are not saved.
				Calculo calFolha = DataServiceCalculo.Le(empresa, col.IdCalculo);

				if(calFolha != null )
				{
					// Other generated-payroll types are not saved here.
					if(calFolha.TipoFolhaGerada == TipoFolhaGerada.Completa)
					{
						ELDETEC.Radar.Folha.Data.FolhaFuncionarioDataServiceBase.FolhaFuncionarioUserData userData = new FolhaFuncionarioDataServiceBase.FolhaFuncionarioUserData(empresa, calFolha, null);
						// The cache is selected by the competence file path, and the entry inside
						// it is keyed by payroll type and calculation id.
						XmlObjectCache cache = this.CacheFOPA[LocalArquivo(empresa, col.Competencia)];
                        cache.Update(new XmlKeyAttributeValues(new object[] {col.TipoFolha, col.IdCalculo}), col, userData);
					}
					else if(calFolha.TipoFolhaGerada == TipoFolhaGerada.ComposicaoValores)
					{
						ELDETEC.Radar.Folha.Data.FolhaFuncionarioDataServiceBase.DataServiceComposicaoValoresFolha.Grava(empresa, calFolha, ref col, null);
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the employee's totalizer of the selected type from the calculated events. The
		/// previous totalizer of that type is replaced, and only its base value, reference and,
		/// except for the 13th-salary complement types, calculated value carry over.
		/// </summary>
		private void GeraValoresAcumuladores(ELDETEC.Radar.AbreEmpresaResult empresa, ref FolhaFuncionario folha, TipoAcumulador TipoAcumuladorSelecionado)
		{
			// This one object is used both to remove the old totalizer and as its replacement.
			Totalizador totSalvo = new Totalizador(TipoAcumuladorSelecionado);
			totSalvo.Competencia = folha.Competencia;
			totSalvo.IdFuncionario = folha.IdFuncionario;

			// When no totalizer of the type exists, the values carried over at the end come from
			// this blank instance.
			Totalizador totTemp = new Totalizador();
			//verifica se já existe um acumulador
			foreach(Totalizador tot in folha.GetTotalizadores())
			{
				if(tot.TipoAcumulador == TipoAcumuladorSelecionado)
				{
					// The copy is taken before the removal below, so the base value and reference
					// survive it.
					totTemp = new Totalizador(tot);
					break;
				}
			}

			folha.RemoveTotalizador(totSalvo);

			foreach(EventoCalculado calculado in folha.GetEventosCalculados())
			{
				Evento evento = DataServiceEvento.Le(empresa, calculado.IdTabelaEventos, calculado.IdEvento);

				if(evento == null)
					continue;

				// The employee is the same for every event; when it or its payroll information is
				// missing, every event is skipped and only the carried-over values remain.
				Funcionario funcionario = DataServiceFuncionario.Le(empresa, folha.IdFuncionario);

				if(funcionario == null)
					continue;

				FuncionarioFolhaInformacaoAdicional infoAdicional = funcionario.GetInformacaoAdicional(ELDETEC.Radar.Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

				if(infoAdicional == null)
					continue;

				// For category code 11, none of the listed educator types gets a contribution from
				// any event.
				if(infoAdicional.CodigoCategoria == 11)
				{
					if(TipoAcumuladorSelecionado == TipoAcumulador.AcumuladoINSSEducador ||
						TipoAcumuladorSelecionado == TipoAcumulador.AcumuladoMensalEducador		||
						TipoAcumuladorSelecionado == TipoAcumulador.AcumuladoPercapitaEducador	||
						TipoAcumuladorSelecionado == TipoAcumulador.AcumuladoIRRFEducador		||
						TipoAcumuladorSelecionado == TipoAcumulador.AcumuladoRemuneracaoEducador||
						TipoAcumuladorSelecionado == TipoAcumulador.AdiantamentoINSSEducador	||
						TipoAcumuladorSelecionado == TipoAcumulador.AcumuladoFeriasEducador)
                        continue;
				}

				// For the two 13th-salary complement types, the calculated value sums the events
				// whose rule names the matching differences rule; these events still go through
				// the accumulator operation below.
				if(TipoAcumuladorSelecionado == TipoAcumulador.AcumuladoRegraIRRF13SalarioComplemetar)
				{
					if (evento.Regra.Contains("ELDETEC.Radar.Folha.Regras.RegraIRRF13SalarioDiferencas, ELDETEC.Radar.Folha.Regras"))
						totSalvo.ValorCalculado += calculado.ValorCalculado;
				}
				else if(TipoAcumuladorSelecionado == TipoAcumulador.AcumuladoRegraINSS13SalarioComplemetar)
				{
					if (evento.Regra.Contains("ELDETEC.Radar.Folha.Regras.RegraINSS13SalarioDiferencas, ELDETEC.Radar.Folha.Regras"))
						totSalvo.ValorCalculado += calculado.ValorCalculado;
				}

				TipoOperacao tipoOperacao = TipoOperacao.Nenhum;

				// If an event lists the selected type more than once, the last operation wins.
				foreach(Acumulador acumulador in evento.GetAcumuladores())
				{
					if(acumulador.Tipo == TipoAcumuladorSelecionado)
						tipoOperacao = acumulador.Operacao;
				}

				if(tipoOperacao != TipoOperacao.Nenhum)
				{
					// Soma adds and Subtrai subtracts with a floor of zero, so with 100
					// accumulated, subtracting 150 gives 0 and then adding 30 gives 30. Any other
					// operation throws InvalidOperationException naming the type and event.
					if(tipoOperacao == TipoOperacao.Soma)
					{
						totSalvo.ValorAcumulado += calculado.ValorCalculado;
					}
					else if(tipoOperacao == TipoOperacao.Subtrai)
					{
						totSalvo.ValorAcumulado -= calculado.ValorCalculado;
						if(totSalvo.ValorAcumulado < 0)
							totSalvo.ValorAcumulado = 0;
					}
					else
						throw new InvalidOperationException(
							string.Format("Acumulador '{0}' não definido para o evento. IdEvento={1}, IdTabelaEventos={2}.",
							ELDETEC.EnumHelper.GetDescricao(TipoAcumuladorSelecionado),
							evento.Id,evento.IdTabelaEventos));
				}
			}

			// Copied from the previous totalizer after the loop; the calculated value of the
			// 13th-salary complement types comes from the loop instead.
			totSalvo.ValorBase			= totTemp.ValorBase;
			if(TipoAcumuladorSelecionado != TipoAcumulador.AcumuladoRegraIRRF13SalarioComplemetar &&
				TipoAcumuladorSelecionado != TipoAcumulador.AcumuladoRegraINSS13SalarioComplemetar)
				totSalvo.ValorCalculado		= totTemp.ValorCalculado;
			totSalvo.Referencia			= totTemp.Referencia;
			folha.AdicionaTotalizador(totSalvo);
		}
	}
}
