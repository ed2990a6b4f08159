using System;
using System.Xml.Serialization;
using WK;
using WK.Objetos;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A union of the company (sindicatos.xml), of the employees (SindicatoEmpregados) or of the
	/// employers (SindicatoPatronal); Novo makes the class of a kind.
	/// </summary>
	[Serializable]
	public abstract class SindicatoBase : WKObject
	{
		protected SindicatoBase()
		{
		}

		protected SindicatoBase(SindicatoBase src)
		{
			Id = src.Id;
			Codigo = src.Codigo;
			Nome = src.Nome;
			Abrangencia = src.Abrangencia;
			CNPJ = src.CNPJ;
			CodigoEntidade = src.CodigoEntidade;
			Contato = src.Contato;
			Email = src.Email;
			Endereco = src.Endereco == null ? new Endereco() : (Endereco)src.Endereco.Clone();
			EntidadeSindical = src.EntidadeSindical;
			GUID = src.GUID;
			MesDataBase = src.MesDataBase;
			Telefone = src.Telefone == null ? new Telefone() : (Telefone)src.Telefone.Clone();
			WebSite = src.WebSite;
		}

		/// <summary>The class of a union of the kind.</summary>
		public static SindicatoBase Novo(TipoSindicato tipo)
		{
			if (tipo == TipoSindicato.Empregados)
				return new SindicatoEmpregados();
			return new SindicatoPatronal();
		}

		/// <summary>The kind of the union; a union read from a file before its kind is known has none.</summary>
		public virtual TipoSindicato GetTipoSindicato()
		{
			return TipoSindicato.Nenhum;
		}

		/// <summary>The kind, for the lists.</summary>
		[XmlIgnore]
		public TipoSindicato TipoSindicato
		{
			get { return GetTipoSindicato(); }
		}

		[XmlAttribute("id")]
		public ushort Id { get; set; }

		[XmlAttribute("codigo")]
		public ushort Codigo { get; set; }

		[XmlAttribute("nome")]
		public string Nome { get; set; } = string.Empty;

		[XmlAttribute("abrangencia")]
		public string Abrangencia { get; set; } = string.Empty;

		[XmlAttribute("cnpj")]
		public string CNPJ { get; set; } = string.Empty;

		[XmlAttribute("codigoEntidade")]
		public string CodigoEntidade { get; set; } = string.Empty;

		[XmlAttribute("contato")]
		public string Contato { get; set; } = string.Empty;

		[XmlAttribute("email")]
		public string Email { get; set; } = string.Empty;

		[XmlElement("endereco")]
		public Endereco Endereco { get; set; } = new Endereco();

		[XmlAttribute("entidadeSindical")]
		public TipoEntidadeSindical EntidadeSindical { get; set; }

		[XmlAttribute("guid")]
		public string GUID { get; set; } = string.Empty;

		[XmlAttribute("mesDataBase")]
		public Mes MesDataBase { get; set; } = Mes.Janeiro;

		[XmlElement("telefone")]
		public Telefone Telefone { get; set; } = new Telefone();

		[XmlAttribute("webSite")]
		public string WebSite { get; set; } = string.Empty;

		public override string ToString()
		{
			return Nome;
		}
	}
}
