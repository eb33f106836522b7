// The start: plays the host's part for the main menu and a career race.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        mainMenu1 menu = SahneKurucu.AnaMenu();
        Host.Run(1f);
        Console.WriteLine("Money: " + menu.Para.text + ", Gold: " + menu.Gold.text);
    }
}
