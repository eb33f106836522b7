using UnityEngine;
using Xunit;

public class AnaMenuTestleri
{
    public AnaMenuTestleri() { Host.Reset(); }

    [Fact]
    public void J1_ilk_acilista_para_5000_gosterilir()
    {
        mainMenu1 menu = SahneKurucu.AnaMenu();
        Host.Frame();
        Assert.Equal("5000", menu.Para.text);
        Assert.Equal("0", menu.Gold.text);
        Assert.Equal(6, PlayerPrefs.GetInt("varsayilan"));
    }
}
