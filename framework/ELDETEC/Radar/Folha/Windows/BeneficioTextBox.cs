using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Code box of one benefit of the open company; F4 lists them.</summary>
	public class BeneficioTextBox : RegistroEmpresaTextBox<Beneficio>
	{
		private BeneficioBiz beneficioBiz;

		/// <summary>The benefits of the open company.</summary>
		public BeneficioBiz BeneficioBiz
		{
			get { return beneficioBiz ?? (beneficioBiz = new BeneficioBiz()); }
		}

		/// <summary>The id of the benefit in the box (0: none); setting it shows its code.</summary>
		public ushort IdBeneficio
		{
			get
			{
				Beneficio beneficio = RegistroSelecionado as Beneficio;
				return beneficio == null ? (ushort)0 : beneficio.Id;
			}
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Benefícios"; }
		}

		protected override IEnumerable<Beneficio> Busca(AbreEmpresaResult empresa)
		{
			return new BeneficioBiz(empresa).Busca().OrderBy(b => b.Codigo).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Beneficio)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Beneficio)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Beneficio)registro).Id;
		}
	}
}
