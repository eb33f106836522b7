/*
 * Drives the multiplayer menu and the race in scene 10 against the Opponent room harness. Every
 * room message is 13 bytes: a tag byte, then three floats. M builds messages for the opponent to
 * send, and Giden decodes what this side sent. Kur goes from the menu's quick game into a started
 * race, and Odaya then settles the draw so this side either sets up the race or waits for it.
 * Tests push messages with Opponent.Send and check panels, prefs and the messages sent back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames;
using GooglePlayGames.BasicApi.Multiplayer;
using Heyzap;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CokOyuncuTestleri
{
    public CokOyuncuTestleri() { Host.Reset(); }

    // A room message as Multi reads it: the tag, then three floats at 1, 5 and 9.
    static byte[] M(char tip, float x = 0, float y = 0, float z = 0)
    {
        // 13 bytes: a one-byte tag at 0, then three 4-byte floats at 1, 5 and 9. BitConverter uses
        // machine byte order, which is the same for both sides here.
        byte[] d = new byte[13];
        d[0] = (byte)tip;
        BitConverter.GetBytes(x).CopyTo(d, 1);
        BitConverter.GetBytes(y).CopyTo(d, 5);
        BitConverter.GetBytes(z).CopyTo(d, 9);
        return d;
    }

    // The messages this side sent with the given tag, each as its three floats.
    static List<float[]> Giden(char tip)
    {
        // Messages of any other length are skipped, as are those with another tag.
        return Opponent.Sent.Where(m => m.data.Length == 13 && m.data[0] == tip)
            .Select(m => new[] { BitConverter.ToSingle(m.data, 1), BitConverter.ToSingle(m.data, 5), BitConverter.ToSingle(m.data, 9) }).ToList();
    }

    // From the menu into the race: a quick game, the opponent joins, scene 10 loads and its objects
    // start (this side sends 'k' and 'm'). benimId sets who sorts first among the participants.
    static SahneKurucu.CokOyuncuYaris Kur(string benimId = "p_1")
    {
        // Set before the menu is built. Participants sort by id, so p_1 comes before the opponent
        // and p_3 after.
        Opponent.LocalId = benimId;
        Multi menu = SahneKurucu.CokOyuncuMenusu();
        Host.Frame();
        // 2000 is exactly the fee that EsBul needs.
        PlayerPrefs.SetInt("Money", 2000);
        PlayerPrefs.SetInt("oyun_modu", 8);  // as the menu's Multiplayer choice leaves it
        PlayerPrefs.SetInt("arac_no", 1);
        menu.EsBul();
        Opponent.Join();
        Host.Frame();
        SahneKurucu.CokOyuncuYaris y = SahneKurucu.CokOyuncuYarisi();
        Host.Frame();
        return y;
    }

    // The opponent answers the draw so that this side creates or waits; when the draw has to turn,
    // an equal draw first lets masterof settle it by the ids.
    static SahneKurucu.CokOyuncuYaris Odaya(bool kurucu)
    {
        SahneKurucu.CokOyuncuYaris y = Kur(kurucu ? "p_1" : "p_3");
        // This side creates when its own draw is 1 against the opponent's 0. If the opponent would
        // draw the same value as this side, an equal draw is sent first so masterof settles it by
        // ids, and the real answer follows.
        float rakip = kurucu ? 0 : 1;
        if (y.Ben.kimm == rakip) Opponent.Send(M('m', rakip));
        Opponent.Send(M('m', rakip));
        return y;
    }

    /// <summary>
    /// Child 1 of Ben is the truck and child 0 of that is its body. This side's flag is at child 0
    /// of child 0 of the body, and each Rakipler child i is opponent truck i, with its body at
    /// child 0.
    /// </summary>
    static Transform Govdem(SahneKurucu.CokOyuncuYaris y) { return y.Ben.transform.GetChild(1).GetChild(0); }
    static GameObject Bayragim(SahneKurucu.CokOyuncuYaris y) { return Govdem(y).GetChild(0).GetChild(0).gameObject; }
    static Transform RakipGovde(SahneKurucu.CokOyuncuYaris y, int i) { return y.Rakipler.GetChild(i).GetChild(0); }

    [Fact]
    public void giris_adi_ve_resmi_gosterir_CikisYap_cikar()
    {
        Multi multi = SahneKurucu.CokOyuncuMenusu();
        Host.Run(0.3f);
        // After 0.3 s the signed-in name, avatar texture and status text are showing.
        Assert.Equal(Environment.UserName, multi.Kulanici.GetChild(0).GetComponent<Text>().text);
        Assert.NotNull(multi.Kulanici.GetComponent<RawImage>().texture);
        Assert.Equal("Giris Yapildi", multi.Haber.text);

        multi.CikisYap();
        Assert.False(Social.localUser.authenticated);
    }

    [Fact]
    public void EsBul_2000_alir_EsBulCi_geri_verir_oda_sahne_10u_acar()
    {
        Multi multi = SahneKurucu.CokOyuncuMenusu();
        GameObject kazandin = SahneKurucu.Dugum("Kazandin");
        kazandin.SetActive(false);
        multi.KazandınPanel = kazandin.transform;
        Host.Run(0.2f);
        PlayerPrefs.SetInt("Money", 1999);
        // 1999 is one short of the fee, so no room is requested and no money is taken. With 2500
        // the fee leaves 500 and the loading panel opens.
        multi.EsBul();
        Assert.Null(Opponent.Listener);
        Assert.False(multi.panel_loading.gameObject.activeSelf);
        Assert.Equal(1999, PlayerPrefs.GetInt("Money"));

        PlayerPrefs.SetInt("Money", 2500);
        multi.EsBul();
        Assert.True(multi.panel_loading.gameObject.activeSelf);
        Assert.Equal(500, PlayerPrefs.GetInt("Money"));
        Host.Frame();
        Assert.Equal("Es Bekleniyor", multi.Haber.text);

        // Cancelling drops the room listener and gives the 2000 back.
        multi.EsBulCi();
        Assert.Null(Opponent.Listener);
        Assert.Equal(2500, PlayerPrefs.GetInt("Money"));
        Host.Run(1.2f);  // 1 s of the menu's clock, which runs at 0.9
        Assert.False(multi.panel_loading.gameObject.activeSelf);
        Assert.False(kazandin.activeSelf);

        // A room that fails to connect gives the fee back and shows no result.
        multi.EsBul();
        Opponent.Listener.OnRoomConnected(false);
        Host.Frame();
        Assert.Equal(2500, PlayerPrefs.GetInt("Money"));
        Assert.False(kazandin.activeSelf);

        // Joining loads scene 10 and stores ids and names with the local player first.
        multi.EsBul();
        Opponent.Join();
        Assert.Equal(10, Application.loadedLevel);
        Assert.Equal(new[] { Opponent.LocalId, Opponent.Id, Environment.UserName, Opponent.Name },
            new[] { MpDuzenleyici.BirinciOyuncuID, MpDuzenleyici.IkinciOyuncuID, MpDuzenleyici.BirinciOyuncuAd, MpDuzenleyici.IkinciOyuncuAd });
    }

    [Fact]
    public void davet_ikonu_yakar_bildirir_otomatikte_kabul_edilir()
    {
        // With dil at 1 the invitation notification is in Turkish. The invite turns the icon red,
        // but it is accepted only when AcceptInox is called.
        PlayerPrefs.SetInt("emrex", 1);
        PlayerPrefs.SetInt("dil", 1);  // Turkish chosen earlier
        Multi multi = SahneKurucu.CokOyuncuMenusu();
        Host.Frame();
        Invitation davet = Opponent.Invite();
        Assert.Equal(Color.red, multi.DavetIconu.color);
        Assert.Equal("Bir oyun daveti aldınız!", LocalNotification.Scheduled.Single().message);
        Assert.Null(Opponent.AcceptedInvitation);
        multi.AcceptInox();
        Assert.Equal(davet.InvitationId, Opponent.AcceptedInvitation);

        // An invitation flagged automatic is accepted at once, with the menu as listener, and
        // still adds its own notification.
        Invitation otomatik = Opponent.Invite(true);
        Assert.Equal(otomatik.InvitationId, Opponent.AcceptedInvitation);
        Assert.Same(multi, Opponent.Listener);
        Assert.Equal(2, LocalNotification.Scheduled.Count);
    }

    [Fact]
    public void kurucu_secip_Changee_yollar_bekleyen_a_ve_t_yi_uygular()
    {
        SahneKurucu.CokOyuncuYaris y = Odaya(kurucu: true);
        Assert.True(y.KurPaneli.activeSelf);
        Assert.False(y.BeklePaneli.activeSelf);
        // The creator's choices go out when its 30 s setup window ends. 't' carries 1, 0 and 2,
        // 'a' carries the level index, and the chosen level and snow are shown.
        y.LevelSec.OnceBitirme1();
        y.LevelSec.Gece1();
        y.LevelSec.Karli1();
        Host.Run(34f);  // 30 s of the race clock, which runs at 0.9
        Assert.False(y.KurPaneli.activeSelf);
        Assert.True(y.Ayarlar.snow.activeSelf);
        Assert.Equal(new[] { 1f, 0f, 2f }, Giden('t').Single());
        int level = (int)Giden('a').Single()[0];
        Assert.True(y.Leveller.GetChild(level).gameObject.activeSelf);
        byte[] a = Opponent.Sent.First(m => m.data[0] == 'a').data, t = Opponent.Sent.First(m => m.data[0] == 't').data;

        // The other side of the same match receives those very bytes.
        Host.Reset();
        y = Odaya(kurucu: false);
        Assert.True(y.BeklePaneli.activeSelf);
        Assert.False(y.KurPaneli.activeSelf);
        // The waiting side applies those same bytes. It shows the level, sets night and snow,
        // saves bayrak as 1 and answers with one 's'.
        Opponent.Send(a);
        Opponent.Send(t);
        Host.Frame();
        Assert.False(y.BeklePaneli.activeSelf);
        Assert.True(y.Leveller.GetChild(level).gameObject.activeSelf);
        Assert.Single(Giden('s'));
        Assert.True(y.Ayarlar.gece && y.Ayarlar.karli_hava && !y.Ayarlar.gunduz);
        Assert.True(y.Ayarlar.snow.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("bayrak"));
    }

    [Fact]
    public void k_rakibin_aracini_gosterir_p_r_tasir_surulen_govdenin_p_r_si_yollanir()
    {
        SahneKurucu.CokOyuncuYaris y = Odaya(kurucu: false);
        // On start this side sends 'k' with arac_no 1 and its draw in 'm'.
        Assert.Equal(1f, Giden('k').Single()[0]);
        Assert.NotEmpty(Giden('m'));
        Assert.True(y.Ben.transform.GetChild(1).gameObject.activeSelf);

        // 'k' 2 shows opponent truck 2. The next 'r' and 'p' carry its heading and position, sent
        // unreliable, and apply to that body after a frame.
        Opponent.Send(M('k', 2));
        Assert.True(y.Rakipler.GetChild(2).gameObject.activeSelf);
        Opponent.Send(M('r', 0, 90, 0), false);
        Opponent.Send(M('p', 5, 0, 7), false);
        Host.Frame();
        Assert.Equal(new Vector3(5, 0, 7), RakipGovde(y, 2).position);
        Assert.Equal(90f, RakipGovde(y, 2).eulerAngles.y, 3);

        // No position is sent before the race starts. An incoming 'a' makes this side answer with
        // one 's' holding its truck's position.
        Assert.Empty(Giden('p'));
        y.Ben.transform.GetChild(1).position = new Vector3(3, 1, 4);
        Opponent.Send(M('a', 0));
        Assert.Equal(new[] { 3f, 1f, 4f }, Giden('s').Single());
        Opponent.Send(M('t', 1, 1, 0));

        // Engine on and gas turn the wheels; the stand-in's plain physics has no ground contact,
        // so the body is given the speed and heading the road would give it.
        y.Ayarlar.CalistirDown();
        Host.Frame();
        y.Ayarlar.CalistirUp();
        Host.Run(2.5f);
        y.Ayarlar.GasDown();
        Host.Run(1f);
        // Positions and headings keep flowing once the truck is driving, and the last 'p' and 'r'
        // match the body, with 'r' sent unreliable.
        truckk_yeni kamyon = y.Ben.transform.GetChild(1).GetComponent<truckk_yeni>();
        Assert.True(kamyon.Basla);
        Assert.True(kamyon.Wheels[0].GetComponent<Rigidbody>().angularVelocity.magnitude > 1f);
        Govdem(y).rotation = Quaternion.Euler(0, 30, 0);
        Govdem(y).GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 7);
        Host.Run(1f);
        Vector3 konum = Govdem(y).position;
        Assert.True(konum.z > 6f);
        Assert.Equal(new[] { konum.x, konum.y, konum.z }, Giden('p').Last());
        Assert.Equal(30f, Giden('r').Last()[1], 3);
        Assert.Contains(Opponent.Sent, m => m.data[0] == 'r' && !m.reliable);
    }

    [Fact]
    public void sahne_10_reklam_paneli_dolar_reklam_ister_ve_kapanir()
    {
        SahneKurucu.CokOyuncuYaris y = Kur();
        HZInterstitialAd.Fetch();
        HZIncentivizedAd.Fetch();
        Assert.True(y.Ayarlar.ReklamPanel.activeSelf);
        // The ad panel closes after 5 s.
        Host.Run(5f);
        Assert.False(y.Ayarlar.ReklamPanel.activeSelf);
        // One of the two, chosen at random, was shown.
        Assert.NotEqual(HZInterstitialAd.IsAvailable(), HZIncentivizedAd.IsAvailable());
    }

    [Fact]
    public void bayrak_temasla_alinir_v_yollar_gelen_v_geri_verir()
    {
        SahneKurucu.CokOyuncuYaris y = Odaya(kurucu: false);
        Opponent.Send(M('k', 0));
        Opponent.Send(M('a', 0));
        // 't' with 0, 1, 0 starts a flag race. The opponent holds the flag at first, and this side
        // starts at BasPos.
        Opponent.Send(M('t', 0, 1, 0));
        GameObject onunBayragi = RakipGovde(y, 0).GetChild(0).gameObject;
        Assert.False(Bayragim(y).activeSelf);
        Assert.True(onunBayragi.activeSelf);
        Assert.Equal(y.BasPos.position, y.Ben.transform.GetChild(1).position);

        // Contact after 2.1 s takes the flag and sends one 'v'. An incoming 'v' hands the flag
        // back.
        Host.Run(2.1f);
        Govdem(y).gameObject.SendMessage("OnCollisionStay", new Collision(RakipGovde(y, 0).GetComponent<Collider>()));
        Assert.Single(Giden('v'));
        Assert.True(Bayragim(y).activeSelf);
        Assert.False(onunBayragi.activeSelf);

        Opponent.Send(M('v'));
        Assert.False(Bayragim(y).activeSelf);
        Assert.True(onunBayragi.activeSelf);
        // In the flag race the finish counts only with the flag.
        y.Leveller.GetChild(0).GetChild(0).gameObject.SendMessage("OnTriggerEnter", Govdem(y).GetComponent<Collider>());
        Assert.False(y.Kazandin.activeSelf);
    }

    [Fact]
    public void bitise_gelen_kazanir_w_1_yollar_4000_alir_konum_durur()
    {
        SahneKurucu.CokOyuncuYaris y = Odaya(kurucu: false);
        Opponent.Send(M('k', 0));
        Opponent.Send(M('a', 0));
        Opponent.Send(M('t', 1, 1, 0));
        Host.Run(1f);
        Assert.Equal(0, PlayerPrefs.GetInt("Money"));

        GameObject bitis = y.Leveller.GetChild(0).GetChild(0).gameObject;
        // The opponent's body at the finish wins nothing. This side's body wins once: a second
        // entry sends no second 'w'.
        bitis.SendMessage("OnTriggerEnter", RakipGovde(y, 0).GetComponent<Collider>());
        Assert.False(y.Kazandin.activeSelf);
        bitis.SendMessage("OnTriggerEnter", Govdem(y).GetComponent<Collider>());
        bitis.SendMessage("OnTriggerEnter", Govdem(y).GetComponent<Collider>());
        Assert.True(y.Kazandin.activeSelf);
        Assert.Equal(1f, Giden('w').Single()[0]);
        Assert.False(y.Ayarlar.GetComponent<bl_CameraOrbit>().enabled);
        int konumlar = Giden('p').Count;
        // The 4000 prize arrives within 0.5 s, and no more positions are sent after the finish.
        Host.Run(0.5f);
        Assert.Equal(4000, PlayerPrefs.GetInt("Money"));
        Assert.Equal(konumlar, Giden('p').Count);
    }

    [Fact]
    public void gelen_w_dogru_paneli_bir_kez_acar_es_kopunca_ya_da_ayrilinca_kazanilir()
    {
        SahneKurucu.CokOyuncuYaris y = Odaya(kurucu: false);
        // An incoming 'w' 1 opens the lost panel and marks this side as finished. A later 'w' 0 or
        // a disconnect does not reopen anything.
        Opponent.Send(M('w', 1, 42));
        Assert.True(y.Kaybettin.activeSelf);
        Assert.True(y.Ben.BitiseGeldimBool);
        Assert.False(y.Yerdus.once);
        Opponent.Send(M('w', 0));
        Opponent.Disconnect();
        // The other side finished first: this side's finish no longer wins.
        y.Leveller.GetChild(0).GetChild(0).gameObject.SendMessage("OnTriggerEnter", Govdem(y).GetComponent<Collider>());
        Assert.False(y.Kazandin.activeSelf);

        Host.Reset();
        y = Odaya(kurucu: false);
        // Before anyone finishes, a disconnect or a leave wins the race for this side.
        Opponent.Disconnect();
        Assert.True(y.Kazandin.activeSelf);
        Assert.False(y.Kaybettin.activeSelf);

        Host.Reset();
        y = Odaya(kurucu: false);
        Opponent.Leave();
        Assert.True(y.Kazandin.activeSelf);
        Assert.False(y.Kaybettin.activeSelf);
    }

    [Fact]
    public void yere_dusen_bir_kez_w_0_yollar_kaybeder()
    {
        SahneKurucu.CokOyuncuYaris y = Odaya(kurucu: false);
        Opponent.Send(M('k', 0));
        Host.Frame();
        // Only this side's body counts when it falls, and a second fall sends no second 'w' 0.
        y.Yerdus.SendMessage("OnTriggerEnter", RakipGovde(y, 0).GetComponent<Collider>());
        Assert.Empty(Giden('w'));

        y.Yerdus.SendMessage("OnTriggerEnter", Govdem(y).GetComponent<Collider>());
        y.Yerdus.SendMessage("OnTriggerEnter", Govdem(y).GetComponent<Collider>());
        Assert.Equal(0f, Giden('w').Single()[0]);
        Assert.True(y.Kaybettin.activeSelf);
        Assert.True(y.Ben.AsagiDustumBool);
    }

    [Fact]
    public void Esit_kurayi_masterof_iki_tarafta_ayni_cozer()
    {
        foreach (string benimId in new[] { "p_1", "p_3" })
        {
            Host.Reset();
            SahneKurucu.CokOyuncuYaris y = Kur(benimId);
            // Sending this side's own draw back makes the draw equal. masterof then gives p_1 the
            // draw 1 and the setup panel, and gives p_3 the draw 0 and the waiting panel, so both
            // sides agree.
            Opponent.Send(M('m', y.Ben.kimm));
            float kimm = benimId == "p_1" ? 1 : 0;
            Assert.Equal(kimm, Giden('m').Last()[0]);
            Opponent.Send(M('m', 1 - kimm));
            Assert.Equal(kimm == 1, y.KurPaneli.activeSelf);
            Assert.Equal(kimm == 0, y.BeklePaneli.activeSelf);
        }
    }

    [Fact]
    public void Kural_k_oncesi_ve_aralik_disi_mesajlar_bir_sey_degistirmez()
    {
        SahneKurucu.CokOyuncuYaris y = Odaya(kurucu: false);
        // A 'k' of -0.5 is out of range and shows no opponent truck. The 'v', 'p', 'r' and 's'
        // messages after it change nothing while no valid 'k' has arrived.
        Opponent.Send(M('k', -0.5f));
        foreach (char tip in "vprs") Opponent.Send(M(tip, 5, 5, 5));
        Assert.True(Bayragim(y).activeSelf);
        foreach (Transform rakip in y.Rakipler) Assert.False(rakip.gameObject.activeSelf);

        // Level indices 4 and -0.5 are out of range, so no level opens and the waiting panel state
        // is left as it was.
        Opponent.Send(M('a', 4));
        Opponent.Send(M('a', -0.5f));
        foreach (Transform level in y.Leveller) Assert.False(level.gameObject.activeSelf);
        Assert.False(y.BeklePaneli.activeSelf);
    }
}
