/*
 * Multiple-selection box over every labour lawsuit of the company, loaded by Busca through
 * ProcessoTrabalhistaBiz. The hooks give the base class each lawsuit's Processo number as its
 * code, the Processo description as its text, and the lawsuit's own Id.
 */
using System.Collections.Generic;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Box of several labour lawsuits of the open company (their numbers separated by commas).</summary>
	public class ProcessoTrabalhistaTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<ProcessoTrabalhista>
	{
		protected override string DescricaoSelecao
		{
			get { return "Processos Trabalhistas"; }
		}

		protected override IEnumerable<ProcessoTrabalhista> Busca(AbreEmpresaResult empresa)
		{
			return new ProcessoTrabalhistaBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			// The code shown and typed is the Processo's number, while GetId supplies the Id that
			// the selected ids hold.
			return ((ProcessoTrabalhista)registro).Processo.CodigoProcesso;
		}

		protected override string GetDescricao(object registro)
		{
			return ((ProcessoTrabalhista)registro).Processo.DescricaoProcesso;
		}

		protected override object GetId(object registro)
		{
			return ((ProcessoTrabalhista)registro).Id;
		}
	}
}
