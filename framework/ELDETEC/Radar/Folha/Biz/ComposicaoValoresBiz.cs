using System;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Data;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Composição de Valores: the pay sheets of a calculation typed or imported item by item
	/// (the calculation's own engine does not make them); processing takes their taxes and totals
	/// (GeradorCalculo), then they are saved in the calculation.
	/// </summary>
	public class ComposicaoValoresBiz : BaseBiz, IDisposable, ISupportImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public ComposicaoValoresBiz()
		{
		}

		public ComposicaoValoresBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The sheets of the parameters with their INSS, IRRF, FGTS, totals and accumulators.</summary>
		public void Processa(ParametrosComposicaoValores parametros)
		{
			if (parametros.Calculo == null)
				throw new WKConsistenciaException("O cálculo não foi selecionado.");
			new GeradorCalculo().ProcessaComposicaoValores(parametros);
		}

		/// <summary>
		/// Saves the sheets in the calculation (each employee's takes the place of the one he had);
		/// an FGTS base changed by hand is the base its value is taken on, at its rate.
		/// </summary>
		public void Grava(ref Calculo calculo, FolhaFuncionarioCollection folhas)
		{
			if (folhas.Any(f => f.QtdeEventosCalculados == 0))
				throw new WKConsistenciaException("Nenhuma rubrica calculada foi informada.");
			foreach (FolhaFuncionario folha in folhas)
				foreach (Totalizador fgts in folha.GetTotalizadores().Where(t => t.TipoAcumulador == TipoAcumulador.FGTS1 || t.TipoAcumulador == TipoAcumulador.FGTS2 || t.TipoAcumulador == TipoAcumulador.FGTS3))
					if (fgts.ValorAcumulado != fgts.ValorBase)
					{
						fgts.ValorBase = fgts.ValorAcumulado;
						fgts.ValorCalculado = Math.Round(fgts.ValorBase * fgts.Referencia / 100, 2);
					}
			calculo.AdicionaFuncionario(folhas.GetFuncionarios());
			FolhaFuncionarioCollection centroCusto = null;
			using (FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(Empresa))
				folhaBiz.Grava(ref calculo, ref folhas, ref centroCusto, null);
		}

		/// <summary>An imported sheet (ComposicaoValoresImp): processed and saved in its calculation of composition of values.</summary>
		void ISupportImportacao.Grava(object registro)
		{
			FolhaFuncionario folha = (FolhaFuncionario)registro;
			Calculo calculo = CalculoDataService.Instance.Le(Empresa, folha.IdCalculo);
			if (calculo == null || calculo.TipoFolhaGerada != TipoFolhaGerada.ComposicaoPorValor)
				throw new WKConsistenciaException(String.Format("Cálculo {0} não encontrado entre os de composição de valores.", folha.IdCalculo));
			calculo = (Calculo)calculo.Clone();
			ParametrosComposicaoValores parametros = new ParametrosComposicaoValores(Empresa) { Calculo = calculo };
			parametros.FolhaFuncionarioCollection.Add(folha);
			Processa(parametros);
			Grava(ref calculo, parametros.FolhaFuncionarioCollection);
		}

		/// <summary>Removes the employee's sheet from the calculation.</summary>
		public void Exclui(ref Calculo calculo, uint idFuncionario)
		{
			FolhaFuncionarioCollection nenhuma = new FolhaFuncionarioCollection(), centroCusto = null;
			using (FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(Empresa))
				folhaBiz.Grava(ref calculo, ref nenhuma, ref centroCusto, new[] { idFuncionario });
		}
	}
}
