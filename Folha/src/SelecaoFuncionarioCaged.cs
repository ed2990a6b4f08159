/*
 * Employee picker grid with an extra combo column offering three TipoAcerto descriptions. Two
 * tables keyed by employee Id share the choices. hashSelecionados remembers every choice typed
 * into the column. hashFuncionario, exposed as HashFuncionario, holds choices only for employees
 * that are checked. A choice saved for a checked row goes into both tables. OnChecou copies the
 * remembered choice across when an employee is checked later. CarregaCombo reapplies remembered
 * text whenever the grid styles a cell.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using ELDETEC;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;

namespace Folha
{
	public class SelecaoFuncionarioCaged : SelecaoFuncionariosControl
	{
		private WK.Windows.Forms.WKGridColumn wkGridColumn;
		private Hashtable hashSelecionados;

		public System.Collections.Hashtable HashFuncionario
		{
			get
			{
				return hashFuncionario;
			}
			set
			{
				hashFuncionario = value;
			}
		}

		private StringCollection items = new StringCollection();
		private Hashtable hashFuncionario = new Hashtable();

		public SelecaoFuncionarioCaged()
		{
			hashSelecionados = new Hashtable();

			this.wkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.wkGridColumn.Text = "Tipo Atualização";

			items.Add(EnumHelper.GetDescricao(TipoAcerto.DeclaracaoCaged));
			items.Add(EnumHelper.GetDescricao(TipoAcerto.Admissao));
			items.Add(EnumHelper.GetDescricao(TipoAcerto.Desligamento));

			GridFuncionario.Anchor = AnchorStyles.Left|AnchorStyles.Right;
			
			IniciarSelecionados = false;
			GridFuncionario.Columns.Add(this.wkGridColumn);
			GridFuncionario.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.CarregaCombo);
			GridFuncionario.GridControl.SaveCellInfo +=new GridSaveCellInfoEventHandler(OnSaveCellInfo);
			Selecionou += new SelecaoFuncionariosEventHandler(OnChecou);
			
			GridFuncionario.GridControl.SetColumns();
		}

		public void CarregaCombo(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			// Only the added column becomes a combo. The exclusive list restricts input to the
			// three descriptions. Remembered text is reapplied because styling runs again on each
			// redraw.
			if (e.Column == this.wkGridColumn)
			{
				e.Style.CellType = "ComboBox";
				e.Style.ChoiceList = items;
				e.Style.ExclusiveChoiceList = true;
				FuncionarioSimplificado func = this.GetFuncionarioGrid(e.RowIndex);

				string registroSelec = hashSelecionados[func.Id] as string;
				
				if(registroSelec != null)
				{
					e.Style.Text = registroSelec;
				}
			}
		}

		public void OnSaveCellInfo(object sender, GridSaveCellInfoEventArgs e)
		{
			// Row 0 holds headers. The edited column is identified by matching its header text in
			// row 0.
			if(e.RowIndex > 0 )
			{
				bool selec = false;

				string nomeColuna = GridFuncionario.GridControl[0, e.ColIndex].Text;
				WKGridColumn column = GridFuncionario.Columns.FindByText(nomeColuna);

				if(column == this.wkGridColumn)
				{
					// Marking the save handled keeps the value out of the grid's own storage. The
					// tables are then its only record.
					e.Handled = true;
					FuncionarioSimplificado func = this.GetFuncionarioGrid(e.RowIndex);

					// Linear scan over the current selection to see whether this employee is
					// checked.
					foreach(uint id in this.Selecionados)
					{
						if(id == func.Id)
						{
							selec = true;
							break;
						}
					}

					if(selec)
					{
						this.hashFuncionario[func.Id] = e.Style.Text;
					}
					
					// The choice is stored even for unchecked employees so that OnChecou can pick
					// it up once they are checked.
					hashSelecionados[func.Id] = e.Style.Text;
				}
			}
		}

		public void OnChecou(object sender, SelecaoFuncionariosEventArgs e)
		{
			// Only the first employee of the event is handled. With no remembered choice, the
			// Hashtable indexer yields null and that null is stored under the Id.
			this.hashFuncionario[e.Funcionarios[0].Id] = this.hashSelecionados[e.Funcionarios[0].Id];
		}
	}
}
