// Plays the game through the example's scene, clicking buttons by their index from 0
using System;
using System.IO;
using System.Linq;
using NUnit.Framework;
using TMPro;
using UnityEngine;

/// <summary>
/// Each test builds a fresh scene through Program.BuildScene, replays clicks, then checks the
/// display and active labels against the GameData entries for a location, or checks whether
/// quitting fired. The quit flag is static and reset by Play, so it reflects only the latest Play.
/// </summary>
public class GameManagerTests
{
    static bool quit;

    static GameManager Play(params int[] clicks)
    {
        quit = false;
        Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        GameManager manager = Program.BuildScene();
        foreach (int click in clicks)
        {
            manager.OptionSelected(click);
        }
        // The handler is removed so that handlers don't pile up on the static event across calls
        // and tests.
        Application.quitting -= onQuit;
        return manager;
    }

    static string[] Labels(GameManager manager)
    {
        // Hidden buttons are skipped, so an ending with two options compares against a two-element
        // array.
        return manager.buttons.Where(b => b.gameObject.activeSelf).Select(b => b.GetComponentInChildren<TMP_Text>().text).ToArray();
    }

    // after these clicks the game goes on at this location, with its buttons
    static GameManager Shows(int location, params int[] clicks)
    {
        GameManager manager = Play(clicks);
        Assert.That(quit, Is.False);
        Assert.That(manager.Display.text, Is.EqualTo(GameData.descriptions[location]));
        Assert.That(Labels(manager), Is.EqualTo(GameData.options[location]));
        return manager;
    }

    [Test]
    public void StartShowsTheTitle()
    {
        Assert.That(Labels(Shows(0)), Is.EqualTo(new[] { "Play", "About", "Exit" }));
        Play(2); // Exit
        Assert.That(quit, Is.True);
    }

    [Test]
    public void PlayLeadsThroughTheDecisions()
    {
        Assert.That(Labels(Shows(1, 0)), Is.EqualTo(new[] { "A", "B", "C" }));
        Shows(2, 0, 0);
        Shows(2, 0, 1);
        Shows(2, 0, 2);
    }

    [Test]
    public void SecondDecisionEndsTheStory()
    {
        Shows(3, 0, 0, 0); // Restart and Quit, the third button hidden
        Shows(4, 0, 0, 1);
        Shows(5, 0, 0, 2);
    }

    [Test]
    public void EndingRestartsOrQuits()
    {
        Shows(0, 0, 0, 0, 0);
        // The second decision picks B into location 4, whose second button quits.
        Play(0, 0, 1, 1);
        Assert.That(quit, Is.True);
    }

    [Test]
    public void AboutShowsAboutWithTheTitlesButtons()
    {
        Shows(6, 1);
        // About keeps the title's buttons, so index 0 still plays and index 1 shows About again.
        Shows(1, 1, 0);
        Shows(6, 1, 1);
        Play(1, 2);
        Assert.That(quit, Is.True);
    }

    [Test]
    public void EndGameLogsTheEnding()
    {
        TextWriter error = Console.Error;
        StringWriter log = new StringWriter();
        // Logging is captured from Console.Error, which is restored before the assert.
        Console.SetError(log);
        Play().EndGame(4);
        Console.SetError(error);
        Assert.That(log.ToString(), Does.Contain("Game Over: 4"));
    }

    [Test]
    public void ExampleRefusesAButtonThatIsNotShown()
    {
        TextWriter output = Console.Out;
        StringWriter screen = new StringWriter();
        Console.SetOut(screen);
        // Input 1 plays into location 1, 9 is refused, and 2 picks B into location 2. Input then
        // ends and Main returns.
        Console.SetIn(new StringReader("1\n9\n2\n"));
        Program.Main();
        Console.SetOut(output);
        Assert.That(screen.ToString(), Does.Contain("No button 9 here."));
        Assert.That(screen.ToString(), Does.Contain(GameData.descriptions[2]));
    }
}
