using System;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The window of a report whose filter is a TFiltro: the filter is read from the window's controls
	/// (Filtro), checked before OK (BuscaMensagemErro: empty when valid) and remembered under the
	/// window's function (FuncaoDocumento) when the company remembers filters.
	/// </summary>
	public abstract class SelecaoLeiauteFormMultiFuncionalidades<TFiltro> : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel, ISelecaoLeiauteForm
	{
		protected SelecaoLeiauteFormMultiFuncionalidades(bool limparFiltro, bool manterFiltro, bool selecaoFuncionarios = true, bool tabModelos = true,
			bool leiauteRelatorio = false, bool filtroHistorico = false, bool selecaoTerceiros = false)
			: base(limparFiltro, manterFiltro, selecaoFuncionarios, tabModelos, leiauteRelatorio, filtroHistorico, selecaoTerceiros)
		{
		}

		/// <summary>The filter of the controls (set: the controls show it).</summary>
		public abstract TFiltro Filtro { get; set; }

		/// <summary>The function (sigla) of the report, under which its filter is remembered.</summary>
		public abstract string FuncaoDocumento { get; }

		/// <summary>The first fault of the filter, empty when there is none.</summary>
		public virtual string BuscaMensagemErro()
		{
			return string.Empty;
		}

		/// <summary>The base's check, then the filter's (its message shown).</summary>
		protected override bool OnControleValido()
		{
			if (!base.OnControleValido())
				return false;
			string mensagem = BuscaMensagemErro();
			if (!string.IsNullOrEmpty(mensagem))
			{
				MessageBox(mensagem, Text, System.Windows.Forms.MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		/// <summary>Shows an empty filter.</summary>
		public override void Limpa()
		{
			base.Limpa();
			Filtro = Activator.CreateInstance<TFiltro>();
		}

		public object LeFiltro()
		{
			return FiltroMemorizavelBiz.LeFiltro<TFiltro>(FuncaoDocumento);
		}

		public void SetFiltro(object filtro)
		{
			Filtro = (TFiltro)filtro;
		}

		public void MemorizaFiltro()
		{
			FiltroMemorizavelBiz.GravaFiltro(FuncaoDocumento, Filtro);
		}
	}
}
