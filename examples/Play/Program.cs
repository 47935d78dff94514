// Plays the Unity player's part: the scene, its frames and the clicks read from the console.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

Scene scene = new Scene();
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', 2);
    if (words[0] == "wait")
    {
        // "wait N" advances N frames; int.Parse throws if N is missing or not a number.
        scene.Frames(int.Parse(words[1]));
    }
    else
    {
        // Any other first word is taken as a method name and invoked on every script that declares
        // it.
        scene.Call(words[0], words.Skip(1).Select(word => int.TryParse(word, out int number) ? (object)number : word).ToArray());
    }
    // Update runs once more after every input line, so even a plain click advances the scripts by
    // one Update.
    scene.Call("Update");
    Console.WriteLine($"coins{scene.score.text} energy {scene.txt.text} bar {scene.bar.value} Task {scene.panelTask.activeInHierarchy} Invite {scene.panelInvite.activeInHierarchy}"
        + $" menus {string.Join(" ", scene.animMenu.Select(menu => menu.GetBool("Show")))} rewards {scene.buttonTG.activeInHierarchy} {scene.buttonYT.activeInHierarchy} {scene.buttonWS.activeInHierarchy}");
}

public class Scene
{
    public Buttons buttons = new Buttons();

    public Controller controller = new Controller();

    public GameManager gameManager = new GameManager();

    public ScoreCoins scoreCoins = new ScoreCoins();

    public Text score = new Text { text = " 0" };

    public Text txt = new Text { text = "20/20" };

    public Text gmvalue;

    public Slider bar = new Slider();

    public GameObject panelTask = new GameObject();

    public GameObject panelInvite = new GameObject();

    public GameObject buttonTG = new GameObject();

    public GameObject buttonYT = new GameObject();

    public GameObject buttonWS = new GameObject();

    public List<Animator> animMenu = new List<Animator> { new Animator(), new Animator() };

    private MonoBehaviour[] scripts;

    public Scene()
    {
        // gmvalue refers to the same Text object as txt, so a script writing either field changes
        // the one energy text that gets printed.
        gmvalue = txt;
        scripts = new MonoBehaviour[] { buttons, controller, gameManager, scoreCoins };
        panelTask.SetActive(false);
        panelInvite.SetActive(false);
        gameManager.EndTime = 0.1f;
        foreach (MonoBehaviour script in scripts)
        {
            // Each private field marked SerializeField is filled from the Scene's public field of
            // the same name; that field must exist, or GetField gives null and the loop throws.
            // Objects are passed by reference, so the scripts and the Scene share the same Text,
            // Slider and GameObject instances.
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(member => member.IsDefined(typeof(SerializeField))))
            {
                field.SetValue(script, GetType().GetField(field.Name).GetValue(this));
            }
        }
        // Start runs only after the injection above, so the scripts see their fields already set.
        Call("Start");
    }

    public void Call(string name, params object[] arguments)
    {
        foreach (MonoBehaviour script in scripts)
        {
            // Scripts that lack the method are skipped, and scripts are visited in the order
            // buttons, controller, gameManager, scoreCoins; the arguments must fit the method's
            // parameters, or Invoke throws.
            MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            method?.Invoke(script, arguments);
        }
    }

    public void Frames(int count)
    {
        // Each frame runs FixedUpdate before Update; with the stub's deltaTime of 0.02, Frames(60)
        // covers 1.2 seconds.
        for (int frame = 0; frame < count; frame++)
        {
            Call("FixedUpdate");
            Call("Update");
        }
    }
}
