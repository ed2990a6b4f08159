using System;
using System.Collections;
using System.Linq;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Box of one eSocial worker category, typed by its code (101, 103, ...); F4 lists the categories
	/// that Filtro keeps (null: all), with "Nenhuma" only when DemonstrarNenhum.
	/// </summary>
	public class TipoCategoriaeSocialTextBox : F4TextBox
	{
		/// <summary>The category in the box (Nenhum when empty); setting it shows its code.</summary>
		public TipoCategoriaeSocial CategoriaeSocial
		{
			get
			{
				object categoria = RegistroSelecionado;
				return categoria == null ? TipoCategoriaeSocial.Nenhum : (TipoCategoriaeSocial)categoria;
			}
			set
			{
				SetSelecionados(value == TipoCategoriaeSocial.Nenhum && !DemonstrarNenhum ? new object[0] : new object[] { value });
			}
		}

		public TipoCategoriaeSocial EnumSelecionado
		{
			get { return CategoriaeSocial; }
			set { CategoriaeSocial = value; }
		}

		/// <summary>The categories offered (null: all).</summary>
		public TipoCategoriaeSocial[] Filtro { get; set; }

		/// <summary>"Nenhuma" is offered too.</summary>
		public bool DemonstrarNenhum { get; set; }

		/// <summary>The worker's SEFIP category and eSocial link, for screens that show the category of a contract.</summary>
		public ushort CategoriaSEFIP { get; set; }

		public ushort CodigoVinculo { get; set; }

		public bool ConsiderarOrgaoPublico { get; set; }

		public bool MostrarTodasCategoriasValidas { get; set; }

		protected override string DescricaoSelecao
		{
			get { return "Categorias do eSocial"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return Enum.GetValues(typeof(TipoCategoriaeSocial)).Cast<TipoCategoriaeSocial>().Distinct()
				.Where(c => (c != TipoCategoriaeSocial.Nenhum || DemonstrarNenhum) && (Filtro == null || Filtro.Contains(c)))
				.Cast<object>().ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((int)(TipoCategoriaeSocial)registro).ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return EnumHelper.GetDescricao((TipoCategoriaeSocial)registro);
		}
	}
}
