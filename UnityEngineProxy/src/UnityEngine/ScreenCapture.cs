/*
 * Passes each screenshot request straight to native internal calls, without checking the filename
 * or the supersize factor.
 */
using UnityEngine.Internal;
using UnityEngineProxy;

namespace UnityEngine;

public static class ScreenCapture
{
    public static void CaptureScreenshot(string filename)
    {
        // A factor of 1 captures at the screen's own resolution.
        CaptureScreenshot(filename, 1);
    }

    public static void CaptureScreenshot(string filename, [DefaultValue("1")] int superSize)
    {
        InternalCalls.ScreenCapture_CUSTOM_CaptureScreenshot(filename, superSize);
    }

    public static Texture2D CaptureScreenshotAsTexture(int superSize = 1)
    {
        return (Texture2D)InternalCalls.ScreenCapture_CUSTOM_CaptureScreenshotAsTexture(superSize);
    }
}
