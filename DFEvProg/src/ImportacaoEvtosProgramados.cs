/*
 * Turns each imported line into a scheduled pay item group with one entry. SetValorReflection
 * resolves the employee, pay item and cost centre codes into record ids, fills the entry's
 * reference and value, and passes every other field to the base class, which sets it on the group.
 * GravaRegistro then marks the group as entered by the user, attaches the entry and lets the base
 * class save it.
 */
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Importacao;

namespace DFEvProg
{
	/// <summary>
	/// Imports scheduled pay items, one group per line with one entry: fields 1, 2 and 3 are the
	/// codes of the employee, the pay item and the cost centre (0: none), 4 and 5 the reference
	/// and the value; the others are the group's own properties.
	/// </summary>
	public class ImportacaoEvtosProgramados : RadarImportacaoReflection
	{
		/// <summary>
		/// One entry instance serves the whole import: SetValorReflection writes into it and
		/// GravaRegistro adds it to the group being saved.
		/// </summary>
		private readonly EvtoProgramado item = new EvtoProgramado();

		public ImportacaoEvtosProgramados(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			switch (campo.Codigo)
			{
				case 1:
					// The whole employee list is read on each call and searched by code; valor
					// must arrive boxed as uint, since unboxing to another type throws
					// InvalidCastException.
					Funcionario funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca().FirstOrDefault(f => f.Codigo == (uint)valor);
					if (funcionario == null)
						throw new WKConsistenciaException(string.Format("Empregado {0} não cadastrado.", valor));
					item.IdFuncionario = funcionario.Id;
					break;
				case 2:
					EventoSistema evento = new EventoBiz(RadarInstance.EmpresaAtual).Busca(new EventoFiltro { Codigo = (ushort)valor }).FirstOrDefault();
					if (evento == null)
						throw new WKConsistenciaException(string.Format("Rubrica {0} não cadastrada.", valor));
					item.IdEvento = evento.Id;
					break;
				case 3:
					// Code 0 means no cost centre: the lookup is skipped and IdCentroCusto is not
					// set here.
					if ((ushort)valor == 0)
						break;
					CentroCusto centro = new CentroCustoBiz(RadarInstance.EmpresaAtual).Busca().FirstOrDefault(c => c.Codigo == (ushort)valor);
					if (centro == null)
						throw new WKConsistenciaException(string.Format("Centro de custos {0} não cadastrado.", valor));
					item.IdCentroCusto = centro.Id;
					break;
				case 4:
					item.ValorReferencia = (decimal)valor;
					break;
				case 5:
					item.ValorCalculo = (decimal)valor;
					break;
				default:
					base.SetValorReflection(objeto, campo, valor);
					break;
			}
		}

		protected override void GravaRegistro(ISupportImportacao importacao, object obj)
		{
			EvtosProgramados ep = (EvtosProgramados)obj;
			ep.TipoOrigemRegistro = TipoOrigemRegistro.Usuario;
			ep.AdicionaEventoProgramado(item);
			base.GravaRegistro(importacao, ep);
		}
	}
}
