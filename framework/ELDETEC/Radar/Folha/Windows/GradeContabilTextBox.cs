using System.Linq;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Code box of the payroll's accounting grids (FPGrdCon); F4 lists them. IdGradeContabil is the grid's id (0: none).</summary>
	public class GradeContabilTextBox : GradeTextBox
	{
		private GradeContabilBiz gradeContabilBiz;

		public GradeContabilBiz GradeContabilBiz
		{
			get { return gradeContabilBiz ?? (gradeContabilBiz = new GradeContabilBiz()); }
		}

		public ushort IdGradeContabil
		{
			get
			{
				GradeContabil grade = RegistroSelecionado as GradeContabil;
				return grade == null ? (ushort)0 : grade.Id;
			}
			set
			{
				GradeContabil grade = value == 0 || !RadarInstance.TemEmpresaAberta ? null : GradeContabilBiz.Busca().FirstOrDefault(g => g.Id == value);
				SetSelecionados(grade == null ? new object[0] : new object[] { grade });
			}
		}
	}
}
