// Plain stand-in for the game, its Modding API, the Unity engine and 2D Toolkit: only what the mod calls.
using System.Collections;
using UnityEngine;

namespace Modding
{ public abstract class Mod { public abstract void Initialize(); } }

namespace UnityEngine
{
    public class Object
    {
        private static readonly List<Object> All = new();
        public string name;
        public Object() { All.Add(this); }
        public static T[] FindObjectsOfType<T>() => All.OfType<T>().ToArray();
    }

    public class GameObject : Object
    {
        public GameObject(string name) { this.name = name; }
        /// <summary>
        /// Throws when no component matches, unlike Unity, which returns null.
        /// </summary>
        public T GetComponent<T>() where T : Component => FindObjectsOfType<T>().First(x => x.gameObject == this);
    }

    public class Component : Object { public GameObject gameObject; }

    public class Texture2D
    { public int width, height; public Texture2D(int width, int height) { (this.width, this.height) = (width, height); } }

    public class Material { public Texture2D mainTexture; }

    public static class ImageConversion
    {
        public static bool LoadImage(Texture2D tex, byte[] data, bool markNonReadable)
        { var image = StbImageSharp.ImageResult.FromMemory(data); (tex.width, tex.height) = (image.Width, image.Height); return true; }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { }
    public static class SceneManager { public static Action<Scene, Scene> activeSceneChanged; }
}

public class GameManager
{ public static readonly GameManager instance = new(); public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } } }

public class HealthManager : Component { }

public class tk2dSpriteDefinition { public Material material = new(); }

public class tk2dSprite : Component
{ private readonly tk2dSpriteDefinition _def = new(); public tk2dSpriteDefinition GetCurrentSpriteDef() => _def; }
