/*
 * Callback types for when a character changes tile and for character events.
 */
namespace DunGen
{
	public delegate void CharacterTileChangedEvent(DungenCharacter character, Tile previousTile, Tile newTile);
	public delegate void DungenCharacterDelegate(DungenCharacter character);
}
