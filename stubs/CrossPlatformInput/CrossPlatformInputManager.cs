// Replacement for Standard Assets' CrossPlatformInput, written from its callers: the on-screen stick and
// the keyboard both feed the engine's input axes, so GetAxis hands on to Input.GetAxis.
using UnityEngine;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        public static float GetAxis(string name) => Input.GetAxis(name);
    }
}
