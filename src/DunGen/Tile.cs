/*
 * A tile-matching callback that can change the weight by ref, and the results a placement attempt
 * can report.
 */
using UnityEngine;

namespace DunGen
{
	public delegate bool TileMatchDelegate(Tile previousTile, GameObject previousPrefab, GameObject potentialNextPrefab, ref float weight);

	public enum TilePlacementResult
	{
		None = 0,
		NoFromDoorway,
		NoTilesWithMatchingDoorway,
		NoValidTile,
		TemplateIsNull,
		NoMatchingDoorwayInTile,
		TileIsColliding,
		NewTileIsNull,
		OutOfBounds
	}
}
