using System;
using System.Reflection;
using WK.Importacao;

namespace ELDETEC.Radar.Importacao
{
	/// <summary>
	/// Importação por reflection na empresa aberta: a classe de negócio é criada para
	/// RadarInstance.EmpresaAtual.
	/// </summary>
	public class RadarImportacaoReflection : ImportacaoReflection
	{
		public RadarImportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		/// <summary>As above, for the module named (NomeModulo), whose records the layout imports.</summary>
		public RadarImportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz, string modulo)
			: this(camposDisponiveis, tipoObjeto, tipoBiz)
		{
			NomeModulo = modulo;
		}

		/// <summary>The module whose records are imported, as the layout names it (empty: not named).</summary>
		public string NomeModulo { get; private set; }

		protected override ISupportImportacao CriaBiz(Type tipo)
		{
			ConstructorInfo construtor = tipo.GetConstructor(new[] { typeof(AbreEmpresaResult) });
			if (construtor != null)
				return (ISupportImportacao)construtor.Invoke(new object[] { RadarInstance.EmpresaAtual });
			return base.CriaBiz(tipo);
		}
	}
}
