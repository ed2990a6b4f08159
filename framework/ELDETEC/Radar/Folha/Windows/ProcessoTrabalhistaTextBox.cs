using System.Collections.Generic;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Code box of one labour lawsuit of the open company: the user types the lawsuit's number, F4
	/// lists them; the form's binder takes the lawsuit's Id (IdProcessoTrabalhista).
	/// </summary>
	public class ProcessoTrabalhistaTextBox : RegistroEmpresaTextBox<ProcessoTrabalhista>
	{
		/// <summary>The Id of the lawsuit in the box (0: none); setting it shows its number.</summary>
		public ushort IdProcessoTrabalhista
		{
			get { return ProcessoTrabSelecionado == null ? (ushort)0 : ProcessoTrabSelecionado.Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		public ProcessoTrabalhista ProcessoTrabSelecionado
		{
			get { return RegistroSelecionado as ProcessoTrabalhista; }
		}

		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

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
