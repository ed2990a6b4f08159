using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several Médias of the open company (codes separated by commas).
	/// </summary>
	public class MediaEventoTextBoxSelecaoMultipla : F4TextBox
	{
		public MediaEventoTextBoxSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

		/// <summary>The records chosen; null clears the box.</summary>
		public IList<MediaEvento> ItensSelecionados
		{
			get { return Selecionados.Cast<MediaEvento>().ToList(); }
			set { SetSelecionados(value == null ? null : value.Cast<object>()); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Médias"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? new MediaEventoBiz(RadarInstance.EmpresaAtual).Busca() : new MediaEvento[0];
		}

		protected override string GetCodigo(object registro)
		{
			return ((MediaEvento)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((MediaEvento)registro).Descricao;
		}
	}
}
