/*
 * Base control for benefit complement panels. Its virtual hooks do nothing by default,
 * PodeExcluirPlanos and ValidaCampos allow by default, and subclasses override whichever they
 * need. BeneficioBiz is created once from the company current at first access, and this class
 * never rebinds it.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace FPBeneficio
{
	public class ComplementosBaseUserControl : UserControl
	{
		private BeneficioBiz beneficioBiz = null;

		protected Beneficio Beneficio { get; set; }
		protected TipoBeneficio TipoBeneficio { get; set; }

		protected BeneficioBiz BeneficioBiz
		{
			get
			{
				return beneficioBiz ?? (beneficioBiz = new BeneficioBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual));
			}
		}

		public virtual void RecuperaRegistro(Beneficio registro)
		{
		}

		public virtual void MostraRegistro(Beneficio registro)
		{
		}

		public virtual void SetTerceiro(Terceiro terceiro)
		{
		}

		public void SetTipoBeneficio(TipoBeneficio tipo)
		{
			TipoBeneficio = tipo;
		}

		public virtual bool PodeExcluirPlanos()
		{
			return true;
		} 

		public virtual void LimpaCampos()
		{
		}

		public virtual bool ValidaCampos()
		{
			return true;
		}
	}
}
