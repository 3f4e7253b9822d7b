// Stand-in for the Unity engine, which is not rebuilt here: only what src/ calls, plus what the example
// player needs to drive it. The console is the screen and the speaker.
namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GUISkin : Object { }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class AudioClip : Object { }

    public record struct Vector2(float x, float y)
    {
        public static Vector2 operator *(Vector2 v, float f) => new Vector2(v.x * f, v.y * f);
    }

    public record struct Vector3(float x, float y, float z);

    public record struct Rect(float x, float y, float width, float height);

    public class Transform
    {
        public Vector3 position;
    }

    public class Material
    {
        private readonly Dictionary<string, Vector2> offsets = new();

        public void SetTextureOffset(string name, Vector2 offset)
        {
            offsets[name] = offset;
            Console.WriteLine($"{name} offset {offset}");
        }

        public Vector2 GetTextureOffset(string name) => offsets[name];
    }

    public class Renderer
    {
        public Material material = new();
    }

    public class MonoBehaviour : Object
    {
        public Transform transform = new();

        public Renderer renderer = new();
    }

    public static class GUI
    {
        public static GUISkin skin;

        /// <summary>This frame's mouse click, in screen pixels; the button it hits uses it up.</summary>
        public static Vector2? click;

        private static void Draw(string what, Rect r) => Console.WriteLine($"{what} at {r} skin {skin?.name ?? "default"}");

        public static void Box(Rect position, string text) => Draw($"box \"{text}\"", position);

        public static bool Button(Rect position, string text) => Pressed(position, $"button \"{text}\"");

        public static bool Button(Rect position, Texture image) => Pressed(position, $"button texture {image.name}");

        private static bool Pressed(Rect r, string what)
        {
            Draw(what, r);
            // A button counts as pressed only when GUI.click, set by hand, lies inside its rect,
            // unlike Unity, which reads the current input event.
            bool hit = click is Vector2 c && c.x >= r.x && c.x < r.x + r.width && c.y >= r.y && c.y < r.y + r.height;
            if (hit) click = null;
            return hit;
        }
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public static class AudioSource
    {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) =>
            Console.WriteLine($"play {clip.name} at {position} paused {AudioListener.pause}");
    }

    public static class Application
    {
        public static bool quitCalled;

        public static void Quit()
        {
            // Only sets a flag and prints in this stub, whereas Unity closes the player.
            quitCalled = true;
            Console.WriteLine("quit");
        }
    }

    public static class Time
    {
        /// <summary>
        /// A plain field here that tests set by hand; in Unity it is read-only and advances with
        /// play time.
        /// </summary>
        public static float time;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 800 by 600 in this stub; Unity reports the real screen size.
        /// </summary>
        public static int width = 800, height = 600;
    }

    /// <summary>Ints by key, saved as key=value lines to a file in the working directory.</summary>
    public static class PlayerPrefs
    {
        private const string path = "PlayerPrefs.txt";

        private static readonly Dictionary<string, int> values = File.Exists(path)
            ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new();

        public static int GetInt(string key) => values.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => values[key] = value;

        public static void Save() => File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
    }
}
