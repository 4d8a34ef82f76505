using UnityEngine;

namespace DunGen
{
	/// <summary>
	/// Implement this on a component to specify points where a key can spawn
	/// </summary>
	public interface IKeySpawnable
	{
		/// <summary>
		/// Gets the key to place and the manager that assigned it.
		/// </summary>
		void SpawnKey(Key key, KeyManager manager);
	}

	/// <summary>
	/// Implements this on a component to receive logic callbacks when a key is assigned to a Lock
	/// </summary>
	public interface IKeyLock
	{
		/// <summary>
		/// Called with the assigned key and its manager.
		/// </summary>
		void OnKeyAssigned(Key key, KeyManager manager);
	}
}
