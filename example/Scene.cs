// The host's part, which the engine plays in the app: builds what the scene holds, calls Start once,
// and runs one frame for each key press.
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class Scene
{
    public readonly Typing Typing;
    readonly Dictionary<string, Button> keys = new Dictionary<string, Button>();

    public Scene()
    {
        Typing = new GameObject().AddComponent<Typing>();
        Typing.DisplayText = new GameObject();
        Typing.DisplayText.AddComponent<TextMeshProUGUI>();
        Typing.NormalMenu = new GameObject();
        Typing.MoreMenu = new GameObject();
        Typing.MoreMenu.SetActive(false);

        Typing.Key0 = Key("0", Typing.Input0);
        Typing.Key1 = Key("1", Typing.Input1);
        Typing.Key2 = Key("2", Typing.Input2);
        Typing.Key3 = Key("3", Typing.Input3);
        Typing.Key4 = Key("4", Typing.Input4);
        Typing.Key5 = Key("5", Typing.Input5);
        Typing.Key6 = Key("6", Typing.Input6);
        Typing.Key7 = Key("7", Typing.Input7);
        Typing.Key8 = Key("8", Typing.Input8);
        Typing.Key9 = Key("9", Typing.Input9);
        Typing.KeyPlus = Key("+", Typing.InputAdd);
        Typing.KeyMinus = Key("-", Typing.InputMinus);
        Typing.KeyMultiply = Key("*", Typing.InputMultiply);
        Typing.KeyDivide = Key("/", Typing.InputDivide);
        Typing.KeySquareRoot = Key("sqrt", Typing.InputSquareRoot);
        Typing.KeySquare = Key("sq", Typing.InputSquare);
        Typing.KeySin = Key("sin", Typing.InputSin);
        Typing.KeyCos = Key("cos", Typing.InputCos);
        Typing.KeyTan = Key("tan", Typing.InputTan);
        Typing.KeyPi = Key("pi", Typing.InputPi);
        Typing.KeyEqual = Key("=", Typing.InputEqual);
        Typing.KeyMore = Key("more", Typing.InputMore);
        Key("C", Typing.InputClear);

        typeof(Typing).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Typing, null);
    }

    // The key's OnClick entry in the scene names the same handler that Start adds, so a press
    // reaches it twice.
    Button Key(string name, UnityAction handler)
    {
        var button = new GameObject().AddComponent<Button>();
        button.onClick.AddListener(handler);
        keys[name] = button;
        return button;
    }

    public string Display
    {
        get { return Typing.DisplayText.GetComponent<TextMeshProUGUI>().text; }
    }

    // Presses the key and runs one frame; false for a name that is no key.
    public bool Press(string name)
    {
        Button key;
        if (!keys.TryGetValue(name, out key))
            return false;
        key.onClick.Invoke();
        Typing.Update();
        return true;
    }
}
