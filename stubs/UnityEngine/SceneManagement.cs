// Stand-in for the Unity engine: scene loading and UI text.
namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        public static System.Action<string> build;
        static string active;

        public static Scene GetActiveScene() => new Scene(active);

        public static void LoadScene(string sceneName)
        {
            GameObject.sceneObjects.Clear();
            active = sceneName;
            // Loads at once, unlike Unity, which finishes loading in the next frame.
            build(sceneName);
            foreach (var gameObject in GameObject.sceneObjects.ToArray())
            {
                gameObject.SendMessage("Start");
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
