/*
 * The three kinds of graph node: normal, start and goal.
 */
using UnityEngine;

namespace DunGen.Graph
{
	public enum NodeType
	{
		Normal,
		Start,
		Goal
	}
}
