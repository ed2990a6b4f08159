using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// Adicionais: the additionals (adicionais.xml) that the employee receives, each with its
	/// vigência; his own and the lines of the collective additionals he is in. A collective line
	/// changed here becomes his own (Id 0), and saving takes him out of the collective entry.
	/// </summary>
	public class AdicionaisUserControl : FuncionarioListaUserControl<AdicionalEmpregado>
	{
		private DataGridViewComboBoxColumn adicionalColumn;

		protected override void CriaColunas()
		{
			adicionalColumn = new DataGridViewComboBoxColumn { Name = "IdAdicional", DataPropertyName = "IdAdicional", HeaderText = "Adicional", ValueType = typeof(ushort), DisplayMember = "Descricao", ValueMember = "Id", Width = 260 };
			grid.Columns.Add(adicionalColumn);
			Coluna("Inicio", "Início", "dd/MM/yyyy");
			Coluna("Termino", "Término", "dd/MM/yyyy");
			Registros.ListChanged += OnListChanged;
		}

		private void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < Registros.Count && Registros[e.NewIndex].Codigo != ChaveComposta.MinValue)
				Registros[e.NewIndex].Id = 0;
		}

		protected override AdicionalEmpregado[] Le(Funcionario funcionario)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (empresa != null)
				adicionalColumn.DataSource = new AdicionalBiz(empresa).Busca().Select(a => new { a.Id, Descricao = a.Codigo + " - " + a.Descricao }).ToList();
			AdicionalEmpregado[] coletivos = empresa == null || funcionario.Id == 0 ? new AdicionalEmpregado[0] : new AdicionalColetivoBiz(empresa).BuscaFuncionario(funcionario.Id);
			return funcionario.GetAdicionais().Select(a => new AdicionalEmpregado(a)).Concat(coletivos).OrderBy(a => a.Inicio).ToArray();
		}

		protected override void Grava(Funcionario funcionario, AdicionalEmpregado[] valores)
		{
			funcionario.SetAdicionais(valores);
		}

		protected override AdicionalEmpregado Novo()
		{
			return new AdicionalEmpregado { Inicio = WK.DateTimeHelper.Today };
		}
	}
}
