// Stand-in for Unity's UnityEngine.SceneManagement. The scenes are not in this repository: the host
// builds the one it knows in code, through the loader it sets here.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static string activeScene;

        /// <summary>
        /// Not Unity API: set by the host; builds the named scene and tells whether it could.
        /// </summary>
        public static Func<string, bool> sceneLoader;

        public static void LoadScene(string sceneName)
        {
            if (sceneLoader(sceneName)) activeScene = sceneName;
            else Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings.");
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = activeScene };
        }
    }
}
