using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Importacao;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The custom export of the scheduled pay items: one line per entry and month of its group
	/// (EvtoProgramadoCalculo), with field 1 the employee's code and field 2 the pay item's code.
	/// A group without an end month gives its first month only.
	/// </summary>
	public class ExportacaoEvtosProgramadosQuestor : ExportacaoReflection
	{
		private Dictionary<uint, Funcionario> funcionarios;
		private Dictionary<ushort, EventoSistema> eventos;

		public ExportacaoEvtosProgramadosQuestor(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override object[] BuscaRegistros()
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			funcionarios = CollectionHelper.MontaDictionary(new FuncionarioBiz(empresa).Busca(), x => x.Id);
			eventos = CollectionHelper.MontaDictionary(new EventoBiz(empresa).Busca(new EventoFiltro()), x => x.Id);
			List<object> linhas = new List<object>();
			foreach (EvtosProgramados grupo in base.BuscaRegistros().Cast<EvtosProgramados>().OrderBy(x => x))
			{
				Competencia fim = grupo.CompetenciaFinal == Competencia.MinValue ? grupo.CompetenciaInicial : grupo.CompetenciaFinal;
				for (Competencia comp = grupo.CompetenciaInicial; comp <= fim; comp = new Competencia(comp.DataInicial.AddMonths(1)))
					foreach (uint idFuncionario in grupo.GetFuncionarios())
						linhas.AddRange(grupo.GetEventoProgramadoCalculo(comp, Competencia.MinValue, idFuncionario));
			}
			return linhas.ToArray();
		}

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			EvtoProgramadoCalculo calculo = (EvtoProgramadoCalculo)objeto;
			if (campo.Codigo == 1)
				return funcionarios.ContainsKey(calculo.IdFuncionario) ? funcionarios[calculo.IdFuncionario].Codigo : 0;
			if (campo.Codigo == 2)
				return eventos.ContainsKey(calculo.IdEvento) ? eventos[calculo.IdEvento].Codigo : (ushort)0;
			return base.GetValorReflection(objeto, campo);
		}
	}
}
