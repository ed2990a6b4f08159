using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one person responsible for the company's declarations; F4 lists those of Empresa
	/// (null: the open company) that give the information of TipoDocumento (Nenhum: all of them).
	/// </summary>
	public class ResponsavelTextBox : RegistroEmpresaTextBox<Responsavel>
	{
		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>The declaration whose responsible persons the box offers (the eSocial panel's: ESocial).</summary>
		public TipoDocumento TipoDocumento { get; set; } = TipoDocumento.ESocial;

		/// <summary>Offers only the coordinators of internships.</summary>
		public bool CoordenadorEstagio { get; set; }

		/// <summary>Offers only the prepostos (persons registered by CNO, as the Responsáveis window enables it).</summary>
		public bool Preposto { get; set; }

		/// <summary>The declaration the box offers persons for (the same setting as TipoDocumento).</summary>
		public TipoDocumento TipoDocumentoEnvio
		{
			get { return TipoDocumento; }
			set { TipoDocumento = value; }
		}

		public ResponsavelBiz ResponsavelBiz
		{
			get { return new ResponsavelBiz(Empresa ?? RadarInstance.EmpresaAtual); }
		}

		/// <summary>The id of the person in the box (0: none); setting it shows the code.</summary>
		public uint IdResponsavel
		{
			get { return ResponsavelSelecionado == null ? 0 : ResponsavelSelecionado.Id; }
			set { ResponsavelSelecionado = value == 0 ? null : ResponsavelBiz.Busca().FirstOrDefault(r => r.Id == value); }
		}

		public Responsavel ResponsavelSelecionado
		{
			get { return RegistroSelecionado as Responsavel; }
			set { ObjetosSelecionados = value == null ? null : new ArrayList { value }; }
		}

		/// <summary>The declaration the box's persons answer for, as ResponsavelBiz filters by it.</summary>
		public TipoDocumento GetFiltroResponsavel()
		{
			return TipoDocumento;
		}

		protected override string DescricaoSelecao
		{
			get { return "Responsáveis"; }
		}

		protected override IEnumerable<Responsavel> Busca(AbreEmpresaResult empresa)
		{
			return new ResponsavelBiz(Empresa ?? empresa).BuscaInformacao(TipoDocumento)
				.Where(r => (!CoordenadorEstagio || r.CoordenadorEstagio) && (!Preposto || r.TipoInscricao == TipoInscricao.CNO));
		}

		protected override string GetCodigo(object registro)
		{
			return ((Responsavel)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Responsavel)registro).Nome;
		}

		protected override object GetId(object registro)
		{
			return ((Responsavel)registro).Id;
		}
	}
}
