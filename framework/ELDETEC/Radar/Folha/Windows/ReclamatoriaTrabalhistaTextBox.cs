using System.Collections;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Box of one revenue code of labour-claim contributions (the same for every company); F4 lists them.</summary>
	public class ReclamatoriaTrabalhistaTextBox : F4TextBox
	{
		public ReclamatoriaTrabalhistaTextBox()
		{
			Numerico = true;
		}

		/// <summary>The revenue code in the box (0: none).</summary>
		public uint CodigoReclamatoriaTrabalhista
		{
			get
			{
				ReclamatoriaTrabalhista reclamatoria = RegistroSelecionado as ReclamatoriaTrabalhista;
				return reclamatoria == null ? 0 : reclamatoria.Codigo;
			}
			set { SetIdsSelecionados(value == 0 ? new uint[0] : new[] { value }); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Códigos de Receita - Reclamatória Trabalhista"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return new ReclamatoriaTrabalhistaBiz().Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((ReclamatoriaTrabalhista)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((ReclamatoriaTrabalhista)registro).Descricao;
		}
	}
}
