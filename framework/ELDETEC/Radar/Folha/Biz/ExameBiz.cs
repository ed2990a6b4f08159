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
	/// The company's exams (exames.xml): the rules of a certificate (AtestadoBiz) and a description;
	/// the age from which an exam is mandatory only while it is.
	/// </summary>
	public class ExameBiz : BaseBiz, IAtestadosBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public ExameBiz()
		{
		}

		public ExameBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Exame[] Busca()
		{
			return new ExameDataService().Busca(Empresa).OrderBy(e => e.Codigo).ToArray();
		}

		public Exame Existe(ushort codigo)
		{
			return Busca().FirstOrDefault(e => e.Codigo == codigo);
		}

		public string SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(e => e.Codigo), "O limite de códigos de exames foi atingido.").ToString();
		}

		/// <summary>
		/// The validity of an exam done on the date for a certificate: the date plus the exam's
		/// months, or the certificate's validity when the exam gives none.
		/// </summary>
		public DateTime SugereValidade(ushort id, DateTime data, DateTime validadeAtestado)
		{
			Exame exame = Busca().FirstOrDefault(e => e.Id == id);
			return exame == null || exame.Validade == 0 || data == DateTime.MinValue ? validadeAtestado : data.Date.AddMonths(exame.Validade);
		}

		public void Grava(ref Exame exame)
		{
			AtestadoBiz.Consiste(exame, Existe(exame.Codigo), "exame");
			if (string.IsNullOrWhiteSpace(exame.Descricao))
				throw new WKConsistenciaException("A descrição do exame deve ser informada.");
			if (!exame.Obrigatorio)
				exame.IdadeObrigatorio = 0;
			new ExameDataService().Grava(Empresa, exame);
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
			Exame registro = (Exame)atestado;
			Grava(ref registro);
			atestado = registro;
		}

		void ISupportImportacao.Grava(object registro)
		{
			Exame exame = (Exame)registro;
			Grava(ref exame);
		}
	}
}
