/*
 * Callback that adds tiles to inject to a list passed by ref, using a random stream.
 */
using System;
using System.Collections.Generic;

namespace DunGen
{
	public delegate void TileInjectionDelegate(System.Random randomStream, ref List<InjectedTile> tilesToInject);
}
