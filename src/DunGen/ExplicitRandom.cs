/*
 * A prop-count callback that is given a random stream, plus the count modes.
 */
using System;

namespace DunGen
{
	public delegate int GetPropCountDelegate(LocalPropSet propSet, System.Random randomStream, Tile tile);

	public enum LocalPropSetCountMode
	{
		Random,
		DepthBased,
		DepthMultiply
	}
}
