// The start: does Unity's part of the game's one scene, in a console
using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a GameManager with a text display and three buttons, each with a child text label, then
/// runs it as a console loop. Each turn prints the display and the numbered labels of the active
/// buttons, reads a line and passes a valid choice on as a 0-based index. The loop ends when
/// Application.quitting fires or input runs out.
/// </summary>
public class Program
{
    // the display, three labelled buttons and the GameManager that they are handed to, started
    public static GameManager BuildScene()
    {
        GameManager manager = new GameObject().AddComponent<GameManager>();
        manager.Display = new GameObject().AddComponent<TMP_Text>();
        manager.buttons = new Button[3];
        for (int i = 0; i < manager.buttons.Length; i++)
        {
            manager.buttons[i] = new GameObject().AddComponent<Button>();
            // The label is a child of the button, so GetComponentInChildren<TMP_Text> on the
            // button finds it when the choices are printed.
            new GameObject().AddComponent<TMP_Text>().gameObject.transform.SetParent(manager.buttons[i].gameObject.transform);
        }
        // Start is not public, so it is found and invoked through reflection after the display and
        // buttons are assigned.
        typeof(GameManager).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
        return manager;
    }

    public static void Main()
    {
        bool quit = false;
        // Application.Quit raises this event, and the loop stops at its next check.
        Application.quitting += () => quit = true;
        GameManager manager = BuildScene();
        while (!quit)
        {
            Console.WriteLine();
            Console.WriteLine(manager.Display.text);
            for (int i = 0; i < manager.buttons.Length; i++)
            {
                if (manager.buttons[i].gameObject.activeSelf)
                {
                    Console.WriteLine((i + 1) + ") " + manager.buttons[i].GetComponentInChildren<TMP_Text>().text);
                }
            }
            string line = Console.ReadLine();
            // ReadLine gives null once input ends, and line.Trim below would then throw.
            if (line == null)
            {
                return;
            }
            int number;
            // Input "2" becomes index 1, while "0", "9", text or the number of a hidden button
            // gets the message instead.
            if (int.TryParse(line, out number) && number >= 1 && number <= manager.buttons.Length && manager.buttons[number - 1].gameObject.activeSelf)
            {
                manager.OptionSelected(number - 1); // as the button's click would
            }
            else
            {
                Console.WriteLine("No button " + line.Trim() + " here.");
            }
        }
    }
}
