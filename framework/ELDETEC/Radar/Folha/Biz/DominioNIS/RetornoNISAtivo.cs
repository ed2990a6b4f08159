namespace ELDETEC.Radar.Folha.Biz.DominioNIS
{
	/// <summary>A NIS that the return file gives to the employee of the CPF (of the company, with many companies).</summary>
	public class RetornoNISAtivo
	{
		public RetornoNISAtivo(string cpf, string nis)
		{
			CPF = cpf;
			NIS = nis;
		}

		/// <summary>The CPF, digits only.</summary>
		public string CPF { get; set; }

		public string NIS { get; set; }

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>The same NIS for the same CPF (a record's NIS is kept once).</summary>
		public override bool Equals(object obj)
		{
			RetornoNISAtivo outro = obj as RetornoNISAtivo;
			return outro != null && outro.CPF == CPF && outro.NIS == NIS && Equals(outro.Empresa, Empresa);
		}

		public override int GetHashCode()
		{
			return (CPF ?? string.Empty).GetHashCode() ^ (NIS ?? string.Empty).GetHashCode();
		}
	}
}
