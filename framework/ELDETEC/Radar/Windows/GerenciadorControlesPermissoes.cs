using System.Collections.Generic;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The controls of a data form that change records (its OK, ...): through the form's
	/// CommandList each is enabled only while a company is open and the user may include records.
	/// </summary>
	public class GerenciadorControlesPermissoes
	{
		private readonly RadarDataForm form;
		private readonly List<Control> controles = new List<Control>();
		private readonly Command incluirCommand = new Command();

		public GerenciadorControlesPermissoes(RadarDataForm form)
		{
			this.form = form;
			incluirCommand.CommandUpdate += (s, e) => e.Enabled = RadarInstance.TemEmpresaAberta && this.form.PodeIncluirRegistros() && PossuiPermissaoIncluir;
		}

		/// <summary>A manager of controls disabled for a permission (DesabilitaControles), with no form.</summary>
		public GerenciadorControlesPermissoes()
		{
		}

		/// <summary>The user may include records (false: the form's controls stay disabled).</summary>
		public bool PossuiPermissaoIncluir { get; set; } = true;

		public void AdicionaControls(params Control[] controles)
		{
			foreach (Control controle in controles)
				AdicionaControl(controle);
		}

		private readonly Dictionary<Control, bool> estados = new Dictionary<Control, bool>();

		/// <summary>Disables the controls, keeping whether each was enabled.</summary>
		public void DesabilitaControles(Control.ControlCollection controles)
		{
			foreach (Control controle in controles)
			{
				if (!estados.ContainsKey(controle))
					estados[controle] = controle.Enabled;
				controle.Enabled = false;
			}
		}

		/// <summary>Gives the controls back the state they had before DesabilitaControles.</summary>
		public void HabilitaControles(Control.ControlCollection controles)
		{
			foreach (Control controle in controles)
			{
				bool habilitado;
				if (estados.TryGetValue(controle, out habilitado))
					controle.Enabled = habilitado;
			}
			Dispose(controles);
		}

		/// <summary>Forgets the controls' states, leaving them as they are.</summary>
		public void Dispose(Control.ControlCollection controles)
		{
			foreach (Control controle in controles)
				estados.Remove(controle);
		}

		/// <summary>The command list that keeps the controls in step.</summary>
		public RadarCommandList CommandList { get; set; }

		public void AdicionaControl(Control controle)
		{
			if (controle == null || controles.Contains(controle))
				return;
			controles.Add(controle);
			if (CommandList != null)
				CommandList.SetCommand(controle, incluirCommand);
		}

		/// <summary>Lets go of the controls (those of a part the form no longer shows).</summary>
		public void LimpaControls()
		{
			if (CommandList != null)
			{
				foreach (Control controle in controles)
					CommandList.SetCommand(controle, null);
			}
			controles.Clear();
		}
	}
}
