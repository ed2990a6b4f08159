/*
 * Imports leaves where field 1 carries the employee's code and field 2 the situation's code. Both
 * are turned into internal ids by searching the current company's records. Other fields go to the
 * base reflection logic. A code with no match aborts the record with a consistency error.
 */
using System;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Importacao;

namespace ELDETEC.Radar.Windows.AfastamentosImportacao
{
	/// <summary>
	/// Imports leaves (layout AfastamentoImp): the employee (field 1) and the situation (field 2)
	/// are given by their codes.
	/// </summary>
	public class ImportacaoAfastamento : RadarImportacaoReflection
	{
		public ImportacaoAfastamento(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override Type GetCampoType(object objeto, CampoDisponivelReflection campo)
		{
			// Both code fields are read as uint, whatever type the target id property has.
			return campo.Codigo == 1 || campo.Codigo == 2 ? typeof(uint) : base.GetCampoType(objeto, campo);
		}

		protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			Afastamento afastamento = (Afastamento)objeto;
			// A missing value becomes code 0, which is searched like any other code.
			uint codigo = campo.Codigo == 1 || campo.Codigo == 2 ? Convert.ToUInt32(valor ?? 0) : 0;
			if (campo.Codigo == 1)
			{
				// Every employee is loaded and the first one with a matching code wins, once per
				// imported record.
				Funcionario funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca().FirstOrDefault(f => f.Codigo == codigo);
				if (funcionario == null)
					throw new WKConsistenciaException(string.Format("O empregado {0} não está cadastrado.", codigo));
				afastamento.IdFuncionario = funcionario.Id;
			}
			else if (campo.Codigo == 2)
			{
				Situacao situacao = new SituacaoBiz(RadarInstance.EmpresaAtual).Busca().FirstOrDefault(s => s.Codigo == codigo);
				if (situacao == null)
					throw new WKConsistenciaException(string.Format("A situação {0} não está cadastrada.", codigo));
				afastamento.IdSituacao = situacao.Id;
			}
			else
				base.SetValorReflection(objeto, campo, valor);
		}
	}
}
