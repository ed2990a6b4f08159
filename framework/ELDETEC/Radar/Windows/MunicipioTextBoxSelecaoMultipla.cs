using System.Collections.Generic;
using System.ComponentModel;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several municipalities (their IBGE codes, also their ids, separated by commas) of the state
	/// chosen (TipoUFSelecionado; SemEstado: of every state).
	/// </summary>
	public class MunicipioTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Municipio>
	{
		public TipoUF TipoUFSelecionado { get; set; }

		/// <summary>"0" in the box stands for every municipality.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Municípios"; }
		}

		protected override IEnumerable<Municipio> Busca(AbreEmpresaResult empresa)
		{
			return new MunicipioBiz(empresa).Busca(TipoUFSelecionado == TipoUF.SemEstado ? null : TipoUFSelecionado.GetDescricao());
		}

		protected override string GetCodigo(object registro)
		{
			return ((Municipio)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Municipio)registro).ToString();
		}

		protected override object GetId(object registro)
		{
			return ((Municipio)registro).Id;
		}
	}
}
