using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several working schedules (horários) of the open company (codes separated by
	/// commas).
	/// </summary>
	public class HorarioTextBoxSelecaoMultipla : F4TextBox
	{
		public HorarioTextBoxSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

		/// <summary>The schedules chosen; null clears the box.</summary>
		public IList<Horario> ItensSelecionados
		{
			get { return Selecionados.Cast<Horario>().ToList(); }
			set { SetSelecionados(value == null ? null : value.Cast<object>()); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Horários"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? new HorarioBiz(RadarInstance.EmpresaAtual).Busca() : new Horario[0];
		}

		protected override string GetCodigo(object registro)
		{
			return ((Horario)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Horario)registro).Descricao;
		}
	}
}
