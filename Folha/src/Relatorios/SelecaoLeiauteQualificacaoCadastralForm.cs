/*
 * Selection dialog for cadastral qualification. It combines a multi-company employee picker with a
 * control that holds the output folder and the single-file option. Acceptance requires the base
 * checks and then at least one selected company in multi-company mode, or at least one employee
 * otherwise. The filter is saved and loaded under the "QC" key.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
	internal sealed class SelecaoLeiauteQualificacaoCadastralForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
	{
		readonly SelecaoQualificacaoCadastralUserControl control;

		private FiltroQualificacao filtroQualificacao;
		public FiltroQualificacao FiltroQualificacao
		{
			get
			{
				// Built from the control on every read, so later edits are picked up; the value
				// last assigned through the setter is replaced here.
				filtroQualificacao = new FiltroQualificacao
					{
						LocalArquivo = control.LocalArquivo,
						UnicoArquivo = control.UnicoArquivo
					};
				return filtroQualificacao;
			}
			set
			{
				filtroQualificacao = value;
				control.InicializaControles(value);
			}
		}

		public SelecaoLeiauteQualificacaoCadastralForm()
			: base(true, true, true, false, false, false, true)
		{
			control = new SelecaoQualificacaoCadastralUserControl();

			AdicionaControleFiltro(control);

			// Dismissed employees start hidden but can be shown through the context menu, and the
			// tab for third parties is not displayed.
			SelecaoTerceirosControl.HabilitarMultiEmpresa = true;
			SelecaoTerceirosControl.ExibirDemitidos = false;
			SelecaoTerceirosControl.ExibirContextMenuDemitidos = true;
			SelecaoTerceirosControl.ExibirTabTerceiros = false;
		}

		bool TemFuncionariosSelecionados()
		{
			return SelecaoTerceirosControl.FuncionariosSelecionados.Select(x => x.Id).Any();
		}

		bool TemEmpresasSelecionadas()
		{
			return SelecaoTerceirosControl.EmpresasFuncionariosSelecionados.Keys.Any();
		}

		string ValidaFuncionarios()
		{
			if (!TemFuncionariosSelecionados())
			{
				return "Nenhum " + Funcionario.DescricaoTela + " foi selecionado.";
			}
			return string.Empty;
		}

		string ValidaEmpresas()
		{
			if (!TemEmpresasSelecionadas())
			{
				return "Nenhuma empresa foi selecionada.";
			}
			return string.Empty;
		}

		bool ValidaControleFuncionarios()
		{
			// In multi-company mode only the company selection is checked; otherwise at least one
			// employee must be picked.
			string mensagemValidacao = SelecaoTerceirosControl.MultiEmpresa
				? ValidaEmpresas()
				: ValidaFuncionarios();

			// An empty message means the check passed.
			if (mensagemValidacao != string.Empty)
			{
				MessageBox(mensagemValidacao);
				((DataForm)FindForm()).SetFocusIn(SelecaoTerceirosControl);
				return false;
			}
			return true;
		}

		protected override bool OnControleValido()
		{
			// Base validation runs first, and the selection check follows only if it passes.
			if (!base.OnControleValido())
			{
				return false;
			}

			if ( !ValidaControleFuncionarios())
			{
				return false;
			}
			return true;
		}

		public object LeFiltro()
		{
			return FiltroMemorizavelBiz.LeFiltro<FiltroQualificacao>("QC");
		}

		public void MemorizaFiltro()
		{
			FiltroMemorizavelBiz.GravaFiltro("QC", FiltroQualificacao);
		}

		public void Limpa()
		{
			FiltroQualificacao = new FiltroQualificacao();
		}

		public void SetFocusNoPrimeiroControle()
		{
			control.SetFocusNoPrimeiroControle();
		}

		/// <summary>
		/// An argument of any other type fails the cast with InvalidCastException.
		/// </summary>
		public void SetFiltro(object filtro)
		{
			FiltroQualificacao = (FiltroQualificacao) filtro;
		}
	}
}
