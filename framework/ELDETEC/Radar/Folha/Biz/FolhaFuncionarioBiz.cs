using System;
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
		public FolhaFuncionarioBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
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
			return centroCusto && folhas.Count == 0 ? null : folhas;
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

		/// <summary>The payroll's properties: the &lt;propriedadesFolha&gt; element of empresa.xml.</summary>
		public PropriedadesFolha LePropriedadesFolha()
		{
			XElement elemento = XDocument.Load(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "empresa.xml").Root.Element("propriedadesFolha");
			return new PropriedadesFolha { EfetuarRateioCentroCusto = elemento != null && ((bool?)elemento.Attribute("efetuarRateioCentroCusto") ?? false) };
		}

		public void Dispose()
		{
		}
	}
}
