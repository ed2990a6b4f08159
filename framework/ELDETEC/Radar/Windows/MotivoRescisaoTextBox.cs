using System;
using System.Collections;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of a motive of termination (the system's table); SomenteIndenizacao lists only the
	/// motives that may carry an indemnity, FiltroMotivos leaves out codes.
	/// DesabilitarCamposAntesDeMudarFoco is raised as the focus leaves the box, before the next
	/// field takes it, so the form can enable the fields the motive asks for.
	/// </summary>
	public class MotivoRescisaoTextBox : F4TextBox
	{
		public ushort[] FiltroMotivos { get; set; } = new ushort[0];

		public bool SomenteIndenizacao { get; set; }

		public event EventHandler DesabilitarCamposAntesDeMudarFoco;

		public MotivoRescisao MotivoRescisaoSelecionado
		{
			get { return RegistroSelecionado as MotivoRescisao; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Motivos de Rescisão"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return new MotivoRescisaoBiz().Busca().Where(m => (!SomenteIndenizacao || m.Indenizacao)
				&& !FiltroMotivos.Any(f => m.Codigo.TrimStart('0') == f.ToString())).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((MotivoRescisao)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((MotivoRescisao)registro).Descricao;
		}

		protected override void OnLeave(EventArgs e)
		{
			Resolve(false);
			EventHandler handler = DesabilitarCamposAntesDeMudarFoco;
			if (handler != null)
				handler(this, e);
			base.OnLeave(e);
		}
	}
}
