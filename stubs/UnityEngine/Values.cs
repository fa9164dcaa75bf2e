// A stand-in for Unity's value types and static services (Vector3, Quaternion, Color, Time,
// Random, PlayerPrefs kept in memory, Application, Screen): only the members that the scripts use.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// Plain value types and static services that hold only fields and in-memory state, without the
    /// math or operators of Unity's structs.
    /// </summary>
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1;
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>A whole number from min up to, not including, max.</summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> saved = new Dictionary<string, object>();

        public static int GetInt(string key) => saved.TryGetValue(key, out object v) && v is int i ? i : 0;
        public static void SetInt(string key, int value) => saved[key] = value;
        public static float GetFloat(string key) => saved.TryGetValue(key, out object v) && v is float f ? f : 0;
        public static void SetFloat(string key, float value) => saved[key] = value;
        public static void DeleteAll() => saved.Clear();
    }

    public enum SystemLanguage
    {
        Czech, Dutch, English, Finnish, French, German, Hungarian, Italian, Polish, Russian,
        Spanish, Swedish, Unknown
    }

    public static class Application
    {
        /// <summary>The language of the current UI culture.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                // A culture outside these twelve, such as Japanese, gives Unknown here, whereas
                // Unity has its own SystemLanguage value for it.
                switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "cs": return SystemLanguage.Czech;
                    case "nl": return SystemLanguage.Dutch;
                    case "en": return SystemLanguage.English;
                    case "fi": return SystemLanguage.Finnish;
                    case "fr": return SystemLanguage.French;
                    case "de": return SystemLanguage.German;
                    case "hu": return SystemLanguage.Hungarian;
                    case "it": return SystemLanguage.Italian;
                    case "pl": return SystemLanguage.Polish;
                    case "ru": return SystemLanguage.Russian;
                    case "es": return SystemLanguage.Spanish;
                    case "sv": return SystemLanguage.Swedish;
                    default: return SystemLanguage.Unknown;
                }
            }
        }
    }

    public enum KeyCode
    {
        None
    }

    public static class Screen
    {
        /// <summary>
        /// These stay at 1920 by 1080 unless SetResolution is called, unlike Unity, which reports
        /// the real screen or window size.
        /// </summary>
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }
}
