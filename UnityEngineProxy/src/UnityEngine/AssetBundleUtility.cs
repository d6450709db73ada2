/*
 * Hands the bundle and file-name arrays unchanged to one internal call, without checking either.
 */
using UnityEngineProxy;

namespace UnityEngine
{
    internal static class AssetBundleUtility
    {
		internal static void PatchAssetBundles(AssetBundle[] bundles, string[] filenames)
		{
			InternalCalls.AssetBundleUtility_CUSTOM_PatchAssetBundles(bundles, filenames);
		}
    }
}
