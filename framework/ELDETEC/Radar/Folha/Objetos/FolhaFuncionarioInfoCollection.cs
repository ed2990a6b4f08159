/*
 * A serializable list of FolhaFuncionarioInfo that adds no members of its own.
 */
using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	[Serializable]
	public class FolhaFuncionarioInfoCollection : List<FolhaFuncionarioInfo>
	{
	}
}
