/*
 * Declares an internal enum with two values, Traversal and Projective, for choosing a chunk-update
 * approach.
 */
using UnityEngine;

namespace UnityEngine.XR.Tango
{
    /// <summary>
    /// A method of choosing what chunks to update when updating the mesh.
    /// </summary>
    internal enum UpdateMethod
    {
        Traversal,

        Projective
    }
}
