// Does Unity's part: lays the night score screen out as its scene would, calls Awake and Start, drives it.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public static void Main(string[] args)
    {
        var info = Singleton<GameInfoManager>.Instance;
        // Enum.Parse also accepts a number, so "2" gives an undefined Sexo value instead of
        // throwing.
        info.sexoSelected = Enum.Parse<GameInfoManager.Sexo>(args[0]);
        info.petSelected = Enum.Parse<GameInfoManager.Pet>(args[1]);
        info.days = int.Parse(args[2]);
        info.estoqueCabana = int.Parse(args[3]);

        var screen = new GameObject();
        var image = new GameObject().AddComponent<Image>();
        var controller = screen.AddComponent<NightScoreController>();
        // Sprites carry only a name, so the printed names show which entry the controller put in
        // the image.
        controller.scenes = new[] { "boy", "girl", "boy-cat", "girl-cat", "end-cat", "end" }
            .Select(name => new Sprite { name = name }).ToArray();
        controller.day = new GameObject().AddComponent<Text>();
        controller.logs = new GameObject().AddComponent<Text>();
        var type = typeof(NightScoreController);
        var buttonNames = new[] { "retry", "exit", "nextDay" };
        var buttons = buttonNames.ToDictionary(name => name, name => new GameObject());
        foreach (var name in buttonNames)
        {
            // These private fields are set by reflection under these exact names; a wrong name
            // makes GetField return null and SetValue throw.
            type.GetField(name, Private).SetValue(controller, buttons[name].AddComponent<Button>());
        }

        type.GetField("image", Private).SetValue(controller, image);
        // Awake then Start, as Unity orders them, run only once every field is set, since the
        // stub's AddComponent calls neither.
        type.GetMethod("Awake", Private).Invoke(controller, null);
        type.GetMethod("Start", Private).Invoke(controller, null);
        Console.WriteLine(image.sprite.name);

        foreach (var state in args.Skip(4).Select(Enum.Parse<GameStateManager.GameState>))
        {
            Singleton<GameStateManager>.Instance.state = state;
            // True only for SCORE and END; the state is stored first so it is set when
            // GonnaBeActive runs.
            controller.GonnaBeActive(state is GameStateManager.GameState.SCORE or GameStateManager.GameState.END);
            var shown = buttonNames.Where(name => buttons[name].activeSelf).Select(name => " " + name);
            // Buttons are listed in the fixed order retry, exit, nextDay; hidden marks the screen
            // object as inactive.
            Console.WriteLine($"{state}: {image.sprite.name} day {controller.day.text} logs {controller.logs.text}"
                + string.Concat(shown) + (screen.activeSelf ? "" : " hidden"));
        }
    }
}
