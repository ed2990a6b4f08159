using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Whether a branch declares on its own (RAIS, DIRF, GFIP), centralizes the declaration of the company's branches, or is centralized in another.</summary>
	public enum TipoCentralizacao
	{
		[Description("Individualizada")] Individualizada = 0,
		[Description("Centralizadora")] Centralizadora = 1,
		[Description("Centralizada")] Centralizada = 2
	}
}
