using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Base of the business classes that work on one company's data.
	/// </summary>
	public abstract class BaseBiz : IDisposable
	{
		private AbreEmpresaResult empresa;

		/// <summary>Works on the company open at each call.</summary>
		protected BaseBiz()
		{
		}

		protected BaseBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public AbreEmpresaResult Empresa
		{
			get { return empresa ?? RadarInstance.EmpresaAtual; }
			set { empresa = value; }
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>Lets go of the company it was given.</summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				empresa = null;
		}

		/// <summary>The company's lock period for entries.</summary>
		public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio()
		{
			return PeriodoMovimentacaoBloqueioDataService.Instance.Le(Empresa);
		}

		/// <summary>
		/// Um a mais que o maior dos códigos (1 quando não há nenhum); sem código livre, o aviso.
		/// </summary>
		protected static ushort ProximoCodigo(IEnumerable<ushort> codigos, string aviso)
		{
			int maior = codigos.Select(c => (int)c).DefaultIfEmpty(0).Max();
			if (maior >= ushort.MaxValue)
				throw new WKConsistenciaException(aviso);
			return (ushort)(maior + 1);
		}
	}
}
