using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Importacao;

namespace DFEvProg
{
	/// <summary>
	/// Exports the scheduled pay items (those of the filter, when given) one line per entry: fields
	/// 1, 2 and 3 are the codes of the employee, the pay item and the cost centre, 4 and 5 the
	/// entry's reference and value, the others the group's properties, as
	/// ImportacaoEvtosProgramados reads them.
	/// </summary>
	public class ExportacaoEvtosProgramados : ExportacaoReflection
	{
		private Dictionary<uint, Funcionario> funcionarios;
		private Dictionary<ushort, EventoSistema> eventos;
		private Dictionary<ushort, CentroCusto> centros;

		public ExportacaoEvtosProgramados(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		/// <summary>Each entry with its group.</summary>
		protected override object[] BuscaRegistros()
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			funcionarios = CollectionHelper.MontaDictionary(new FuncionarioBiz(empresa).Busca(), x => x.Id);
			eventos = CollectionHelper.MontaDictionary(new EventoBiz(empresa).Busca(new EventoFiltro()), x => x.Id);
			centros = CollectionHelper.MontaDictionary(new CentroCustoBiz(empresa).Busca(), x => x.Id);
			return base.BuscaRegistros().Cast<EvtosProgramados>().OrderBy(x => x)
				.SelectMany(g => g.GetEventosProgramados().Select(i => (object)new KeyValuePair<EvtosProgramados, EvtoProgramado>(g, i)))
				.ToArray();
		}

		/// <summary>The codes come from the records by id (0 when the record is gone).</summary>
		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			KeyValuePair<EvtosProgramados, EvtoProgramado> linha = (KeyValuePair<EvtosProgramados, EvtoProgramado>)objeto;
			EvtoProgramado item = linha.Value;
			switch (campo.Codigo)
			{
				case 1:
					return funcionarios.ContainsKey(item.IdFuncionario) ? funcionarios[item.IdFuncionario].Codigo : 0;
				case 2:
					return eventos.ContainsKey(item.IdEvento) ? eventos[item.IdEvento].Codigo : (ushort)0;
				case 3:
					return centros.ContainsKey(item.IdCentroCusto) ? centros[item.IdCentroCusto].Codigo : (ushort)0;
				case 4:
					return item.ValorReferencia;
				case 5:
					return item.ValorCalculo;
				default:
					return base.GetValorReflection(linha.Key, campo);
			}
		}
	}
}
