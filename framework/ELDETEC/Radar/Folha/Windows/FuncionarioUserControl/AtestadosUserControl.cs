using System.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>Atestados: the employee's medical certificates (ASO), their date, validity and kind.</summary>
	public class AtestadosUserControl : FuncionarioListaUserControl<AtestadoFuncionario>
	{
		protected override void CriaColunas()
		{
			Coluna("Data", "Data", "dd/MM/yyyy");
			Coluna("Validade", "Validade", "dd/MM/yyyy");
			ColunaEnum("TipoAtestado", "Tipo", typeof(TipoAtestadoExame));
		}

		protected override AtestadoFuncionario[] Le(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			return info == null ? new AtestadoFuncionario[0] : info.GetAtestados();
		}

		protected override void Grava(Funcionario funcionario, AtestadoFuncionario[] valores)
		{
			FolhaEditada(funcionario).Atestados = valores.ToList();
		}

		/// <summary>The certificate being entered (a new one when none is selected) becomes a dismissal one.</summary>
		public void AlteraTipoAtestadoParaDemissional()
		{
			AtestadoFuncionario atestado = grid.CurrentRow != null && grid.CurrentRow.Index < Registros.Count ? Registros[grid.CurrentRow.Index] : Inclui();
			atestado.TipoAtestado = TipoAtestadoExame.Demissional;
			Registros.ResetBindings();
		}
	}
}
