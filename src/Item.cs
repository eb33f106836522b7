using System.Xml.Serialization;

// One language of the bundled language file (Resources/items.xml), read by ItemLoader.
public class Item
{
	// The language as Application.systemLanguage names it ("English", "Turkish", ...).
	[XmlAttribute("Language")]
	public string Language;
	// Its index in ItemLoader.Txt; the stored "dil" picks the entry by this number.
	[XmlAttribute("say")]
	public int say;

	// Messages: the invitation notification, the shop's loading text and the daily notifications.
	public string davetaldiniz;
	public string paranizyükleniyor;
	public string bildirim1;
	public string bildirim_2;
	public string bildirim_3;
	public string bildirim_4;
	public string bildirim_5;
	public string bildirim_6;
	public string bildirim_7;
	public string oyuncubekleniyor;

	// Social panel: one line and one button per network.
	public string facebook;
	public string twitter;
	public string youtube;
	public string yesilkamera;
	public string begen;
	public string takipet;
	public string aboneol;
	public string izle;
	public string reklamkaldir1;

	// The level-locked panel: its garage button and the text after the level number.
	public string haritagaraf;
	public string imkansiz;

	// Main menu buttons, the yes/no of the confirm panels and the garage's warnings.
	public string ayarlaremre;
	public string ayarla;
	public string onayevet;
	public string onayhayir;
	public string _halatbekliyor;
	public string _satinalmakistermisin;
	public string HalatBekliyo2;
	public string _goldyazisi;
	public string _goldyazisi2;
	public string _goldtekliff;
	public string _goldevet;
	public string _goldhyr;

	// Race set-up headings and the mode titles and descriptions of the level menu.
	public string _ustserbestmod;
	public string _ustzamanakarsi;
	public string _ekariyer;
	public string _ekariyeraciklama;
	public string _ezamanakarsi;
	public string _ezamanakarsiaciklama;
	public string _eserbestmod;
	public string _eserbestmodaciklama;
	public string _emultiplayer;
	public string _emultiplayeraciklama;

	// Pieces of the not-enough-money warning: "<need> parayaihtiyacvar \n <price> karsiliginda <amount> parasatinalmak \n yada <gold> altinkarsiliginda".
	public string parayaihtiyacvar;
	public string karsiliginda;
	public string parasatinalmak;
	public string yada;
	public string altinkarsiliginda;
	public string satinalgold;
	public string yenigelismis;
	public string yenidükkan;

	// The quality dropdown, in this order.
	public string lowcuk;
	public string normalcik;
	public string Hightcik;
	public string Customcuk;

	// Help heading; multiplayer_ is the mode button.
	public string multiplayer;
	public string multiplayer_;

	// Settings and advanced settings.
	public string onayliyormusunuz;
	public string devamet;
	public string üstyazi;
	public string müzik;
	public string sesefektleri;
	public string grafik;
	public string dil;
	public string gelismis;
	public string kontroltipi;
	public string buton;
	public string direksiyon;
	public string ivme;
	public string antialiasing;
	public string kapali;
	public string gölge;
	public string kapali1;
	public string düsük;
	public string orta;
	public string yüksek;
	public string kameramesafesi;
	public string düsük1;
	public string orta1;
	public string yükse1;
	public string efektler;
	public string acik;
	public string kapali2;
	public string titresim;
	public string kapali3;
	public string acik1;
	public string kaydet;
	public string reset;
	public string profili_sifirla;

	// Google Play panel.
	public string siralamalar;
	public string skorlar;
	public string basarilar;
	public string baglan;

	// Garage.
	public string garajdevam;
	public string garaj;
	public string ekparcalar;
	public string halat;
	public string sahipolduklarim;
	public string varsayilanyap;
	public string araclar;
	public string satinal;
	public string tebrikler;
	public string tebrikleryazi;
	public string tebrikler_tmmbtn;
	public string güc;
	public string süspansiyon;
	public string tutunma;
	public string fren;
	public string yanmenu_güc;
	public string yanmenu_fren;
	public string yanmenu_süspansiyon;
	public string yanmenu_tutunma;

	// Help panel; yenizamm and yenizamm2 are the Time Attack and Free Mode headings.
	public string yardım;
	public string kariyer;
	public string kariyeraciklama;
	public string yenizamm;
	public string zamanakarsiaciklama;
	public string yenizamm2;
	public string serbestmodaciklama;
	public string multiplayeraciklama;
	public string ayarla1;
	public string ayarlaraciklama;
	public string ayarlaraciklama2;
	public string haritam;
	public string gelistirmeler;

	// Choosing and setting up a race.
	public string serbestmod_;
	public string oyunici_kariyer;
	public string oyunicizamanakarsi;
	public string zamanakarsitext;
	public string oyunkurulumu;
	public string Zamandilimi;
	public string gündüz;
	public string gece;
	public string mevsim;
	public string günesli;
	public string yagmurlu;
	public string karli;
	public string sisli;
	public string aracbicimi;
	public string otomatik;
	public string manuel;
	public string zorlukseviyesi;
	public string kolay;
	public string normal;
	public string zor;
	public string OyunmodunuzuSecin;
	public string MultiplayerMod;
	public string Hizlioyun;
	public string gelendavetler;
	public string arkadasinlaoyna;

	// The five headlines Haberler shows in turn.
	public string üstyazi1;
	public string üstyazi2;
	public string üstyazi3;
	public string üstyazi4;
	public string üstyazi5;
}
