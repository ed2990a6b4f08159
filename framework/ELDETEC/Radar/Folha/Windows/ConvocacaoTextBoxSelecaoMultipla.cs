using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Code box of several call-ups of intermittent employees in the Competencia (their ids).</summary>
	public class ConvocacaoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Convocacao>
	{
		/// <summary>The competência whose call-ups are offered (MinValue: all).</summary>
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		/// <summary>"0" stands for every call-up.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Convocações"; }
		}

		protected override IEnumerable<Convocacao> Busca(AbreEmpresaResult empresa)
		{
			ConvocacaoBiz biz = new ConvocacaoBiz(empresa);
			return Competencia == null || Competencia == Competencia.MinValue ? biz.Busca() : biz.Busca(Competencia);
		}

		protected override string GetCodigo(object registro)
		{
			return ((Convocacao)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return registro.ToString();
		}

		protected override object GetId(object registro)
		{
			return ((Convocacao)registro).Id;
		}
	}
}
