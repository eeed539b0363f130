using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for the game's one scene: makes the objects, fills their serialized
/// fields and calls Start on every behaviour whose object is active.
/// </summary>
public class Scene
{
    public readonly InputField[] Fields = new InputField[4]; //name, age, pet and most used word
    public readonly Text[] Questions = new Text[4];         //the ask text above each field
    public readonly ButtonClicked SubmitButton;
    public readonly InsultButtonClicked InsultButton;
    public readonly Text InsultText;
    public readonly GameManager Manager;

    private static readonly string[] Asked = { "What is your name?", "How old are you?", "What kind of pet do you have?", "What is your most used word?" };
    private readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

    public Scene()
    {
        for (int i = 0; i < 4; i++)
        {
            Questions[i] = new GameObject().AddComponent<Text>();
            Questions[i].text = Asked[i];
            Fields[i] = new GameObject().AddComponent<InputField>();
            var field = Add<Inputfield>(Fields[i].gameObject);
            Fill(field, "Ifield", Fields[i]);
            Fill(field, "Gtext", Questions[i].gameObject);
        }

        SubmitButton = Add<ButtonClicked>(new GameObject());
        Fill(SubmitButton, "Named", Fields[0].gameObject);
        Fill(SubmitButton, "Age", Fields[1].gameObject);
        Fill(SubmitButton, "Pet", Fields[2].gameObject);
        Fill(SubmitButton, "Word", Fields[3].gameObject);
        InsultButton = Add<InsultButtonClicked>(new GameObject());
        InsultText = new GameObject().AddComponent<Text>();

        Manager = Add<GameManager>(new GameObject());
        Fill(Manager, "NAME", Fields[0].gameObject);
        Fill(Manager, "AGE", Fields[1].gameObject);
        Fill(Manager, "PET", Fields[2].gameObject);
        Fill(Manager, "WORD", Fields[3].gameObject);
        Fill(Manager, "InsultButton", InsultButton.gameObject);
        Fill(Manager, "InsultText", InsultText.gameObject);
        Manager.Itext = InsultText;

        foreach (var behaviour in behaviours)
        {
            if (behaviour.gameObject.activeInHierarchy)
                Call(behaviour, "Start");
        }
    }

    //Unloading calls OnDestroy on every behaviour, as the engine does when the scene goes
    public void Unload()
    {
        foreach (var behaviour in behaviours)
            Call(behaviour, "OnDestroy");
    }

    //The engine calls these messages by name, whether they are private or public
    private static void Call(MonoBehaviour behaviour, string message)
    {
        behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.Invoke(behaviour, null);
    }

    private T Add<T>(GameObject owner) where T : MonoBehaviour, new()
    {
        var behaviour = owner.AddComponent<T>();
        behaviours.Add(behaviour);
        return behaviour;
    }

    //Private serialized fields are filled by reflection, as the engine's loader fills them
    private static void Fill(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }
}
