namespace UnityEngine
{
    // Terrain collider can be attached to the Terrain game object to make the terrain object interact with the physics system.
    public sealed partial class TerrainCollider : Collider
    {
        // Terrain data currently used by the TerrainCollider
        public TerrainData terrainData { get { return GetData(); } set { SetData(value); } }
    }
}
