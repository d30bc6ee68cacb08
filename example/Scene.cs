using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the engine's part for Ruleta: builds the scene as the editor would, with blank sprites,
/// and runs frames, logging what Start or Update throws and going on.
/// </summary>
public class Scene
{
    public readonly Ruleta ruleta;
    private readonly TextWriter log;

    public Scene(TextWriter log)
    {
        this.log = log;
        ruleta = new GameObject().AddComponent<Ruleta>();
        ruleta.clear = new Sprite { name = "clear" };
        ruleta.trash = new Sprite { name = "trash" };
        ruleta.dolar = new Sprite { name = "dolar" };
        ruleta.skull = new Sprite { name = "skull" };
        ruleta.pill = new Sprite { name = "pill" };
        ruleta.heart = new Sprite { name = "heart" };
        ruleta.star = new Sprite { name = "star" };
        for (int i = 1; i <= 9; i++)
        {
            typeof(Ruleta).GetField("oldImage" + i).SetValue(ruleta, new Image { sprite = ruleta.clear });
        }
        ruleta.text = new GameObject();
        ruleta.text.AddComponent<Text>();
        ruleta.betAmmount = new GameObject();
        ruleta.betAmmount.AddComponent<InputField>().text = "";
        Send("Start");
    }

    public Image[] Cells()
    {
        return new[] { ruleta.oldImage1, ruleta.oldImage2, ruleta.oldImage3, ruleta.oldImage4, ruleta.oldImage5, ruleta.oldImage6, ruleta.oldImage7, ruleta.oldImage8, ruleta.oldImage9 };
    }

    public string Balance()
    {
        return ruleta.text.GetComponent<Text>().text;
    }

    public string Bet()
    {
        return ruleta.betAmmount.GetComponent<InputField>().text;
    }

    /// <summary>
    /// Types the bet, holds space down for one frame, then runs one more frame for the coroutines.
    /// </summary>
    public void Press(string bet)
    {
        ruleta.betAmmount.GetComponent<InputField>().text = bet;
        Input.keysDown.Add(KeyCode.Space);
        Frame();
        Input.keysDown.Clear();
        Frame();
    }

    public string Screen()
    {
        Image[] cells = Cells();
        string screen = "";
        for (int row = 0; row < 3; row++)
        {
            screen += cells[3 * row].sprite.name + " " + cells[3 * row + 1].sprite.name + " " + cells[3 * row + 2].sprite.name + "\n";
        }
        return screen + Balance() + "\nBet: " + Bet() + "\n";
    }

    private void Frame()
    {
        Send("Update");
        ruleta.ResumeCoroutines();
    }

    // The engine calls Start and Update by name and logs what they throw.
    private void Send(string message)
    {
        try
        {
            typeof(Ruleta).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ruleta, null);
        }
        catch (TargetInvocationException e)
        {
            log.WriteLine("Exception in " + message + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
    }
}
