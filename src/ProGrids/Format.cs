using UnityEngine;

namespace ProGrids
{
	/// <summary>
	/// X, Y, Z and NegX are single bits, and None is 0.
	/// </summary>
	public enum Axis
	{
		None	= 0,
		X		= 1,
		Y		= 1 << 1,
		Z		= 1 << 2,
		NegX	= 1 << 3,
		NegY	= 22,
		NegZ	= 50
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
