/*
 * Holds a multiple-selection employee box whose text carries employee codes, while callers work
 * with employee ids. IdsEmpregados converts between the two through the open company's simplified
 * employee list, which is fetched anew on each get or set.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The employees of an incidence, chosen by their codes.</summary>
	public class IncidenciaEmpregadoUserControl : WKUserControl
	{
		private readonly FuncionarioTextBoxSelecaoMultipla funcionariosTextBox = new FuncionarioTextBoxSelecaoMultipla { Name = "funcionariosTextBox", Location = new Point(70, 3), Size = new Size(120, 20) };
		private readonly Label descricaoLabel = new Label { Location = new Point(195, 6), Size = new Size(150, 16) };

		public IncidenciaEmpregadoUserControl()
		{
			funcionariosTextBox.DescricaoLabel = descricaoLabel;
			Controls.Add(new Label { Text = "Empregados:", AutoSize = true, Location = new Point(0, 6) });
			Controls.AddRange(new Control[] { funcionariosTextBox, descricaoLabel });
			Size = new Size(350, 27);
		}

		/// <summary>The ids of the employees chosen (the box holds their codes).</summary>
		public uint[] IdsEmpregados
		{
			get
			{
				uint[] codigos = funcionariosTextBox.GetIdsSelecionados<uint>().ToArray();
				// Codes with no matching employee are dropped, so the result can be shorter than
				// the box's selection.
				return Funcionarios().Where(f => codigos.Contains(f.Codigo)).Select(f => f.Id).ToArray();
			}
			set
			{
				// Null is treated as no ids, which clears the selection.
				uint[] ids = value ?? new uint[0];
				funcionariosTextBox.SetIdsSelecionados<uint>(Funcionarios().Where(f => ids.Contains(f.Id)).Select(f => f.Codigo));
			}
		}

		private static ELDETEC.Radar.Objetos.FuncionarioSimplificado[] Funcionarios()
		{
			// With no company open the list is empty, so the getter gives no ids and the setter
			// clears the box.
			return RadarInstance.TemEmpresaAberta ? new ELDETEC.Radar.Biz.FuncionarioBiz(RadarInstance.EmpresaAtual).BuscaSimplificado()
				: new ELDETEC.Radar.Objetos.FuncionarioSimplificado[0];
		}

		/// <summary>The name of the one employee chosen, or how many.</summary>
		public string DescricaoEmpregado
		{
			get
			{
				uint[] ids = IdsEmpregados;
				// With one employee the box's description label is used; otherwise a count is
				// shown, such as "3 empregado(s)" or "0 empregado(s)".
				return ids.Length == 1 ? descricaoLabel.Text : string.Format("{0} empregado(s)", ids.Length);
			}
		}
	}
}
