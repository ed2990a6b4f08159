using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one union of the employees; F4 lists those of Empresa (null: the open company),
	/// as FPTransf points it at the destination company of a transfer.
	/// </summary>
	public class SindicatoTextBox : RegistroEmpresaTextBox<SindicatoBase>
	{
		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>The kind of union the box offers (the employees' unless set).</summary>
		public TipoSindicato TipoSindicato { get; set; } = TipoSindicato.Empregados;

		/// <summary>The id of the union in the box (0: none); setting it shows its code.</summary>
		public ushort IdSindicato
		{
			get { return SindicatoSelecionado == null ? (ushort)0 : SindicatoSelecionado.Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		public SindicatoBase SindicatoSelecionado
		{
			get { return RegistroSelecionado as SindicatoBase; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Sindicatos"; }
		}

		protected override IEnumerable<SindicatoBase> Busca(AbreEmpresaResult empresa)
		{
			return new SindicatoBiz(Empresa ?? empresa).Busca(TipoSindicato);
		}

		protected override string GetCodigo(object registro)
		{
			return ((SindicatoBase)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((SindicatoBase)registro).Nome;
		}

		protected override object GetId(object registro)
		{
			return ((SindicatoBase)registro).Id;
		}
	}
}
