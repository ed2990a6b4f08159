using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An employee's occupational health certificate (ASO): his certificate of the kind and its dates.</summary>
	public class ASOEmpregado
	{
		public uint IdFuncionario { get; set; }

		public TipoAtestadoExame Tipo { get; set; }

		public DateTime Data { get; set; }

		public DateTime Validade { get; set; }

		/// <summary>The certificate's key: the month of its date and the employee.</summary>
		public WK.ChaveComposta Codigo
		{
			get { return new WK.ChaveComposta(new WK.MesAno(Data), IdFuncionario); }
		}
	}
}
