// Stand-ins for the Unity engine, BepInEx, HarmonyX (handed on to Lib.Harmony) and the game: what the plug-in calls.
using HarmonyLib;
using UnityEngine;

namespace UnityEngine
{
    public class MonoBehaviour;

    public class GameObject { public Transform transform = new(); }

    public class Transform { public Vector3 position; }

    public record struct Vector3(float x, float y, float z);

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }
}

namespace BepInEx
{
    public class BepInPlugin(string GUID, string Name, string Version) : System.Attribute;

    public class BaseUnityPlugin : MonoBehaviour
    {
        protected LogSource Logger = new();
    }

    public class LogSource
    {
        public void LogInfo(object data) => System.Console.WriteLine(data);
    }
}

public static class HarmonyX
{
    extension(Harmony)
    {
        public static void CreateAndPatchAll(System.Type type) => new Harmony(type.FullName).CreateClassProcessor(type).Patch();
    }
}

public class PlayerRoom : MonoBehaviour
{
    private GameObject exitPortal;

    private void Start() { }
}

public static class Game
{
    // BepInEx wakes the plug-in, then the game starts a player room whose exit portal is at X Y Z.
    public static void Main(string[] args)
    {
        Traverse.Create(new CenteredPortal.CenteredPortal()).Method("Awake").GetValue();
        var room = Traverse.Create(new PlayerRoom());
        room.Field("exitPortal").SetValue(new GameObject { transform = { position = new Vector3(float.Parse(args[0]), float.Parse(args[1]), float.Parse(args[2])) } });
        room.Method("Start").GetValue();
    }
}
