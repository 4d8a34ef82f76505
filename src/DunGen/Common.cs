/*
 * Shared enums used across the dungeon code, a generator status callback type, and the default
 * dungeon root object name.
 */
using UnityEngine;

namespace DunGen
{
	public enum DoorwaySocketType
	{
		Default,
		Large,
		Vertical
	}

	public enum GenerationStatus
	{
		NotStarted,
		PreProcessing,
		TileInjection,
		MainPath,
		Branching,
		PostProcessing,
		Complete,
		Failed
	}

	/// <summary>
	/// Callback that receives the generator and the stage it has reached.
	/// </summary>
	public delegate void GenerationStatusDelegate(DungeonGenerator generator, GenerationStatus status);

	public enum PostProcessPhase
	{
		BeforeBuiltIn,
		AfterBuiltIn
	}

	public static class Constants
	{
		public const string DefaultDungeonRootName = "Dungeon";
	}
}
