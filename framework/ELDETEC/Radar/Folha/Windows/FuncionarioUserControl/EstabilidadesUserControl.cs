/*
 * Edits the employee's stability periods. Le fills the kind list from EstabilidadeFolhaBiz and
 * returns the periods of the payroll data read. Grava sets the grid's periods on the copy
 * FolhaEditada makes.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// Estabilidades: the employee's periods of job stability, each of a kind of the system's
	/// register (estabilidades.xml), from its start to its end (none: open); the save checks them
	/// (EstabilidadeFolhaBiz.Consiste).
	/// </summary>
	public class EstabilidadesUserControl : FuncionarioListaUserControl<EstabilidadeFuncionario>
	{
		private DataGridViewComboBoxColumn codigoColumn;

		protected override void CriaColunas()
		{
			// Both the binding and the value use Codigo, not Id; CelulaLista matches the cell's
			// value with Equals against each item's Codigo, so the two must be of the same type.
			codigoColumn = new DataGridViewComboBoxColumn { Name = "Codigo", DataPropertyName = "Codigo", HeaderText = "Estabilidade", ValueType = typeof(ushort), DisplayMember = "Descricao", ValueMember = "Codigo", Width = 220 };
			grid.Columns.Add(codigoColumn);
			Coluna("InicioPeriodo", "Início", "dd/MM/yyyy");
			Coluna("FinalPeriodo", "Final", "dd/MM/yyyy");
		}

		protected override EstabilidadeFuncionario[] Le(Funcionario funcionario)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			// With no company open the list keeps the items it had.
			if (empresa != null)
				codigoColumn.DataSource = new EstabilidadeFolhaBiz(empresa).Busca().Select(e => new { e.Codigo, Descricao = e.Codigo + " - " + e.Descricao }).ToList();
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			return info == null ? new EstabilidadeFuncionario[0] : info.GetEstabilidades().Select(e => new EstabilidadeFuncionario(e)).ToArray();
		}

		protected override void Grava(Funcionario funcionario, EstabilidadeFuncionario[] valores)
		{
			FolhaEditada(funcionario).Estabilidades = valores.ToList();
		}

		protected override EstabilidadeFuncionario Novo()
		{
			// A new period starts today; its end is left unset.
			return new EstabilidadeFuncionario { InicioPeriodo = WK.DateTimeHelper.Today };
		}
	}
}
