using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Os parâmetros de um usuário do SOC: os códigos de empresa, de responsável e de usuário e a
	/// senha com que os serviços do SOC são chamados. Id é a chave que os eventos guardam; Codigo é
	/// o que o usuário vê e pode trocar.
	/// </summary>
	[Serializable]
	public class ParametrosSOC : WKObject
	{
		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Descricao { get; set; } = string.Empty;

		public string CodigoEmpresaPrincipal { get; set; } = string.Empty;

		public string CodigoEmpresa { get; set; } = string.Empty;

		public string CodigoResponsavel { get; set; } = string.Empty;

		public string CodigoUsuario { get; set; } = string.Empty;

		public string Usuario { get; set; } = string.Empty;

		public string Senha { get; set; } = string.Empty;

		public override string ToString()
		{
			return string.Format("{0} {1}", Codigo, Descricao);
		}
	}
}
