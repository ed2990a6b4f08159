using System;
using ELDETEC.Radar.Biz;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The employees' terminations (FPResc, rescisoes.xml: &lt;rescisao id idFuncionario data&gt;).
	/// Only the company it works on so far: the reinstatement (ReintegracaoBiz) marks and unmarks
	/// the termination it undoes.
	/// </summary>
	public class RescisaoBiz : BaseBiz, IDisposable
	{
		public RescisaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}
	}
}
