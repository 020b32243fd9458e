// Stand-in for Unity's scenes: the host's builder makes each one's objects.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string scene;
        public static System.Action<string> build;

        public static void LoadScene(string name)
        {
            Engine.live.Clear();
            Engine.timed.Clear();
            scene = name;
            build(name);
        }
    }
}
