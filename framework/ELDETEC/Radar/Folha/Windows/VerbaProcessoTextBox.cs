using System.Collections.Generic;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Code box of one labour-lawsuit pay item (verba de processo) of the open company; F4 lists them.</summary>
	public class VerbaProcessoTextBox : RegistroEmpresaTextBox<VerbaProcesso>
	{
		/// <summary>The Id of the pay item in the box (0: none); setting it shows its code.</summary>
		public ushort IdVerbaProcesso
		{
			get
			{
				VerbaProcesso verba = RegistroSelecionado as VerbaProcesso;
				return verba == null ? (ushort)0 : verba.Id;
			}
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Verbas de Processo"; }
		}

		protected override IEnumerable<VerbaProcesso> Busca(AbreEmpresaResult empresa)
		{
			return new VerbasProcessoBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((VerbaProcesso)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((VerbaProcesso)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((VerbaProcesso)registro).Id;
		}
	}
}
