using UnityEngine;

namespace ProGrids
{
	/// <summary>
	/// Each axis is a single bit of its own, and None is 0.
	/// </summary>
	public enum Axis
	{
		None	= 0,
		X		= 1,
		Y		= 1 << 1,
		Z		= 1 << 2,
		NegX	= 1 << 3,
		NegY	= 1 << 4,
		NegZ	= 1 << 5
	}

	public enum SnapUnit
	{
		Meter,
		Centimeter,
		Millimeter,
		Inch,
		Foot,
		Yard,
		Parsec
	}
}
