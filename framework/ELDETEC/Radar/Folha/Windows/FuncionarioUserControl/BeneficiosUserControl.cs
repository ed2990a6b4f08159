using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// Benefícios: the benefit plans the employee holds (beneficiosFuncionario.xml), their card
	/// and vigência; shown here, entered in FPBeneficio's plans.
	/// </summary>
	public class BeneficiosUserControl : FuncionarioListaUserControl<BeneficioFuncionario>
	{
		protected override void CriaColunas()
		{
			Coluna("IdBeneficio", "Benefício");
			Coluna("IdPlano", "Plano");
			Coluna("Numero", "Carteirinha");
			Coluna("Inicio", "Início");
			Coluna("Termino", "Término", "dd/MM/yyyy");
			grid.ReadOnly = true;
		}

		protected override BeneficioFuncionario[] Le(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			return info == null ? new BeneficioFuncionario[0] : info.GetBeneficios();
		}

		protected override void Grava(Funcionario funcionario, BeneficioFuncionario[] valores)
		{
			// the plans are kept by FPBeneficio; the tab shows them
		}

		/// <summary>Read-only whatever the employee and the permission.</summary>
		public override void HabilitaCamposFuncionario(bool demitido, bool possuiPermissao)
		{
			base.HabilitaCamposFuncionario(true, possuiPermissao);
		}
	}
}
