// Stand-in for the dungeon generator asset: the types that the game's copies of its delegates,
// enums and interfaces name. Nothing calls a member of them, so they have none.
namespace DunGen
{
    public class DungeonGenerator { }

    public class Tile { }

    public class Key { }

    public class KeyManager { }

    public class LocalPropSet { }

    public class PreProcessTileData { }

    public class InjectedTile { }

    public class DungenCharacter { }
}
