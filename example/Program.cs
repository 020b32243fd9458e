// The host's part: builds each scene and turns typed commands into clicks, keys and frames.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.Engine;

public static class Program
{
    // Templates, like prefabs: in no scene.
    static readonly GameObject[] swords =
        [.. new[] { 9, 10, 11 }.Select(x => new GameObject { transform = { position = new(x, 0) } }.AddComponent<lifetime>().gameObject)];

    static Program()
    {
        SceneManager.build = Build;
        // Runs after the field initializer, so clearing the live list drops the templates; build
        // must be set first since LoadScene calls it at once.
        SceneManager.LoadScene("sta");
    }

    static void Build(string scene)
    {
        new GameObject().AddComponent<MenuController>();
        // Every scene gets a menu; only jam also gets the Rigidbody2D, Animator and spawner
        // objects.
        if (scene != "jam") return;
        new GameObject().AddComponent<Rigidbody2D>().gameObject.AddComponent<moveeeem>();
        new GameObject().AddComponent<Animator>().gameObject.AddComponent<spedanimte>();
        var spawner = new GameObject().AddComponent<respown>();
        spawner.start = 1;
        spawner.timee = 2;
        spawner.swordlist = swords;
    }

    public static string Run(string command)
    {
        var name = command.Split(' ')[0];
        var menu = Find<MenuController>().First();
        if (name == "jam") menu.OnClickJam();
        else if (name == "howto") menu.ShowHowTo();
        else
        {
            // Input holds for every frame of this command; words other than up and down leave the
            // axis at 0.
            Input.vertical = name switch { "up" => 1, "down" => -1, _ => 0 };
            Input.escape = name == "esc";
            // Timed commands run seconds divided by deltaTime frames, so up 0.04 runs 2; any other
            // word runs one frame.
            for (var i = name is "up" or "down" or "idle" ? MathF.Round(float.Parse(command[name.Length..]) / Time.deltaTime) : 1; i > 0; i--) Frame();
        }
        // Outside jam only the scene name returns; in jam, the first body's y velocity, the first
        // animator's speed and each sword's position and x scale.
        return SceneManager.scene != "jam" ? SceneManager.scene : $"jam vy={Find<Rigidbody2D>().First().velocity.y:F2} speed={Find<Animator>().First().speed}" + string.Concat(
            Find<lifetime>().Select(s => s.gameObject.transform).Select(t => $" sword({t.position.x} {t.position.y:F2} {t.localScale.x:F2})"));
    }

    static void Main()
    {
        for (string line; (line = Console.ReadLine()) != null;) Console.WriteLine(Run(line));
    }
}
