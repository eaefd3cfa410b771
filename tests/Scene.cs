using System.Linq;
using UnityEngine;

// The engine's state is static, as the scripts' own is: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds scenes on the engine stand-in as the game's scenes hold them.</summary>
static class Scene
{
    public static void New()
    {
        Host.NewScene();
        PlayerPrefs.DeleteAll();
        Random.seed = 1;
        GameController.score = 0;
        GameController.lives = 4;
        GameController.gameOver = false;
    }

    public static GameObject Make(string name, float x = 0, float y = 0, string tag = "Untagged")
    {
        var made = new GameObject(name) { tag = tag };
        made.transform.position = new Vector3(x, y, 0);
        return made;
    }

    public static void Camera() =>
        Make("Main Camera", 0, 0, "MainCamera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);

    public static T Add<T>(float x = 0, float y = 0, string tag = "Untagged") where T : Component =>
        Make(typeof(T).Name, x, y, tag).AddComponent<T>();

    public static GameObject Prefab(string name, string tag = "Untagged")
    {
        var prefab = Host.Prefab(name);
        prefab.tag = tag;
        return prefab;
    }

    /// <summary>A collider of the given tag, where it overlaps what stands at x, y.</summary>
    public static Collider Shot(string tag, float x = 0, float y = 0) => Make(tag, x, y, tag).AddComponent<Collider>();

    public static int Count(string name) => Host.Objects().Count(o => o.name == name);

    public static GameObject[] All(string name) => Host.Objects().Where(o => o.name == name).ToArray();

    /// <summary>The degrees about z that turn the object's up axis to where it points.</summary>
    public static int Angle(GameObject shot)
    {
        var up = shot.transform.rotation * Vector3.up;
        return (int)System.Math.Round(System.Math.Atan2(-up.x, up.y) * 180 / System.Math.PI);
    }

    /// <summary>Clicks at a GUI point, counted from the top left, and runs the frame.</summary>
    public static void ClickGui(float x, float y)
    {
        Host.Click(x, Screen.height - y);
        Host.Frame();
    }

    public static void Set(object target, string field, object value) =>
        target.GetType().GetField(field).SetValue(target, value);
}
