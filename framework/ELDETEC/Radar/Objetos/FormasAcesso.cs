using System;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Configuração de acesso de um cadastro da empresa: como o código é informado e a máscara da
	/// classificação. A primeira forma de acesso é a que o cadastro usa.
	/// </summary>
	[Serializable]
	public class FormasAcesso : WKObject
	{
		private TipoFormaAcesso[] formasAcesso = new TipoFormaAcesso[] { TipoFormaAcesso.Acesso_Automatico };

		/// <summary>O cadastro a que a configuração pertence, p.ex. "cargo".</summary>
		public string Cadastro { get; set; } = string.Empty;

		/// <summary>Níveis de dígitos separados por ponto, p.ex. "99.999".</summary>
		public string MascaraClassificacao { get; set; } = "99.99.99";

		/// <summary>A empresa guarda o código digitado como código próprio do registro.</summary>
		public bool UtilizaCodigoProprio { get; set; }

		/// <summary>Sem código próprio vale só o código reduzido do sistema.</summary>
		public bool UtilizaCodigoReduzido
		{
			get { return !UtilizaCodigoProprio; }
		}

		public TipoFormaAcesso[] GetFormasAcesso()
		{
			return (TipoFormaAcesso[])formasAcesso.Clone();
		}

		public void SetFormasAcesso(params TipoFormaAcesso[] formas)
		{
			if (formas == null || formas.Length == 0)
				throw new WKConsistenciaException("Informe ao menos uma forma de acesso.");
			formasAcesso = formas.Distinct().ToArray();
		}

		public override object Clone()
		{
			FormasAcesso copia = (FormasAcesso)base.Clone();
			copia.formasAcesso = GetFormasAcesso();
			return copia;
		}
	}
}
