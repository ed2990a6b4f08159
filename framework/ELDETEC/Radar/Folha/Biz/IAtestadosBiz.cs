using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The register of certificates (AtestadoBiz) or of exams (ExameBiz) that FPAtestados edits.</summary>
	public interface IAtestadosBiz
	{
		IAtestado[] Busca();

		/// <summary>The record with the code, or null.</summary>
		IAtestado Existe(ushort codigo);

		/// <summary>One more than the greatest code in use.</summary>
		string SugereNovoCodigo();

		/// <summary>Checks and saves the record; a new one gets its Id.</summary>
		void Grava(ref IAtestado atestado);
	}
}
