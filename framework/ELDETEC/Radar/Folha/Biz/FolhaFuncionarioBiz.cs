using ELDETEC.Radar.eSocial;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The employees' pay sheets of the company's calculations.</summary>
	public class FolhaFuncionarioBiz : BaseBiz, IDisposable
	{
		/// <summary>Works on the company open at each call.</summary>
		public FolhaFuncionarioBiz()
		{
		}

		public FolhaFuncionarioBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The employee's sheet in the calculation (not that by cost centre), or null.</summary>
		public FolhaFuncionario Le(uint idFuncionario, uint idCalculo)
		{
			return FolhaFuncionarioDataService.Instance.Busca(Empresa).FirstOrDefault(f => f.IdFuncionario == idFuncionario && f.IdCalculo == idCalculo && f.IdCentroCusto == 0);
		}

		/// <summary>The sheets of the calculation (without those by cost centre).</summary>
		public FolhaFuncionarioCollection Busca(Calculo calculo)
		{
			return Busca(calculo, false);
		}

		/// <summary>The sheets of the calculation: those by cost centre with centroCusto (null when there are none).</summary>
		public FolhaFuncionarioCollection Busca(Calculo calculo, bool centroCusto)
		{
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection();
			folhas.AddRange(FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(f => f.IdCalculo == calculo.Id && (f.IdCentroCusto != 0) == centroCusto));
			foreach (FolhaFuncionario folha in folhas)
				SetCalculo(folha, calculo);
			return centroCusto && folhas.Count == 0 ? null : folhas;
		}

		/// <summary>
		/// The sheets the filter takes, one collection per calculation for the sheets of the
		/// employees and one for those by cost centre.
		/// </summary>
		public FolhaFuncionarioCollection[] Busca(FolhaFuncionarioFiltro filtro)
		{
			List<FolhaFuncionarioCollection> resultado = new List<FolhaFuncionarioCollection>();
			foreach (IGrouping<uint, FolhaFuncionario> grupo in FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(filtro.Atende).GroupBy(f => f.IdCalculo))
			{
				Calculo calculo = CalculoDataService.Instance.Le(Empresa, grupo.Key);
				foreach (IGrouping<bool, FolhaFuncionario> parte in grupo.GroupBy(f => f.IdCentroCusto != 0).OrderBy(p => p.Key))
				{
					FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection(parte) { IdCalculo = grupo.Key };
					if (calculo != null)
						foreach (FolhaFuncionario folha in folhas)
							SetCalculo(folha, calculo);
					resultado.Add(folhas);
				}
			}
			return resultado.ToArray();
		}

		/// <summary>
		/// The totals of the sheet, from its pay and the accumulators the calculation stored (INSS,
		/// IRRF, FGTS); with porTipoFolha the INSS base also goes to the field of the kind of sheet.
		/// </summary>
		public TotalizadorFolha GetTotalizadorFolha(FolhaFuncionario folha, bool porTipoFolha, TipoFolha tipoFolha)
		{
			TotalizadorFolha total = new TotalizadorFolha
			{
				TotalProventos = folha.TotalProventos,
				TotalDescontos = folha.TotalDescontos,
				SalarioLiquido = folha.Liquido,
				BaseINSS = Base(folha, TipoAcumulador.INSS),
				BaseIRRF = Base(folha, TipoAcumulador.IRRF),
				AcumuladoFGTS = Base(folha, TipoAcumulador.FGTS1),
				ValorFGTS = folha.GetTotalizador(TipoAcumulador.FGTS1) == null ? 0 : folha.GetTotalizador(TipoAcumulador.FGTS1).ValorCalculado,
				BaseINSS_FeriasDevolucao = Base(folha, TipoAcumulador.BaseINSS_FeriasDevolucao),
				AliquotaIRRF = folha.GetTotalizador(TipoAcumulador.IRRF) == null ? 0 : folha.GetTotalizador(TipoAcumulador.IRRF).Referencia,
				AcumuladoINSS = folha.GetTotalizador(TipoAcumulador.INSS) == null ? 0 : folha.GetTotalizador(TipoAcumulador.INSS).ValorAcumulado
			};
			if (porTipoFolha)
			{
				switch (tipoFolha)
				{
					case TipoFolha.Ferias:
						total.BaseINSS_Ferias = total.BaseINSS;
						break;
					case TipoFolha.Decimo3:
					case TipoFolha.Decimo2aParcela:
					case TipoFolha.Adiantamento13Salario:
					case TipoFolha.Mensal2:
					case TipoFolha.Mensal3:
						total.BaseINSS_13 = total.BaseINSS;
						break;
					case TipoFolha.Rescisao:
						total.BaseINSS_Rescisao = total.BaseINSS;
						break;
					default:
						total.BaseINSS_Mensal = total.BaseINSS;
						break;
				}
			}
			return total;
		}

		/// <summary>The totals of the sheet, the INSS base by the kind of its own calculation.</summary>
		public TotalizadorFolha GetTotalizadorFolha(FolhaFuncionario folha, bool porTipoFolha)
		{
			return GetTotalizadorFolha(folha, porTipoFolha, folha.TipoFolha);
		}

		/// <summary>
		/// Adds to the totals the bases of the accumulators: the INSS (and its 13th salary's), the
		/// IRRF (the 13th salary's only in a 13th-salary sheet) and what the FGTS accumulators
		/// (FGTS, FGTS 2 and 3) added; with porTipoFolha the INSS base also goes to the field of the
		/// kind of sheet.
		/// </summary>
		public static void GetValoresTotalizadores(Totalizador[] totalizadores, TipoFolha tipoFolha, bool porTipoFolha, ref TotalizadorFolha total)
		{
			foreach (Totalizador totalizador in totalizadores)
			{
				switch (totalizador.TipoAcumulador)
				{
					case TipoAcumulador.INSS:
					case TipoAcumulador.INSS13:
						total.BaseINSS += totalizador.ValorBase;
						total.AcumuladoINSS += totalizador.ValorAcumulado;
						break;
					case TipoAcumulador.IRRF:
						total.BaseIRRF += totalizador.ValorBase;
						total.AliquotaIRRF = totalizador.Referencia;
						break;
					case TipoAcumulador.IRRF13:
						if (tipoFolha == TipoFolha.Decimo3)
							total.BaseIRRF += totalizador.ValorBase;
						break;
					case TipoAcumulador.FGTS1:
					case TipoAcumulador.FGTS2:
					case TipoAcumulador.FGTS3:
						total.AcumuladoFGTS += totalizador.ValorAcumulado;
						total.ValorFGTS += totalizador.ValorCalculado;
						break;
				}
			}
			if (porTipoFolha)
			{
				if (tipoFolha == TipoFolha.Decimo3 || tipoFolha == TipoFolha.Decimo2aParcela || tipoFolha == TipoFolha.Adiantamento13Salario)
					total.BaseINSS_13 = total.BaseINSS;
				else if (tipoFolha == TipoFolha.Mensal)
					total.BaseINSS_Mensal = total.BaseINSS;
			}
		}

		private static decimal Base(FolhaFuncionario folha, TipoAcumulador tipo)
		{
			Totalizador totalizador = folha.GetTotalizador(tipo);
			return totalizador == null ? 0 : totalizador.ValorBase;
		}

		private static void SetCalculo(FolhaFuncionario folha, Calculo calculo)
		{
			folha.Competencia = calculo.Competencia;
			folha.TipoFolha = calculo.TipoFolha;
			folha.CompetenciaTabela = calculo.CompetenciaTabela;
		}

		/// <summary>The employee's net pay in the calculation: his sheet's (not those by cost centre); 0 without one.</summary>
		public decimal GetValorLiquidoFolhaEmpregado(uint idFuncionario, uint idCalculo)
		{
			return FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(f => f.IdCalculo == idCalculo && f.IdFuncionario == idFuncionario && f.IdCentroCusto == 0).Sum(f => f.Liquido);
		}

		public FolhaFuncionarioCollection BuscaInformacoesFolha(FolhaFuncionarioInfoFiltro filtro)
		{
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection();
			folhas.AddRange(FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(filtro.Atende));
			return folhas;
		}

		/// <summary>
		/// Saves the calculation and its sheets (those by cost centre too): the sheets the
		/// calculation had for the employees given and for those to remove are replaced (the
		/// removed ones leave the calculation); the other employees keep theirs.
		/// </summary>
		public void Grava(ref Calculo calculo, ref FolhaFuncionarioCollection folhas, ref FolhaFuncionarioCollection folhasCentroCusto, uint[] funcionariosRemover)
		{
			uint idCalculo = calculo.Id;
			funcionariosRemover = funcionariosRemover ?? new uint[0];
			uint[] substituidos = folhas.GetFuncionarios().Concat(funcionariosRemover).ToArray();
			foreach (FolhaFuncionario antiga in FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(f => f.IdCalculo == idCalculo && substituidos.Contains(f.IdFuncionario)).ToArray())
				FolhaFuncionarioDataService.Instance.Exclui(Empresa, antiga.Id);
			foreach (uint id in funcionariosRemover)
				calculo.RemoveFuncionario(id);
			foreach (FolhaFuncionario folha in folhas.Concat(folhasCentroCusto ?? new FolhaFuncionarioCollection()))
			{
				if (funcionariosRemover.Contains(folha.IdFuncionario))
					continue;
				folha.Id = 0;
				folha.IdCalculo = idCalculo;
				FolhaFuncionarioDataService.Instance.Grava(Empresa, folha);
			}
			calculo.TemFolhasAlteradas = FolhaFuncionarioDataService.Instance.Busca(Empresa).Any(f => f.IdCalculo == idCalculo && f.GetEventosCalculados().Any(e => e.Alterado));
			calculo.TipoSituacaoCalculo = TipoSituacaoCalculo.Calculado;
			calculo.TipoFolhaGerada = calculo.TipoFolhaGerada == TipoFolhaGerada.NaoGerada ? TipoFolhaGerada.NormalGerada : calculo.TipoFolhaGerada;
			CalculoDataService.Instance.Grava(Empresa, calculo);
		}

		/// <summary>Removes the sheets by cost centre of the calculation.</summary>
		public void ExcluiCentroCusto(Calculo calculo)
		{
			foreach (FolhaFuncionario folha in FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(f => f.IdCalculo == calculo.Id && f.IdCentroCusto != 0).ToArray())
				FolhaFuncionarioDataService.Instance.Exclui(Empresa, folha.Id);
		}

		/// <summary>The payroll's properties: the &lt;propriedadesFolha&gt; element of empresa.xml (with its envioAutomatico and permissoesWeb children).</summary>
		public PropriedadesFolha LePropriedadesFolha()
		{
			XElement elemento = XDocument.Load(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "empresa.xml").Root.Element("propriedadesFolha");
			PropriedadesFolha propriedades = new PropriedadesFolha();
			if (elemento == null)
				return propriedades;
			CamposXml.LeCampos(propriedades, elemento);
			foreach (XElement envio in elemento.Elements("envioAutomatico"))
			{
				EnvioAutomaticoGrupo grupo = new EnvioAutomaticoGrupo();
				CamposXml.LeCampos(grupo, envio);
				grupo.TiposGrupo = ((string)envio.Attribute("grupos") ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
					.Select(g => (TipoGrupoRegistroeSocial)Enum.Parse(typeof(TipoGrupoRegistroeSocial), g)).ToList();
				propriedades.EnviosAutomaticos.Add(grupo);
			}
			XElement web = elemento.Element("permissoesWeb");
			if (web != null)
				CamposXml.LeCampos(propriedades.PermissoesWeb, web);
			return propriedades;
		}

		/// <summary>Saves the payroll's properties in empresa.xml (the other elements of the file are kept).</summary>
		public void GravaPropriedadesFolha(PropriedadesFolha propriedades)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "empresa.xml";
			XDocument documento = XDocument.Load(arquivo);
			XElement elemento = documento.Root.Element("propriedadesFolha");
			if (elemento == null)
			{
				elemento = new XElement("propriedadesFolha");
				documento.Root.Add(elemento);
			}
			CamposXml.GravaCampos(propriedades, elemento);
			elemento.Elements("envioAutomatico").Remove();
			foreach (EnvioAutomaticoGrupo grupo in propriedades.EnviosAutomaticos)
			{
				XElement envio = new XElement("envioAutomatico", new XAttribute("grupos", string.Join(";", grupo.TiposGrupo)));
				CamposXml.GravaCampos(grupo, envio);
				elemento.Add(envio);
			}
			elemento.Elements("permissoesWeb").Remove();
			XElement web = new XElement("permissoesWeb");
			CamposXml.GravaCampos(propriedades.PermissoesWeb, web);
			elemento.Add(web);
			documento.Save(arquivo);
		}

		public void Dispose()
		{
		}
	}
}
