// Starts the game as the host does: loads the GamePlay scene and plays it from the lines typed on standard input.
// At the end of the input, or when the game quits, it quits as Unity does, PlayerPrefs saved.
using System;
using UnityEngine;

class Program
{
    static void Main()
    {
        bool quit = false;
        Application.quitting += () => quit = true;
        GamePlayScene.Load("GamePlay");
        Console.WriteLine(GamePlayScene.Step(""));
        string line;
        while (!quit && (line = Console.ReadLine()) != null)
        {
            Console.WriteLine(GamePlayScene.Step(line));
        }
        if (!quit)
        {
            Application.Quit();
        }
    }
}
