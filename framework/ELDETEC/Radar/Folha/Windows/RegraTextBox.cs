using System.Collections;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Code box of the payroll's calculation rules (regras.xml): the code is the rule's name, F4
	/// lists them with their descriptions.
	/// </summary>
	public class RegraTextBox : RadarF4TextBox
	{
		/// <summary>The rule chosen (Nome: its name, as pay items keep it), or null.</summary>
		public RegraDescricao RegraSelecionada
		{
			get
			{
				// The name may have been put in the box by the program (Text), not typed and left.
				Resolve(false);
				Regra regra = RegistroSelecionado as Regra;
				if (regra == null)
					return null;
				return new RegraDescricao { Nome = regra.Nome, Grupo = regra.Grupo, TipoValorCalculado = regra.TipoValor, TipoMedia = regra.TipoMedia, TipoAdicional = regra.TipoAdicional, HabilitarCampoValor = regra.HabilitarValor };
			}
		}

		protected override string DescricaoSelecao
		{
			get { return "Regras"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return new RegraBiz(RadarInstance.EmpresaAtual).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Regra)registro).Nome;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Regra)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Regra)registro).Nome;
		}
	}
}
