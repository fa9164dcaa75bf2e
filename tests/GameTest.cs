using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a new scene built as the example builds it, with English texts saved.
/// </summary>
public abstract class GameTest
{
    protected static readonly Color lit = new Color(1, 1, 1, 1);

    protected GameTest()
    {
        Build();
    }

    protected static void Build()
    {
        Host.Clear();
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("lang", 1);
        Scene.Build();
    }

    protected static T Get<T>(string name)
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    protected static Stat stat => Get<Stat>("_Stat");
    protected static ScrAttack attack => Get<ScrAttack>("Player");
    protected static Language lang => Get<Language>("Language");

    /// <summary>
    /// A script on a new object with a Text, as the inspector would set it up: the field stat holds
    /// _Stat, each other GameObject field an object that has a Text, an Image and a Button, each
    /// GameObject[] field seven of them, and a Language field the Language.
    /// </summary>
    protected static T Script<T>() where T : Component, new()
    {
        T panel = Scene.Label<T>(typeof(T).Name);
        foreach (FieldInfo field in typeof(T).GetFields())
        {
            if (field.FieldType == typeof(GameObject)) field.SetValue(panel, field.Name == "stat" ? GameObject.Find("_Stat") : Part(field.Name));
            if (field.FieldType == typeof(GameObject[]))
            {
                GameObject[] parts = new GameObject[7];
                for (int i = 0; i < parts.Length; i++) parts[i] = Part(field.Name + i);
                field.SetValue(panel, parts);
            }
            if (field.FieldType == typeof(Language)) field.SetValue(panel, lang);
        }
        return panel;
    }

    static GameObject Part(string name)
    {
        GameObject part = new GameObject(name);
        part.AddComponent<Text>();
        part.AddComponent<Image>();
        part.AddComponent<Button>();
        return part;
    }

    /// <summary>The component T on the object that the panel's field holds.</summary>
    protected static T Part<T>(Component panel, string field)
    {
        return ((GameObject)panel.GetType().GetField(field).GetValue(panel)).GetComponent<T>();
    }
}
