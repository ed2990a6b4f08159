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

		/// <summary>
		/// The validity of an employee's certificate of the kind made on the date: the date plus the
		/// months of the register's certificate of that kind for his cargo (one for no cargo serves
		/// every cargo); MinValue when the register has none or gives no validity.
		/// </summary>
		public DateTime SugereValidade(ELDETEC.Radar.Objetos.Funcionario funcionario, TipoAtestadoExame tipo, DateTime data)
		{
			if (data == DateTime.MinValue)
				return DateTime.MinValue;
			ushort cargo = funcionario.GetCargo(data);
			Atestado atestado = Busca().Where(a => a.TipoAtestado == tipo && (a.Cargos.Count == 0 || a.Cargos.Contains(cargo)))
				.OrderByDescending(a => a.Cargos.Count > 0).FirstOrDefault();
			return atestado == null || atestado.Validade == 0 ? DateTime.MinValue : data.Date.AddMonths(atestado.Validade);
		}

		/// <summary>
		/// The rules of an employee's certificates (FPFunc's Atestados tab): each with its date and
		/// kind, a validity (when given) not before the date, and exams of the register, each once,
		/// their validity (when given) not before the date either.
		/// </summary>
		public void Consiste(AtestadoFuncionario[] atestados)
		{
			Exame[] exames = new ExameBiz(Empresa).Busca();
			foreach (AtestadoFuncionario atestado in atestados)
			{
				if (atestado.Data == DateTime.MinValue)
					throw new WKConsistenciaException("Informe a data do atestado.");
				if (!Enum.IsDefined(typeof(TipoAtestadoExame), atestado.TipoAtestado))
					throw new WKConsistenciaException(string.Format("Informe o tipo do atestado de {0:dd/MM/yyyy}.", atestado.Data));
				if (atestado.Validade != DateTime.MinValue && atestado.Validade.Date < atestado.Data.Date)
					throw new WKConsistenciaException(string.Format("A validade do atestado de {0:dd/MM/yyyy} é anterior à sua data.", atestado.Data));
				foreach (ExameFuncionario exame in atestado.Exames)
				{
					if (!exames.Any(e => e.Id == exame.Id))
						throw new WKConsistenciaException(string.Format("Informe o exame do atestado de {0:dd/MM/yyyy}.", atestado.Data));
					if (atestado.Exames.Count(e => e.Id == exame.Id) > 1)
						throw new WKConsistenciaException(string.Format("O exame {0} está mais de uma vez no atestado de {1:dd/MM/yyyy}.", exames.First(e => e.Id == exame.Id), atestado.Data));
					if (exame.Validade != DateTime.MinValue && exame.Validade.Date < atestado.Data.Date)
						throw new WKConsistenciaException(string.Format("A validade do exame {0} é anterior à data do atestado.", exames.First(e => e.Id == exame.Id)));
				}
			}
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
