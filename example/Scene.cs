/*
 * Wires a SoundController and a XinzhiG to stub engine objects, sharing the controller's gang
 * AudioSource between them. It then replays command-line arguments as clicks or elapsed time and
 * prints the state after each one.
 */
using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

// Does the editor's and the engine's part.
class Scene
{
    public static void Main(string[] args)
    {
        var sound = new SoundController { bgm = new AudioSource(), gang = new AudioSource(), iIMage = new Image() };
        sound.sprites = new[] { new Sprite(), new Sprite(), new Sprite() };
        var label = new TextMeshProUGUI();
        var heart = new XinzhiG { text = new TextMeshProUGUI(), father = new Transform(), audios = sound.gang, mine = new Animator() };
        heart.perfabText = new GameObject { components = { label, new TextUp { text = label } } };
        // Start is non-public, so it is invoked through reflection, once and before any argument
        // is handled.
        sound.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sound, null);
        var labels = heart.father.children;
        foreach (var arg in args)
        {
            if (arg == "heart")
            {
                heart.OnButtonClick();
                labels[^1].GetComponent<TextUp>().AnimaStart();
            }
            else if (arg == "sound")
            {
                sound.BClick();
            }
            else
            {
                sound.gang.time += float.Parse(arg);
                // Iterating an array snapshot lets AnimaEnd change the children list without
                // breaking the loop.
                Array.ForEach(labels.ToArray(), shown => shown.GetComponent<TextUp>().AnimaEnd());
            }
            // Prints the argument, heart text, label texts, gang time, the shown sprite's index
            // (-1 if none), then bgm and gang mute.
            Console.WriteLine($"{arg}: {heart.text.text} [{string.Join(" ", labels.ConvertAll(shown => shown.GetComponent<TextMeshProUGUI>().text))}] {sound.gang.time} {Array.IndexOf(sound.sprites, sound.iIMage.sprite)} {sound.bgm.mute} {sound.gang.mute}");
        }
    }
}
