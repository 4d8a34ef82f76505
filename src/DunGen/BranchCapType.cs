namespace DunGen
{
	/// <summary>
	/// Backed by a byte, so any added value must fit in 0 to 255. Chooses whether a dead-end cap
	/// replaces a tile or sits beside it.
	/// </summary>
	public enum BranchCapType : byte
	{
		/// <summary>
		/// A dead-end branch tile will be used in place of a tile that would normally be used there.
		/// Tiles with no doorways to branch off of will not be chosen for this properly.
		/// </summary>
		InsteadOf,

		/// <summary>
		/// A dead-end branch tile will be place alongside tiles that would normally be used there.
		/// Tiles with no doorways to branch off of will still be chosen for this property, so when placing alongside,
		/// a doorway on the tile may never be filled
		/// </summary>
		AsWellAs,
	}
}
