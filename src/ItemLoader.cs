/*
 * Localizes the main menu by loading a list of per-language string records through
 * ItemContainer.Load and copying one record's strings into many UI Text labels, a four-option
 * dropdown, a Haberler news component and string fields of the mainMenu1 component. Start chooses
 * the record at launch. On the first run (PlayerPrefs "emrex" still 0) it matches the device's
 * system language name against each record's Language, saves the match's say number under "dil"
 * and sets "emrex" to 1. Then, if the saved "dil" is below Txt.Length, it applies every record
 * whose say equals it. Tiklandi steps Dgr through 0 to 9, applies records whose Language equals
 * Txt[Dgr] and saves the result under "dil" so that Start picks it up next launch. All three
 * passes copy the same fields, so a label added to one pass has to be added to the other two to
 * stay in step.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Every public Text here is written in each pass without a null check, so each one must be
/// assigned in the inspector; an unassigned reference throws at its assignment and the rest of that
/// pass is not applied.
/// </summary>
public class ItemLoader : MonoBehaviour
{
	
	//ITEMS YOLU
	public const string path = "items";
	
	
	//DROPLAR ALTINDAKİ YAZILAR
	public Text paranizyükleniyor;
	public Text OyuncuBekle;
	/// <summary>
	/// Each pass writes indexes 0 to 6 into the existing array without resizing it, so the
	/// inspector must give it at least seven entries.
	/// </summary>
	public string[] bildirim;

	
    /// <summary>
    /// Language names that Tiklandi compares with each record's Language at position Dgr; since Dgr
    /// runs 0 to 9, entries 0 through 9 are read. Start also uses its Length as the upper bound for
    /// the saved "dil" index it will apply.
    /// </summary>
    public string[] Txt ;
	/// <summary>
	/// Set only on the first run, to the name of the SystemLanguage enum value (for example
	/// "English"); it is compared with item.Language by exact, case-sensitive string equality.
	/// </summary>
	public string Tx;
	public Button btn;
	/// <summary>
	/// A plain string rather than a Text, so assigning it changes no label on screen; it only holds
	/// the translated value for whatever reads this field.
	/// </summary>
	public string davetalindi;
	public Text haritagaraj;
	public Text GoldTeklif;
	public Text Goldevt;
	public Text Goldhyr;
	public Text HalatEvet;
	public Text Halathayr;
	public Text Gold_SatinAl;
	public Text DevamEt;
	[Header("AYARLAR")]
	public Text _yenigelismis;
	public Text _yeniDukkan;
	public Text _Yeniayarlar;
	public Text Onayliyormusunuz;
	public Text OnayEvet;
	public Text OnayHyr;
	public Text Üst_yazi;
	public Text Ayarlar;
	public Text Müzik;
	public Text SesEfektleri;
	public Text Grafik;
	public Dropdown Dropdow;
	public Text Dil;
	public Text Gelismis;
	public Text KontrolTipi;
	public Text Buton;
	public Text Direksiyon;
	public Text ivme;
	public Text anti_Aliasing;
	public Text Kapali;
	public Text Gölge;
	public Text Kapali1;
	public Text Düsük;
	public Text Orta;
	public Text Yüksek;
	public Text KameraMesafesi;
	public Text Düsük1;
	public Text Orta1;
	public Text Yükse1;
	public Text Efektler;
	public Text Acik;
	public Text Kapali2;
	public Text Titresim;
	public Text Kapali3;
	public Text Acik1;
	public Text Kaydet;
	public Text Reset;
	public Text Profili_Sıfırla;
	[Header("SIRALAMALAR")]
	public Text Sıralamalar;
	public Text Skorlar;
	public Text Başarılar;
	public Text Bağlan;
	[Header("GARAJ")]
	public Text Garaj_devamet;
	public Text Yanmenu_güc;
	public Text Yanmenu_süspansiyon;
	public Text Yanmenu_tutunma;
	public Text Yanmenu_fren;
	public Text Garaj;
	public Text Ek_Parçalar;
	public Text Halat;
	public Text Sahip_Olduklarim;
	public Text VarsayılanYap;
	public Text Araclar;
	public Text SatınAl;
	public Text Tebrikler;
	public Text Tebrikleryazi;
	public Text Tebrikler_Tamambtn;
	public Text Güç;
	public Text Süspansiyon;
	public Text Tutunma;
	public Text Fren;
	[Header("YARDIM")]
	public Text Yardım;
	public Text Kariyer;
	public Text KariyerAciklama;
	public Text ZamanaKarşi;
	public Text ZamanaKarşıAciklama;
	public Text SerbestMod;
	public Text SerbestModAciklama;
	public Text MultiPlayeryardim;
	public Text MultiPlayerAciklama;
	public Text Ayarlar1;
	public Text AyarlarAciklama;
	public Text AyarlarAciklama2;
	public Text Gelistirmeler;
	[Header("HARiTAM")]
	public Text Haritam;
	[Header("OYUNBASLA")]
	public Text Oyunici_kariyer;
	public Text Oyunici_Zamanakarsi;
	public Text ZamanaKarsiText;
	public Text OyunKurulumu;
	public Text ZamanDilimi;
	public Text Gündüz;
	public Text Gece;
	public Text Mevsim;
	public Text Güneşli;
	public Text Yagmurlu;
	public Text Karli;
	public Text Sisli;
	public Text AraçBicimi;
	public Text Otomatik;
	public Text Manuel;
	public Text ZorlukSeviyesi;
	public Text Kolay;
	public Text Normal;
	public Text Zor;
	public Text Oyunici_Serbestmod;
	public Text Multiplayer;
	public Text OyunModunuzuSecin;
	public Text MultiplayerMod;
	public Text HizliOyun;
	public Text GelenDavetler;
	public Text ArkadasinlaOyna;
	public Text reklamkaldir;
	[Header("Üstyazilar")]
	public Text ÜSTYAZi;
	/// <summary>
	/// Its options are cleared and rebuilt by every pass; because a Dropdown selection is an index,
	/// the four options must keep the same order in every language.
	/// </summary>
	public Dropdown Drop;
	/// <summary>
	/// Must carry a mainMenu1 component; GetComponent is called again for each assignment, and that
	/// component's dil sprite array is indexed by the saved "dil" value.
	/// </summary>
	public GameObject MainMeni;
	public Text Face;
	public Text Twit;
	public Text youtube;
	public Text yesilkamera;
	public Text Begen;
	public Text TakipEtt;
	public Text AboneOll;
	public Text izlee;

	/// <summary>
	/// Position in Txt used by Tiklandi; -1 means the first step lands on 0. Start changes it only
	/// on the first run, so on later launches stepping starts from this value, not from the saved
	/// "dil".
	/// </summary>
	public int Dgr = -1;

    /// <summary>
    /// Advances Dgr one step around the range 0 to 9 and applies every record whose Language equals
    /// Txt[Dgr]. Traces: Dgr 3 becomes 4; Dgr 9 is reset to -1 and then incremented to 0 in the
    /// same call; a Dgr above 9 fails both tests and the call does nothing.
    /// </summary>
    public void Tiklandi()
    {
		// The wrap runs before the increment below, so 9 goes straight to 0; the -1 written to
		// "xlm" here is overwritten a few lines later.
		if(Dgr == 9)
		{
			Dgr = -1;
			PlayerPrefs.SetInt("xlm",Dgr);
		}

        // After the wrap above, this holds for every Dgr up to 9, so only values above 9 skip the
        // method.
        if(Dgr <9)
        {
			Dgr = Dgr + 1;
			
			PlayerPrefs.SetInt("xlm",Dgr);

			// Every record is checked with no break, so if two records share a Language the later
			// one's strings win. If none match, no label changes, but Dgr and "xlm" have still
			// advanced, so the next call moves on to the next Txt entry.
			ItemContainer cont = ItemContainer.Load (path);
			foreach(Item item in cont.items)
			{
				if(item.Language == Txt[Dgr].ToString())
				{
					// "dil" briefly holds Dgr so that the sprite lookup on the next line picks the
					// button image by Txt position; the end of this block then replaces "dil" with
					// the record's say, so Txt order and say numbers have to agree for the image
					// and the saved language to match.
					PlayerPrefs.SetInt("dil",Dgr);
					MainMeni.GetComponent<mainMenu1>().dil_buton.GetComponent<Image>().sprite = MainMeni.GetComponent<mainMenu1>().dil[PlayerPrefs.GetInt("dil")];
					
					davetalindi = item.davetaldiniz;
					paranizyükleniyor.text = item.paranizyükleniyor;
					// The seven notification strings are written into slots that already exist;
					// their order follows the record's numbered fields.
					bildirim[0] = item.bildirim1;
					bildirim[1] = item.bildirim_2;
					bildirim[2] = item.bildirim_3;
					bildirim[3] = item.bildirim_4;
					bildirim[4] = item.bildirim_5;
					bildirim[5] = item.bildirim_6;						
					bildirim[6] = item.bildirim_7;
					OyuncuBekle.text = item.oyuncubekleniyor;
					Face.text = item.facebook;
					Twit.text = item.twitter;
					youtube.text = item.youtube;
					yesilkamera.text = item.yesilkamera;
					Begen.text = item.begen;
					TakipEtt.text = item.takipet;
					AboneOll.text = item.aboneol;
					izlee.text = item.izle;
					reklamkaldir.text = item.reklamkaldir1;
					haritagaraj.text= item.haritagaraf;  
					MainMeni.GetComponent<mainMenu1>().imkansiz = item.imkansiz;
							
	
					// Mainmenude Değişenler
					_Yeniayarlar.text =  item.ayarlaremre;
					Ayarlar.text = item.ayarla;
					HalatEvet.text = item.onayevet;
					Halathayr.text = item.onayhayir;
					// These strings go into mainMenu1's own fields rather than onto a Text, so
					// they take effect only where mainMenu1 reads those fields.
					MainMeni.GetComponent<mainMenu1>().halatsenibekliyor = item._halatbekliyor;
					MainMeni.GetComponent<mainMenu1>().Satinalmakistermisiniz = item._satinalmakistermisin;
					MainMeni.GetComponent<mainMenu1>().halatsenibekliyo2 = item.HalatBekliyo2;
					MainMeni.GetComponent<mainMenu1>()._altinaihtiyacvar = item._goldyazisi;
					MainMeni.GetComponent<mainMenu1>()._altinaihtiyacvar2 = item._goldyazisi2;
					GoldTeklif.text = item._goldtekliff;
					Goldevt.text = item._goldevet;
					Goldhyr.text = item._goldhyr;
					MainMeni.GetComponent<mainMenu1>().üstserbestmod = item._ustserbestmod;
					MainMeni.GetComponent<mainMenu1>().üstzamanakarsi = item._ustzamanakarsi;
					MainMeni.GetComponent<mainMenu1>().Kariyer_ = item._ekariyer;
					MainMeni.GetComponent<mainMenu1>().Kariyeraciklama_ = item._ekariyeraciklama;
					MainMeni.GetComponent<mainMenu1>().ZamanaKarsi_ = item._ezamanakarsi;
					MainMeni.GetComponent<mainMenu1>().ZamanaKarsiAciklama_ = item._ezamanakarsiaciklama;
					MainMeni.GetComponent<mainMenu1>().SerbestMod_ = item._eserbestmod;
					MainMeni.GetComponent<mainMenu1>().Serbestmodaciklama_ = item._eserbestmodaciklama;
					MainMeni.GetComponent<mainMenu1>().Multiplayer_ = item._emultiplayer;
					MainMeni.GetComponent<mainMenu1>().MultiPlayerAciklama_ = item._emultiplayeraciklama;
					MainMeni.GetComponent<mainMenu1>().parayaihtiyacinizvar = item.parayaihtiyacvar;
					MainMeni.GetComponent<mainMenu1>().karsiligi = item.karsiliginda;
					MainMeni.GetComponent<mainMenu1>().parasatinalmakistermisiniz = item.parasatinalmak;
					MainMeni.GetComponent<mainMenu1>().yada = item.yada;
					MainMeni.GetComponent<mainMenu1>().altinkarsiliginda = item.altinkarsiliginda;
					Gold_SatinAl.text = item.satinalgold;
					_yenigelismis.text = item.yenigelismis;
					_yeniDukkan.text = item.yenidükkan;
	
					// Clearing and re-adding four options in a fixed order keeps the Dropdown's
					// selected index unchanged. For example, a value of 2 still selects the third
					// option, now read from item.Hightcik.
					Drop.options.Clear();
	
					Drop.options.Add (new Dropdown.OptionData()
					                 {
						text = item.lowcuk
					});
	
					Drop.options.Add (new Dropdown.OptionData()
					                 {
						text = item.normalcik
					});
					
					Drop.options.Add (new Dropdown.OptionData()
					                 {
						text = item.Hightcik
					});
					
					Drop.options.Add (new Dropdown.OptionData()
					                 {
						text = item.Customcuk
					});
					// The caption shows the selected option in the new language.
					Drop.RefreshShownValue();
					
					MultiPlayeryardim.text = item.multiplayer;
	
					
					
					Onayliyormusunuz.text = item.onayliyormusunuz;
					OnayEvet.text = item.onayevet;
					OnayHyr.text = item.onayhayir;

					DevamEt.text = item.devamet;
					Üst_yazi.text = item.üstyazi;
					Ayarlar.text = item.ayarla;
					Müzik.text = item.müzik;
					SesEfektleri.text = item.sesefektleri;
					Grafik.text = item.grafik;
					Dil.text = item.dil;
					Gelismis.text = item.gelismis;
					KontrolTipi.text = item.kontroltipi;
					Buton.text = item.buton;
					Direksiyon.text = item.direksiyon;
					ivme.text = item.ivme;
					anti_Aliasing.text = item.antialiasing;
					Kapali.text = item.kapali;
					Gölge.text = item.gölge;
					Kapali1.text = item.kapali1;
					Düsük.text = item.düsük;
					Orta.text = item.orta;
					Yüksek.text = item.yüksek;
					KameraMesafesi.text = item.kameramesafesi;
					Düsük1.text = item.düsük1;
					Orta1.text = item.orta1;
					Yükse1.text = item.yükse1;
					Efektler.text = item.efektler;
					Acik.text = item.acik;
					Kapali2.text = item.kapali2;
					Titresim.text = item.titresim;
					Kapali3.text = item.kapali3;
					Acik1.text = item.acik1;
					Kaydet.text = item.kaydet;
					Reset.text = item.reset;
					Profili_Sıfırla.text = item.profili_sifirla;
					Sıralamalar.text = item.siralamalar;
					Skorlar.text = item.skorlar;
					Başarılar.text = item.basarilar;
					Bağlan.text = item.baglan;
					Garaj_devamet.text = item.garajdevam;
					Garaj.text = item.garaj;
					Ek_Parçalar.text = item.ekparcalar;
					Halat.text = item.halat;
					Sahip_Olduklarim.text = item.sahipolduklarim;
					VarsayılanYap.text = item.varsayilanyap;
					Araclar.text = item.araclar;
					SatınAl.text = item.satinal;
					Tebrikler.text = item.tebrikler;
					Tebrikleryazi.text = item.tebrikleryazi;
					Tebrikler_Tamambtn.text =item.tebrikler_tmmbtn;
					Güç.text = item.güc;
					Süspansiyon.text = item.süspansiyon;
					Tutunma.text = item.tutunma;
					Fren.text = item.fren;
					Yanmenu_güc.text = item.yanmenu_güc;
					Yanmenu_fren.text = item.yanmenu_fren;
					Yanmenu_süspansiyon.text = item.yanmenu_süspansiyon;
					Yanmenu_tutunma.text = item.yanmenu_tutunma;
					Yardım.text = item.yardım;
					Kariyer.text = item.kariyer;
					KariyerAciklama.text = item.kariyeraciklama;
					ZamanaKarşi.text = item.yenizamm;
					ZamanaKarşıAciklama.text = item.zamanakarsiaciklama;
					SerbestMod.text = item.yenizamm2;
					SerbestModAciklama.text = item.serbestmodaciklama;
					Multiplayer.text = item.multiplayer_;
					MultiPlayerAciklama.text = item.multiplayeraciklama;
					Ayarlar1.text = item.ayarla1;
					AyarlarAciklama.text = item.ayarlaraciklama;
					AyarlarAciklama2.text = item.ayarlaraciklama2;
					Haritam.text = item.haritam;
					Gelistirmeler.text = item.gelistirmeler;
					Oyunici_Serbestmod.text = item.serbestmod_;
					Oyunici_kariyer.text = item.oyunici_kariyer;
					Oyunici_Zamanakarsi.text = item.oyunicizamanakarsi;
					ZamanaKarsiText.text = item.zamanakarsitext;
					OyunKurulumu.text = item.oyunkurulumu;
					ZamanDilimi.text = item.Zamandilimi;
					Gündüz.text = item.gündüz;
					Gece.text = item.gece;
					Mevsim.text = item.mevsim;
					Güneşli.text = item.günesli;
					Yagmurlu.text = item.yagmurlu;
					Karli.text = item.karli;
					Sisli.text = item.sisli;
					AraçBicimi.text = item.aracbicimi;
					Otomatik.text = item.otomatik;
					Manuel.text = item.manuel;
					ZorlukSeviyesi.text = item.zorlukseviyesi;
					Kolay.text = item.kolay;
					Normal.text = item.normal;
					Zor.text = item.zor;
					OyunModunuzuSecin.text = item.OyunmodunuzuSecin;
					MultiplayerMod.text = item.MultiplayerMod;
					HizliOyun.text = item.Hizlioyun;
					GelenDavetler.text = item.gelendavetler;
					ArkadasinlaOyna.text = item.arkadasinlaoyna;
					// Fills indexes 0 to 4 of the Haberler component's Haber array on the ÜSTYAZi
					// object, so that array must hold at least five entries.
					ÜSTYAZi.GetComponent<Haberler>().Haber[0] = item.üstyazi1;
					ÜSTYAZi.GetComponent<Haberler>().Haber[1] = item.üstyazi2;
					ÜSTYAZi.GetComponent<Haberler>().Haber[2] = item.üstyazi3;
					ÜSTYAZi.GetComponent<Haberler>().Haber[3] = item.üstyazi4;
					ÜSTYAZi.GetComponent<Haberler>().Haber[4] = item.üstyazi5;
					// The saved "dil" ends as the record's say number, which Start reads next
					// launch to find the record by say instead of by Language.
					PlayerPrefs.SetInt("dil",item.say);
					}
			    }
			
			}
    }

	/// <summary>
	/// Unity runs this once before the first frame. It has three stages: a first-run language
	/// detection, a refresh of the language button image, and a pass that applies the record
	/// matching the saved "dil".
	/// </summary>
	void Start()
    {
		// PlayerPrefs.GetInt returns 0 for a missing key, so this branch runs on a fresh install
		// or after the prefs are cleared, and nowhere else once "emrex" is set below.
		if(PlayerPrefs.GetInt("emrex") == 0)
        {
			Tx = Application.systemLanguage.ToString();
        // As in Tiklandi, every record is visited with no break, so when more than one record
        // matches Tx, or has a null Language, the later record decides the final "dil".
        ItemContainer cont = ItemContainer.Load (path);
        foreach(Item item in cont.items)
        {
            if(item.Language == Tx)
            {	
                // Uses "dil" before this pass writes it, so on a fresh install it shows entry 0 of
                // the dil sprite array; the image is set again from the final value after
                // detection.
                MainMeni.GetComponent<mainMenu1>().dil_buton.GetComponent<Image>().sprite = MainMeni.GetComponent<mainMenu1>().dil[PlayerPrefs.GetInt("dil")];
                Ayarlar.text = item.ayarla;

                davetalindi = item.davetaldiniz;
                paranizyükleniyor.text = item.paranizyükleniyor;
                bildirim[0] = item.bildirim1;
                bildirim[1] = item.bildirim_2;
                bildirim[2] = item.bildirim_3;
                bildirim[3] = item.bildirim_4;
                bildirim[4] = item.bildirim_5;
                bildirim[5] = item.bildirim_6;						
                bildirim[6] = item.bildirim_7;
                OyuncuBekle.text = item.oyuncubekleniyor;
                Face.text = item.facebook;
                Twit.text = item.twitter;
                youtube.text = item.youtube;
                yesilkamera.text = item.yesilkamera;
                Begen.text = item.begen;
                TakipEtt.text = item.takipet;
                AboneOll.text = item.aboneol;
                izlee.text = item.izle;
                reklamkaldir.text = item.reklamkaldir1;
                haritagaraj.text= item.haritagaraf;  
                MainMeni.GetComponent<mainMenu1>().imkansiz = item.imkansiz;
				
           
                // Mainmenude Değişenler
                _Yeniayarlar.text =  item.ayarlaremre;
                Ayarlar.text = item.ayarla;
                HalatEvet.text = item.onayevet;
                Halathayr.text = item.onayhayir;
                MainMeni.GetComponent<mainMenu1>().halatsenibekliyor = item._halatbekliyor;
                MainMeni.GetComponent<mainMenu1>().Satinalmakistermisiniz = item._satinalmakistermisin;
                MainMeni.GetComponent<mainMenu1>().halatsenibekliyo2 = item.HalatBekliyo2;
                MainMeni.GetComponent<mainMenu1>()._altinaihtiyacvar = item._goldyazisi;
                MainMeni.GetComponent<mainMenu1>()._altinaihtiyacvar2 = item._goldyazisi2;
                GoldTeklif.text = item._goldtekliff;
                Goldevt.text = item._goldevet;
                Goldhyr.text = item._goldhyr;
                MainMeni.GetComponent<mainMenu1>().üstserbestmod = item._ustserbestmod;
                MainMeni.GetComponent<mainMenu1>().üstzamanakarsi = item._ustzamanakarsi;
                MainMeni.GetComponent<mainMenu1>().Kariyer_ = item._ekariyer;
                MainMeni.GetComponent<mainMenu1>().Kariyeraciklama_ = item._ekariyeraciklama;
                MainMeni.GetComponent<mainMenu1>().ZamanaKarsi_ = item._ezamanakarsi;
                MainMeni.GetComponent<mainMenu1>().ZamanaKarsiAciklama_ = item._ezamanakarsiaciklama;
                MainMeni.GetComponent<mainMenu1>().SerbestMod_ = item._eserbestmod;
                MainMeni.GetComponent<mainMenu1>().Serbestmodaciklama_ = item._eserbestmodaciklama;
                MainMeni.GetComponent<mainMenu1>().Multiplayer_ = item._emultiplayer;
                MainMeni.GetComponent<mainMenu1>().MultiPlayerAciklama_ = item._emultiplayeraciklama;
                MainMeni.GetComponent<mainMenu1>().parayaihtiyacinizvar = item.parayaihtiyacvar;
                MainMeni.GetComponent<mainMenu1>().karsiligi = item.karsiliginda;
                MainMeni.GetComponent<mainMenu1>().parasatinalmakistermisiniz = item.parasatinalmak;
                MainMeni.GetComponent<mainMenu1>().yada = item.yada;
                MainMeni.GetComponent<mainMenu1>().altinkarsiliginda = item.altinkarsiliginda;
                Gold_SatinAl.text = item.satinalgold;
                _yenigelismis.text = item.yenigelismis;
                _yeniDukkan.text = item.yenidükkan;

                // Same four-option rebuild as in Tiklandi, in the same order, so the selected
                // index keeps pointing at the same quality level.
                Drop.options.Clear();

                Drop.options.Add (new Dropdown.OptionData()
                                 {
                    text = item.lowcuk
                });

                Drop.options.Add (new Dropdown.OptionData()
                                 {
                    text = item.normalcik
                });
				
				Drop.options.Add (new Dropdown.OptionData()
				                 {
					text = item.Hightcik
				});
				
				Drop.options.Add (new Dropdown.OptionData()
				                 {
					text = item.Customcuk
				});
				
				
                MultiPlayeryardim.text = item.multiplayer;

                
				
                Onayliyormusunuz.text = item.onayliyormusunuz;
                OnayEvet.text = item.onayevet;
                OnayHyr.text = item.onayhayir;
                DevamEt.text = item.devamet;
                Üst_yazi.text = item.üstyazi;
                Ayarlar.text = item.ayarla;
                Müzik.text = item.müzik;
                SesEfektleri.text = item.sesefektleri;
                Grafik.text = item.grafik;
                Dil.text = item.dil;
                Gelismis.text = item.gelismis;
                KontrolTipi.text = item.kontroltipi;
                Buton.text = item.buton;
                Direksiyon.text = item.direksiyon;
                ivme.text = item.ivme;
                anti_Aliasing.text = item.antialiasing;
                Kapali.text = item.kapali;
                Gölge.text = item.gölge;
                Kapali1.text = item.kapali1;
                Düsük.text = item.düsük;
                Orta.text = item.orta;
                Yüksek.text = item.yüksek;
                KameraMesafesi.text = item.kameramesafesi;
                Düsük1.text = item.düsük1;
                Orta1.text = item.orta1;
                Yükse1.text = item.yükse1;
                Efektler.text = item.efektler;
                Acik.text = item.acik;
                Kapali2.text = item.kapali2;
                Titresim.text = item.titresim;
                Kapali3.text = item.kapali3;
                Acik1.text = item.acik1;
                Kaydet.text = item.kaydet;
                Reset.text = item.reset;
                Profili_Sıfırla.text = item.profili_sifirla;
                Sıralamalar.text = item.siralamalar;
                Skorlar.text = item.skorlar;
                Başarılar.text = item.basarilar;
                Bağlan.text = item.baglan;
                Garaj_devamet.text = item.garajdevam;
                Garaj.text = item.garaj;
                Ek_Parçalar.text = item.ekparcalar;
                Halat.text = item.halat;
                Sahip_Olduklarim.text = item.sahipolduklarim;
                VarsayılanYap.text = item.varsayilanyap;
                Araclar.text = item.araclar;
                SatınAl.text = item.satinal;
                Tebrikler.text = item.tebrikler;
                Tebrikleryazi.text = item.tebrikleryazi;
                Tebrikler_Tamambtn.text =item.tebrikler_tmmbtn;
                Güç.text = item.güc;
                Süspansiyon.text = item.süspansiyon;
                Tutunma.text = item.tutunma;
                Fren.text = item.fren;
                Yanmenu_güc.text = item.yanmenu_güc;
                Yanmenu_fren.text = item.yanmenu_fren;
                Yanmenu_süspansiyon.text = item.yanmenu_süspansiyon;
                Yanmenu_tutunma.text = item.yanmenu_tutunma;
                Yardım.text = item.yardım;
                Kariyer.text = item.kariyer;
                KariyerAciklama.text = item.kariyeraciklama;
                ZamanaKarşi.text = item.yenizamm;
                ZamanaKarşıAciklama.text = item.zamanakarsiaciklama;
                SerbestMod.text = item.yenizamm2;
                SerbestModAciklama.text = item.serbestmodaciklama;
                Multiplayer.text = item.multiplayer_;
                MultiPlayerAciklama.text = item.multiplayeraciklama;
                Ayarlar1.text = item.ayarla1;
                AyarlarAciklama.text = item.ayarlaraciklama;
                AyarlarAciklama2.text = item.ayarlaraciklama2;
                Haritam.text = item.haritam;
                Gelistirmeler.text = item.gelistirmeler;
                Oyunici_Serbestmod.text = item.serbestmod_;
                Oyunici_kariyer.text = item.oyunici_kariyer;
                Oyunici_Zamanakarsi.text = item.oyunicizamanakarsi;
                ZamanaKarsiText.text = item.zamanakarsitext;
                OyunKurulumu.text = item.oyunkurulumu;
                ZamanDilimi.text = item.Zamandilimi;
                Gündüz.text = item.gündüz;
                Gece.text = item.gece;
                Mevsim.text = item.mevsim;
                Güneşli.text = item.günesli;
                Yagmurlu.text = item.yagmurlu;
                Karli.text = item.karli;
                Sisli.text = item.sisli;
                AraçBicimi.text = item.aracbicimi;
                Otomatik.text = item.otomatik;
                Manuel.text = item.manuel;
                ZorlukSeviyesi.text = item.zorlukseviyesi;
                Kolay.text = item.kolay;
                Normal.text = item.normal;
                Zor.text = item.zor;
                OyunModunuzuSecin.text = item.OyunmodunuzuSecin;
                MultiplayerMod.text = item.MultiplayerMod;
                HizliOyun.text = item.Hizlioyun;
					GelenDavetler.text = item.gelendavetler;
					ArkadasinlaOyna.text = item.arkadasinlaoyna;
                ÜSTYAZi.GetComponent<Haberler>().Haber[0] = item.üstyazi1;
                ÜSTYAZi.GetComponent<Haberler>().Haber[1] = item.üstyazi2;
                ÜSTYAZi.GetComponent<Haberler>().Haber[2] = item.üstyazi3;
                ÜSTYAZi.GetComponent<Haberler>().Haber[3] = item.üstyazi4;
                ÜSTYAZi.GetComponent<Haberler>().Haber[4] = item.üstyazi5;
							// The matching record's say becomes both Dgr and the saved "dil", and
							// the loop below uses it to apply the same record again by number.
							Dgr = item.say;
							PlayerPrefs.SetInt("dil",Dgr);
						}
				 	// Tested for every record, after the match test. A record with a null Language
				 	// sets "dil" to 1 when reached: for records [English say 0, null] on an
				 	// English device, "dil" ends at 1, while with the order reversed it ends at 0.
				 	if(item.Language == null )
						{
							Dgr = 1;
							PlayerPrefs.SetInt("dil",Dgr);
						}
        		}
				
			// Written only after the loop, so detection happens once per install; if no record
			// matched and none had a null Language, "dil" keeps its old value, which is 0 on a
			// fresh install.
			PlayerPrefs.SetInt("emrex",1);
			}

        // Runs on every launch with the final "dil", so the mainMenu1 dil sprite array needs an
        // entry at each index that can be saved there.
        MainMeni.GetComponent<mainMenu1>().dil_buton.GetComponent<Image>().sprite = MainMeni.GetComponent<mainMenu1>().dil[PlayerPrefs.GetInt("dil")];
        
		// Works like one range check. A record is applied only when the saved "dil" is between 0
		// and Txt.Length - 1; otherwise the labels keep their scene text, or the strings from the
		// first-run pass.
		for(int i = 0; i < Txt.Length ;i++)
		{
			if(PlayerPrefs.GetInt("dil") == i)
			{

				// Matches by say number rather than by Language. On a first run, the record found
				// by system language is therefore applied a second time here, which is harmless
				// because the values are the same.
				ItemContainer cont = ItemContainer.Load (path);
				foreach(Item item in cont.items)
				{
					// If several records share this say number, each is applied in turn and the
					// last one's strings remain.
					if(item.say == i)
					{	
						MainMeni.GetComponent<mainMenu1>().dil_buton.GetComponent<Image>().sprite = MainMeni.GetComponent<mainMenu1>().dil[PlayerPrefs.GetInt("dil")];
						Ayarlar.text = item.ayarla;

						davetalindi = item.davetaldiniz;
						paranizyükleniyor.text = item.paranizyükleniyor;
						bildirim[0] = item.bildirim1;
						bildirim[1] = item.bildirim_2;
						bildirim[2] = item.bildirim_3;
						bildirim[3] = item.bildirim_4;
						bildirim[4] = item.bildirim_5;
						bildirim[5] = item.bildirim_6;						
						bildirim[6] = item.bildirim_7;
						OyuncuBekle.text = item.oyuncubekleniyor;
						Face.text = item.facebook;
						Twit.text = item.twitter;
						youtube.text = item.youtube;
						yesilkamera.text = item.yesilkamera;
						Begen.text = item.begen;
						TakipEtt.text = item.takipet;
						AboneOll.text = item.aboneol;
						izlee.text = item.izle;
						reklamkaldir.text = item.reklamkaldir1;
						haritagaraj.text= item.haritagaraf;  
						MainMeni.GetComponent<mainMenu1>().imkansiz = item.imkansiz;
				
		
						// Mainmenude Değişenler
						_Yeniayarlar.text =  item.ayarlaremre;
						Ayarlar.text = item.ayarla;
						HalatEvet.text = item.onayevet;
						Halathayr.text = item.onayhayir;
						MainMeni.GetComponent<mainMenu1>().halatsenibekliyor = item._halatbekliyor;
						MainMeni.GetComponent<mainMenu1>().Satinalmakistermisiniz = item._satinalmakistermisin;
						MainMeni.GetComponent<mainMenu1>().halatsenibekliyo2 = item.HalatBekliyo2;
						MainMeni.GetComponent<mainMenu1>()._altinaihtiyacvar = item._goldyazisi;
						MainMeni.GetComponent<mainMenu1>()._altinaihtiyacvar2 = item._goldyazisi2;
						GoldTeklif.text = item._goldtekliff;
						Goldevt.text = item._goldevet;
						Goldhyr.text = item._goldhyr;
						MainMeni.GetComponent<mainMenu1>().üstserbestmod = item._ustserbestmod;
						MainMeni.GetComponent<mainMenu1>().üstzamanakarsi = item._ustzamanakarsi;
						MainMeni.GetComponent<mainMenu1>().Kariyer_ = item._ekariyer;
						MainMeni.GetComponent<mainMenu1>().Kariyeraciklama_ = item._ekariyeraciklama;
						MainMeni.GetComponent<mainMenu1>().ZamanaKarsi_ = item._ezamanakarsi;
						MainMeni.GetComponent<mainMenu1>().ZamanaKarsiAciklama_ = item._ezamanakarsiaciklama;
						MainMeni.GetComponent<mainMenu1>().SerbestMod_ = item._eserbestmod;
						MainMeni.GetComponent<mainMenu1>().Serbestmodaciklama_ = item._eserbestmodaciklama;
						MainMeni.GetComponent<mainMenu1>().Multiplayer_ = item._emultiplayer;
						MainMeni.GetComponent<mainMenu1>().MultiPlayerAciklama_ = item._emultiplayeraciklama;
						MainMeni.GetComponent<mainMenu1>().parayaihtiyacinizvar = item.parayaihtiyacvar;
						MainMeni.GetComponent<mainMenu1>().karsiligi = item.karsiliginda;
						MainMeni.GetComponent<mainMenu1>().parasatinalmakistermisiniz = item.parasatinalmak;
						MainMeni.GetComponent<mainMenu1>().yada = item.yada;
						MainMeni.GetComponent<mainMenu1>().altinkarsiliginda = item.altinkarsiliginda;
						Gold_SatinAl.text = item.satinalgold;
						_yenigelismis.text = item.yenigelismis;
						_yeniDukkan.text = item.yenidükkan;
		
						// Options are rebuilt here as well, so after this pass they show the
						// language of the record matched by say.
						Drop.options.Clear();
		
						Drop.options.Add (new Dropdown.OptionData()
						                 {
							text = item.lowcuk
						});
		
						Drop.options.Add (new Dropdown.OptionData()
						                 {
							text = item.normalcik
						});
						
						Drop.options.Add (new Dropdown.OptionData()
						                 {
							text = item.Hightcik
						});
						
						Drop.options.Add (new Dropdown.OptionData()
						                 {
							text = item.Customcuk
						});
						
						
						MultiPlayeryardim.text = item.multiplayer;
		
						
						
						Onayliyormusunuz.text = item.onayliyormusunuz;
						OnayEvet.text = item.onayevet;
						OnayHyr.text = item.onayhayir;

						DevamEt.text = item.devamet;
						Üst_yazi.text = item.üstyazi;
						Ayarlar.text = item.ayarla;
						Müzik.text = item.müzik;
						SesEfektleri.text = item.sesefektleri;
						Grafik.text = item.grafik;
						Dil.text = item.dil;
						Gelismis.text = item.gelismis;
						KontrolTipi.text = item.kontroltipi;
						Buton.text = item.buton;
						Direksiyon.text = item.direksiyon;
						ivme.text = item.ivme;
						anti_Aliasing.text = item.antialiasing;
						Kapali.text = item.kapali;
						Gölge.text = item.gölge;
						Kapali1.text = item.kapali1;
						Düsük.text = item.düsük;
						Orta.text = item.orta;
						Yüksek.text = item.yüksek;
						KameraMesafesi.text = item.kameramesafesi;
						Düsük1.text = item.düsük1;
						Orta1.text = item.orta1;
						Yükse1.text = item.yükse1;
						Efektler.text = item.efektler;
						Acik.text = item.acik;
						Kapali2.text = item.kapali2;
						Titresim.text = item.titresim;
						Kapali3.text = item.kapali3;
						Acik1.text = item.acik1;
						Kaydet.text = item.kaydet;
						Reset.text = item.reset;
						Profili_Sıfırla.text = item.profili_sifirla;
						Sıralamalar.text = item.siralamalar;
						Skorlar.text = item.skorlar;
						Başarılar.text = item.basarilar;
						Bağlan.text = item.baglan;
						Garaj_devamet.text = item.garajdevam;
						Garaj.text = item.garaj;
						Ek_Parçalar.text = item.ekparcalar;
						Halat.text = item.halat;
						Sahip_Olduklarim.text = item.sahipolduklarim;
						VarsayılanYap.text = item.varsayilanyap;
						Araclar.text = item.araclar;
						SatınAl.text = item.satinal;
						Tebrikler.text = item.tebrikler;
						Tebrikleryazi.text = item.tebrikleryazi;
						Tebrikler_Tamambtn.text =item.tebrikler_tmmbtn;
						Güç.text = item.güc;
						Süspansiyon.text = item.süspansiyon;
						Tutunma.text = item.tutunma;
						Fren.text = item.fren;
						Yanmenu_güc.text = item.yanmenu_güc;
						Yanmenu_fren.text = item.yanmenu_fren;
						Yanmenu_süspansiyon.text = item.yanmenu_süspansiyon;
						Yanmenu_tutunma.text = item.yanmenu_tutunma;
						Yardım.text = item.yardım;
						Kariyer.text = item.kariyer;
						KariyerAciklama.text = item.kariyeraciklama;
						ZamanaKarşi.text = item.yenizamm;
						ZamanaKarşıAciklama.text = item.zamanakarsiaciklama;
						SerbestMod.text = item.yenizamm2;
						SerbestModAciklama.text = item.serbestmodaciklama;
						Multiplayer.text = item.multiplayer_;
						MultiPlayerAciklama.text = item.multiplayeraciklama;
						Ayarlar1.text = item.ayarla1;
						AyarlarAciklama.text = item.ayarlaraciklama;
						AyarlarAciklama2.text = item.ayarlaraciklama2;
						Haritam.text = item.haritam;
						Gelistirmeler.text = item.gelistirmeler;
						Oyunici_Serbestmod.text = item.serbestmod_;
						Oyunici_kariyer.text = item.oyunici_kariyer;
						Oyunici_Zamanakarsi.text = item.oyunicizamanakarsi;
						ZamanaKarsiText.text = item.zamanakarsitext;
						OyunKurulumu.text = item.oyunkurulumu;
						ZamanDilimi.text = item.Zamandilimi;
						Gündüz.text = item.gündüz;
						Gece.text = item.gece;
						Mevsim.text = item.mevsim;
						Güneşli.text = item.günesli;
						Yagmurlu.text = item.yagmurlu;
						Karli.text = item.karli;
						Sisli.text = item.sisli;
						AraçBicimi.text = item.aracbicimi;
						Otomatik.text = item.otomatik;
						Manuel.text = item.manuel;
						ZorlukSeviyesi.text = item.zorlukseviyesi;
						Kolay.text = item.kolay;
						Normal.text = item.normal;
						Zor.text = item.zor;
						OyunModunuzuSecin.text = item.OyunmodunuzuSecin;
						MultiplayerMod.text = item.MultiplayerMod;
						HizliOyun.text = item.Hizlioyun;
						GelenDavetler.text = item.gelendavetler;
						ArkadasinlaOyna.text = item.arkadasinlaoyna;
						// These five news strings are the last values written; after Start
						// returns, the menu shows the record chosen by the saved "dil" until
						// Tiklandi is called.
						ÜSTYAZi.GetComponent<Haberler>().Haber[0] = item.üstyazi1;
						ÜSTYAZi.GetComponent<Haberler>().Haber[1] = item.üstyazi2;
						ÜSTYAZi.GetComponent<Haberler>().Haber[2] = item.üstyazi3;
						ÜSTYAZi.GetComponent<Haberler>().Haber[3] = item.üstyazi4;
						ÜSTYAZi.GetComponent<Haberler>().Haber[4] = item.üstyazi5;
						
					}
				}
				
				
			}
		}
		
    }
}
