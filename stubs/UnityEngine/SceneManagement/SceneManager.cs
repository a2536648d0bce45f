// Stand-in for the Unity engine: scene loading through the player loop's build list.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() => new Scene { buildIndex = Engine.activeScene, name = Engine.activeSceneName };

        /// <summary>Takes effect at the start of the next frame.</summary>
        public static void LoadScene(int sceneBuildIndex) => Engine.RequestScene(sceneBuildIndex);

        public static void LoadScene(string sceneName) => Engine.RequestScene(sceneName);
    }
}
