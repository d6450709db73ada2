/*
 * Forwards reads and writes of the collider's terrain data to native calls.
 */
using UnityEngineProxy;

namespace UnityEngine
{
    // Script interface for a TerrainCollider component.
    public sealed class TerrainCollider : Collider
    {
        /// <summary>
        /// Getter casts the returned object to TerrainData.
        /// </summary>
        public TerrainData terrainData { get { return (TerrainData)InternalCalls.TerrainCollider_Get_Custom_PropTerrainData(this); } set { InternalCalls.TerrainCollider_Set_Custom_PropTerrainData(this, value); } }
    }
}
