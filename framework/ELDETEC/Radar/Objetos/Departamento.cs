using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Departamento da empresa. Dois departamentos gravados com o mesmo Id são o mesmo, qualquer
	/// que seja a cópia (a da árvore, a da lista do editor, a editada).
	/// </summary>
	[Serializable]
	public class Departamento
	{
		public ushort Id { get; set; }

		/// <summary>O código que o usuário vê e digita.</summary>
		public string CodigoUtilizado { get; set; } = string.Empty;

		/// <summary>O código próprio da empresa, quando ela usa código próprio.</summary>
		public string CodigoProprio { get; set; } = string.Empty;

		/// <summary>Níveis da máscara separados por ponto, p.ex. "01.02".</summary>
		public string Classificacao { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;

		public override bool Equals(object obj)
		{
			Departamento outro = obj as Departamento;
			return ReferenceEquals(this, outro) || (outro != null && Id != 0 && Id == outro.Id);
		}

		public override int GetHashCode()
		{
			return Id != 0 ? Id : base.GetHashCode();
		}

		public static bool operator ==(Departamento a, Departamento b)
		{
			return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(Departamento a, Departamento b)
		{
			return !(a == b);
		}
	}
}
