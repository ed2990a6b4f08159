using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of the SOC users' parameters of the open company (ParametrosSOCForm); F4 lists them.
	/// The form's binder moves the parameters' id.
	/// </summary>
	public class ParametrosSOCTextBox : RegistroEmpresaTextBox<ParametrosSOC>
	{
		/// <summary>The parameters in the box, or null; setting them shows their code.</summary>
		public ParametrosSOC ParametrosSelecionado
		{
			get { return RegistroSelecionado as ParametrosSOC; }
			set { SetSelecionados(value == null ? null : new object[] { value }); }
		}

		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Parâmetros SOC"; }
		}

		protected override IEnumerable<ParametrosSOC> Busca(AbreEmpresaResult empresa)
		{
			return new ParametrosSOCBiz(empresa).Busca().OrderBy(p => p.Codigo).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((ParametrosSOC)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((ParametrosSOC)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((ParametrosSOC)registro).Id;
		}
	}
}
