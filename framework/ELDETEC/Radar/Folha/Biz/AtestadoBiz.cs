using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The company's certificates (atestados.xml): a code belongs to one certificate; every kind
	/// but the attendance certificate needs a validity.
	/// </summary>
	public class AtestadoBiz : BaseBiz, IAtestadosBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public AtestadoBiz()
		{
		}

		public AtestadoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Atestado[] Busca()
		{
			return AtestadoDataService.Instance.Busca(Empresa).OrderBy(a => a.Codigo).ToArray();
		}

		public Atestado Existe(ushort codigo)
		{
			return Busca().FirstOrDefault(a => a.Codigo == codigo);
		}

		public string SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(a => a.Codigo), "O limite de códigos de atestados foi atingido.").ToString();
		}

		public void Grava(ref Atestado atestado)
		{
			Consiste(atestado, Existe(atestado.Codigo), "atestado");
			AtestadoDataService.Instance.Grava(Empresa, atestado);
		}

		/// <summary>The rules that certificates and exams share; outro is the record that holds the code.</summary>
		internal static void Consiste(Atestado atestado, IAtestado outro, string nome)
		{
			if (atestado.Codigo == 0)
				throw new WKConsistenciaException(string.Format("O código do {0} deve ser informado.", nome));
			if (outro != null && outro.Id != atestado.Id)
				throw new WKConsistenciaException(string.Format("Este código de {0} já existe.", nome));
			if (!Enum.IsDefined(typeof(TipoAtestadoExame), atestado.TipoAtestado))
				throw new WKConsistenciaException(string.Format("O tipo de {0} deve ser informado.", nome));
			if (atestado.Validade == 0 && atestado.TipoAtestado != TipoAtestadoExame.AtestadoComparecimento)
				throw new WKConsistenciaException(string.Format("A validade do {0} deve ser informada.", nome));
		}

		IAtestado[] IAtestadosBiz.Busca()
		{
			return Busca();
		}

		IAtestado IAtestadosBiz.Existe(ushort codigo)
		{
			return Existe(codigo);
		}

		void IAtestadosBiz.Grava(ref IAtestado atestado)
		{
			Atestado registro = (Atestado)atestado;
			Grava(ref registro);
			atestado = registro;
		}

		void ISupportImportacao.Grava(object registro)
		{
			Atestado atestado = (Atestado)registro;
			Grava(ref atestado);
		}
	}
}
