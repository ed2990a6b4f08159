using System.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>Estabilidades: the employee's periods of job stability and their kind (estabilidades.xml).</summary>
	public class EstabilidadesUserControl : FuncionarioListaUserControl<EstabilidadeFuncionario>
	{
		protected override void CriaColunas()
		{
			Coluna("Codigo", "Estabilidade");
			Coluna("InicioPeriodo", "Início", "dd/MM/yyyy");
			Coluna("FinalPeriodo", "Final", "dd/MM/yyyy");
		}

		protected override EstabilidadeFuncionario[] Le(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			return info == null ? new EstabilidadeFuncionario[0] : info.GetEstabilidades();
		}

		protected override void Grava(Funcionario funcionario, EstabilidadeFuncionario[] valores)
		{
			FolhaEditada(funcionario).Estabilidades = valores.ToList();
		}
	}
}
