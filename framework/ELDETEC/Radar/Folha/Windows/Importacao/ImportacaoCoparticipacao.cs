/*
 * Reads coparticipation lines by reflection, except for fields 1 and 3, which hold codes rather
 * than ids. GetCampoType declares both as uint, and SetValorReflection looks each code up among
 * the open company's employees or benefits and stores the Id of the record it finds. A code with
 * no match raises WKConsistenciaException naming that code, and every other field goes to the base
 * class.
 */
using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.Importacao
{
	/// <summary>
	/// Imports coparticipations (layout CoparticipacaoImp), one line each: the employee (field 1)
	/// and the benefit (field 3) are given by their codes; each line joins its employee's record.
	/// </summary>
	public class ImportacaoCoparticipacao : RadarImportacaoReflection
	{
		public ImportacaoCoparticipacao(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override Type GetCampoType(object objeto, CampoDisponivelReflection campo)
		{
			// Fields 1 and 3 are typed as uint codes, whatever the type of the id property they
			// end up filling.
			return objeto is PlanoSaudeCoparticipacaoFuncionario && (campo.Codigo == 1 || campo.Codigo == 3) ? typeof(uint) : base.GetCampoType(objeto, campo);
		}

		protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			PlanoSaudeCoparticipacaoFuncionario coparticipacao = objeto as PlanoSaudeCoparticipacaoFuncionario;
			if (coparticipacao != null && campo.Codigo == 1)
			{
				// An empty value becomes code 0, and that code goes through the same lookup.
				uint codigo = Convert.ToUInt32(valor ?? 0);
				// The first employee of the open company with this code wins, and its Id, not its
				// code, goes into IdVinculo.
				Funcionario funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca().FirstOrDefault(f => f.Codigo == codigo);
				if (funcionario == null)
					throw new WKConsistenciaException(string.Format("O empregado {0} não está cadastrado.", codigo));
				coparticipacao.IdVinculo = funcionario.Id;
			}
			else if (coparticipacao != null && campo.Codigo == 3)
			{
				uint codigo = Convert.ToUInt32(valor ?? 0);
				// The same lookup as for the employee, this time against the company's benefits;
				// the line keeps the benefit's Id.
				Beneficio beneficio = new BeneficioBiz(RadarInstance.EmpresaAtual).Busca().FirstOrDefault(b => b.Codigo == codigo);
				if (beneficio == null)
					throw new WKConsistenciaException(string.Format("O benefício {0} não está cadastrado.", codigo));
				coparticipacao.IdBeneficio = beneficio.Id;
			}
			else
				base.SetValorReflection(objeto, campo, valor);
		}
	}
}
