/*
 * Bit flags, so a lock can sit on the entrance, the exit or both.
 */
using UnityEngine;

namespace DunGen
{
	[System.Flags()]
	public enum NodeLockPlacement
	{
		Entrance	= (1 << 0),
		Exit		= (1 << 1)
	}
}
