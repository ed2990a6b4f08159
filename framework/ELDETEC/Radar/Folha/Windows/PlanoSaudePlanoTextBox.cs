using System.Collections.Generic;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Code box of one plan of the health plan benefit chosen in BeneficioTextBox; F4 lists them.</summary>
	public class PlanoSaudePlanoTextBox : RegistroEmpresaTextBox<PlanoSaudePlano>
	{
		/// <summary>The box of the benefit whose plans are offered.</summary>
		public BeneficioTextBox BeneficioTextBox { get; set; }

		/// <summary>The id of the plan in the box (0: none); setting it shows its code.</summary>
		public ushort IdPlanoSaude
		{
			get
			{
				PlanoSaudePlano plano = RegistroSelecionado as PlanoSaudePlano;
				return plano == null ? (ushort)0 : plano.Id;
			}
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Planos"; }
		}

		protected override IEnumerable<PlanoSaudePlano> Busca(AbreEmpresaResult empresa)
		{
			BeneficioPlanoSaude beneficio = BeneficioTextBox == null ? null
				: BeneficioTextBox.BeneficioBiz.Le(BeneficioTextBox.IdBeneficio) as BeneficioPlanoSaude;
			return beneficio == null ? new PlanoSaudePlano[0] : beneficio.GetPlanos();
		}

		protected override string GetCodigo(object registro)
		{
			return ((PlanoSaudePlano)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((PlanoSaudePlano)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((PlanoSaudePlano)registro).Id;
		}
	}
}
