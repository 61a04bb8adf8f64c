// Stand-in for UnityEngine.SceneManagement: a scene is built from the host's scene folder
// (NAME.txt); loading one drops the objects of the last one, all but the DontDestroyOnLoad ones.
using System.IO;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        internal static Scene active;

        public static Scene GetActiveScene() { return active; }

        public static void LoadScene(string sceneName)
        {
            Engine.sceneLoads.Add(new AsyncOperation { sceneName = sceneName });
        }

        /// <summary>Builds the scene in a later frame, once allowSceneActivation is true.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation { sceneName = sceneName };
            Engine.sceneLoads.Add(op);
            return op;
        }

        internal static void Build(string sceneName)
        {
            Engine.DropScene();
            active = new Scene { name = sceneName };
            foreach (var root in Layout.Load(Path.Combine(Engine.ScenesFolder, sceneName + ".txt")))
                Engine.Place(root, null);
        }
    }
}
