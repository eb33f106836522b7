// The main menu scene (0) as the host builds it: mainMenu1 with its seven trucks under Araclar and
// its 36 level buttons, and ItemLoader with the headline text (Haberler).
using UnityEngine;

public static partial class SahneKurucu
{
    public static mainMenu1 AnaMenu()
    {
        mainMenu1 menu = Betik<mainMenu1>("Menu");
        menu.Araclar = new GameObject("Araclar").transform;
        for (int i = 0; i < 7; i++)
        {
            specifications arac = Betik<specifications>("Truck" + i, menu.Araclar);
            arac.power = 40 + 5 * i; arac.suspantion = 30 + 5 * i; arac.friction = 20 + 5 * i; arac.fren = 10 + 5 * i;
            arac.kacKac = new[] { 10, 20, 30 };
            arac.ucret = new[] { 1000, 2000, 3000 };
            arac.money = 10000 * (i + 1);
            arac.gameObject.SetActive(true);
        }
        menu.level_button = new Transform[36];
        for (int i = 0; i < 36; i++) menu.level_button[i] = Dugum("Level" + (i + 1), null, 4, 1).transform;
        menu.dil = new Sprite[10];
        for (int i = 0; i < 10; i++) menu.dil[i] = new Sprite();

        ItemLoader dil = Betik<ItemLoader>("ItemLoader");
        dil.Txt = new[] { "English", "Turkish", "German", "French", "Spanish", "Italian", "Portuguese", "Russian", "Arabic", "Chinese" };
        dil.bildirim = new string[7];
        dil.MainMeni = menu.gameObject;
        dil.ÜSTYAZi = Dugum("UstYazi").GetComponent<UnityEngine.UI.Text>();
        dil.ÜSTYAZi.gameObject.AddComponent<Haberler>();
        menu.xlmmm = dil.gameObject;
        Doldur(Doldur(dil), 4, 2, 4);
        Doldur(menu, 4, 2, 4);
        Ac(menu, dil);
        return menu;
    }
}
