using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several working schedules (horários) of the open company (codes separated by
	/// commas).
	/// </summary>
	public class HorarioTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Horario>
	{
		protected override string DescricaoSelecao
		{
			get { return "Horários"; }
		}

		protected override IEnumerable<Horario> Busca(AbreEmpresaResult empresa)
		{
			return new HorarioBiz(empresa).Busca();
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
