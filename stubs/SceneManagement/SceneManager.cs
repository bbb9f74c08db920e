// Stand-in for the Unity engine: scene loading. Scenes are not written; the host builds each scene's objects.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly List<string> buildScenes = new List<string>();
        static Scene active;
        internal static string requested;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName) => requested = sceneName;

        public static void LoadScene(int sceneBuildIndex) => requested = buildScenes[sceneBuildIndex];

        internal static void Activate(string sceneName)
        {
            if (!buildScenes.Contains(sceneName))
                buildScenes.Add(sceneName);
            active = new Scene { name = sceneName, buildIndex = buildScenes.IndexOf(sceneName) };
            requested = null;
        }
    }
}
