namespace Priravex.QUASALOR
{
	/// <summary>
	/// Cell kinds; named by the Cell rows (CellDefault, CellCeil, CellNonAttachable).
	/// </summary>
	public enum CellType
	{
		Default,
		Ceil,
		NonAttachable
	}
}
