// Stands in for Unity's scene management, which does not run here.
namespace UnityEngine.SceneManagement;

public struct Scene
{
    public string name;
}

public static class SceneManager
{
    static Scene activeScene;
    public static System.Action<string> build;

    public static Scene GetActiveScene() => activeScene;

    public static void LoadScene(string sceneName)
    {
        activeScene.name = sceneName;
        build(sceneName);
    }
}
