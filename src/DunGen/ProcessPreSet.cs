/*
 * Callback that turns a prefab into its preprocessed tile data.
 */
namespace DunGen
{
	public delegate PreProcessTileData GetTileTemplateDelegate(UnityEngine.GameObject prefab);
}
