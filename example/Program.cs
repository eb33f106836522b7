// The start: plays the host's part for the main menu and a career race. A fresh profile buys truck 3
// in the garage, chooses career level 1 and drives it to the finish.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        mainMenu1 menu = SahneKurucu.AnaMenu();
        Host.Frame();
        menu.Garaje();
        menu.OtherTrucks();
        while (menu.SuAnkiDeger != 3) menu.Saggg();
        menu.SatinAl();
        menu.GarajeBack();
        Console.WriteLine("Bought truck 3, money left: " + menu.Para.text);

        menu.Kariyer();
        menu.DevamEtt();
        menu.level_yukleme(1);
        menu.DevamEtt();
        Host.Frame();
        Console.WriteLine("Scene " + Application.loadedLevel + ", mode " + PlayerPrefs.GetInt("oyun_modu") + ", level " + PlayerPrefs.GetInt("Seviye"));

        sahne_ayarlar yaris = SahneKurucu.Yaris();
        Host.Run(6f);
        yaris.CalistirDown();
        Host.Frame();
        yaris.CalistirUp();
        Host.Run(2f);
        yaris.GasDown();
        Host.Run(3f);
        string hiz = yaris.Panel_hiz.GetComponent<Text>().text;
        Collider kamyon = yaris.arac_noktalar[yaris.arac].parent.GetComponent<Collider>();
        yaris.Oyun_bitis_bit.SendMessage("OnTriggerEnter", kamyon);
        Host.Run(1f);
        Console.WriteLine("Money: " + PlayerPrefs.GetInt("Money") + ", lock: " + PlayerPrefs.GetInt("lock") + ", speed: " + hiz);
    }
}
