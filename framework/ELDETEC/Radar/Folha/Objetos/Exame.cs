using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An exam of the company's register of exams (exames.xml).</summary>
	[Serializable]
	public class Exame : RegistroCodigoDescricao
	{
	}
}
