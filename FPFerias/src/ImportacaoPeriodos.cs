/*
 * Replaces an employee's acquisition periods with those in the import file. A record is rejected
 * before any write if any stored period already has vacation calculations. Otherwise the
 * acquisition start is updated, the existing periods are deleted and the imported ones saved.
 */
using System;

using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using WK.Importacao;

using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Importacao;

namespace FPFerias
{
	class ImportacaoPeriodos : RadarImportacaoReflection
	{
		public ImportacaoPeriodos(
			CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override void GravaRegistro(ISupportImportacao importacao, object obj)
		{
			PeriodosImportacao periodosImportacao = obj as PeriodosImportacao;
			if (periodosImportacao == null)
				throw new Exception("Erro na importação");

			FeriasBiz feriasBiz = new FeriasBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual);

			// The scan stops at the first period that has calculations.
			bool temCalculoFerias = false;
			foreach (Ferias ferias in feriasBiz.Busca(periodosImportacao.IdFuncionario))
			{
				if (ferias.TemCalculosFerias(true))
				{
					temCalculoFerias = true;
					break;
				}
			}
			if (temCalculoFerias)
				throw new WK.WKConsistenciaException("O funcionário já possui cálculos de férias efetuados.");

            FuncionarioBiz bizFunc = new FuncionarioBiz(RadarInstance.EmpresaAtual);
            Funcionario func = bizFunc.Le(periodosImportacao.IdFuncionario);
            FuncionarioFolhaInformacaoAdicional infoPeriodo = func.GetInformacaoAdicional(Modulo.Ferias) as FuncionarioFolhaInformacaoAdicional;
            if (infoPeriodo != null)
            {
                infoPeriodo.InicioPeriodoAquisitivoFerias = periodosImportacao.DataInicioPeriodoAquisitivo;
                func.SetInformacaoAdicional(Modulo.Ferias, infoPeriodo);
                bizFunc.Grava(ref func);
            }

            // Caso não tenha nenhum cálculo de férias deleta os períodos existentes
            feriasBiz.ExcluiFuncionario(func);

			// Each imported period is tied to the record's employee before saving, whatever id it
			// carried.
			ISupportImportacao imp = feriasBiz;
            foreach (Ferias ferias in periodosImportacao.Periodos)
            {
                ferias.IdFuncionario = periodosImportacao.IdFuncionario;
                imp.Grava(ferias);
			}
		}
	}
}
