/*
 * Each test drives the game's controller, as the start would, through the scene OyunSahnesi.Kur
 * builds, and steps it with frames of 0.1 s game time. Baslat, OnaylaTus and PasTus are called
 * directly, and one frame follows each so Update can act. The constructor resets all static state
 * a previous test could leave: live objects, pending Invokes, in-memory PlayerPrefs and
 * Application requests. It also sends console output to cikti, so the one-line prints of sounds,
 * ads and score reports can be asserted.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// What the game does, each part through the scene that the start builds and the stand-in's
/// frames, from cleared PlayerPrefs. What the stand-ins print is caught in cikti.
/// </summary>
public class OyunTests : IDisposable
{
    readonly TextWriter eskiCikti = Console.Out;
    readonly StringWriter cikti = new StringWriter();
    sorugonder_sc oyun;

    public OyunTests()
    {
        Console.SetOut(cikti);
        // GameObject.live and the Invoke list are static. Without this, an older ToastText could
        // be the first match FindGameObjectWithTag returns, and an older Invoke could still fire.
        Engine.DestroyAll();
        // DeleteAll replaces the store in memory, so the Data getter no longer reads
        // playerprefs.json from the working folder.
        PlayerPrefs.DeleteAll();
        Application.quitRequested = false;
        Application.levelRequested = null;
    }

    public void Dispose()
    {
        Console.SetOut(eskiCikti);
    }

    /// <summary>
    /// Builds the scene and runs its first frame.
    /// </summary>
    void Ac(float surei = 120)
    {
        oyun = OyunSahnesi.Kur(surei);
        // Start runs only inside RunFrame, so the texts and the chosen clues that Start fills are
        // there only after this frame.
        Kare();
    }

    void Baslat()
    {
        oyun.Baslat();
        Kare();
    }

    static void Kare()
    {
        Engine.RunFrame(0.1f);
    }

    static void Kareler(float saniye)
    {
        // Each frame is 0.1 s, so saniye * 10 frames run; Math.Round makes 3.2 give 32 frames
        // whatever the float rounding of 3.2f * 10.
        for (int i = 0; i < Math.Round(saniye * 10); i++)
        {
            Kare();
        }
    }

    /// <summary>
    /// The letter set of the current slot.
    /// </summary>
    dynamic Simdiki
    {
        // harfsayisi counts slots from 1 (1 is A) while Setler indexes from 0, hence the - 1.
        get { return OyunSahnesi.Setler(oyun)[oyun.harfsayisi - 1]; }
    }

    /// <summary>
    /// A letter set's saved array in which every clue but kalan has been asked.
    /// </summary>
    static int[] BiriHaricSoruldu(int uzunluk, int kalan)
    {
        // 1 marks a clue as asked. BiriHaricSoruldu(27, 5) gives 27 entries, all 1 but index 0 and
        // index 5, so only clue 5 is left. Index 0 stays 0 because the tests expect a chosen clue
        // in 1..length-1, as the V check below shows.
        int[] secenek = Enumerable.Repeat(1, uzunluk).ToArray();
        secenek[0] = 0;
        secenek[kalan] = 0;
        return secenek;
    }

    void Cevapla(string cevap)
    {
        // Unlike the start, this skips tusses; only the answer and its frame matter here.
        oyun.gelenkutu.text = cevap;
        oyun.OnaylaTus();
        Kare();
    }

    [Fact]
    public void SahneAcilinca_GirisPaneliKasaVeRekorGorunur_HerHarfSorusunuSecer()
    {
        PlayerPrefs.SetInt("toplampara", 300);
        PlayerPrefs.SetInt("dogrusayisi", 7);
        Ac();
        Assert.True(oyun.GirisPanel.activeSelf);
        Assert.False(oyun.cikpanel.activeSelf);
        Assert.Equal("Kasa : ₺ 300", oyun.TparaT.text);
        Assert.Equal("En yüksek doğru sayısı: 7", oyun.DogruT.text);
        foreach (dynamic set in OyunSahnesi.Setler(oyun))
        {
            Assert.NotEqual("", (string)set.cevap());
        }
    }

    [Fact]
    public void Baslat_ASorusuGelir_SayacGeriSayar()
    {
        Ac(71);
        Baslat();
        Assert.False(oyun.GirisPanel.activeSelf);
        Assert.Equal(oyun.Asorular.soru(), oyun.SoruText.text);
        Assert.Equal("1:10", oyun.SayacT.text);
        Kareler(1);
        Assert.Equal("1:09", oyun.SayacT.text);
    }

    [Fact]
    public void DogruCevap_50OdenirSonrakiHarfeGecilirRekorKaydedilir()
    {
        // İ is pinned to clue 5 and R to clue 18, so the loop below knows which clue each slot
        // asks.
        PlayerPrefsX.SetIntArray("İsecenek", BiriHaricSoruldu(27, 5));
        PlayerPrefsX.SetIntArray("Rsecenek", BiriHaricSoruldu(20, 18));
        Ac();
        Baslat();
        Cevapla(oyun.Asorular.cevap());
        Assert.Equal("₺ 50", oyun.ParaT.text);
        Assert.Same(oyun.dogru, oyun.Asorular.resim.sprite);
        Assert.Equal(oyun.Bsorular.soru(), oyun.SoruText.text);
        Assert.Equal("", oyun.gelenkutu.text);
        Assert.Equal(1, PlayerPrefs.GetInt("dogrusayisi"));

        // The flower-arranging clue of İ and the printing-press clue of R take their real words.
        while (oyun.harfsayisi <= 16)
        {
            // The loop answers slots 2 to 16 and stops on S; slot 9 is İ and slot 16 is R in
            // Harfler's order.
            Cevapla(oyun.harfsayisi == 9 ? "ikebana" : oyun.harfsayisi == 16 ? "rotatif" : Simdiki.cevap());
        }
        Assert.Same(oyun.dogru, oyun.İsorular.resim.sprite);
        Assert.Same(oyun.dogru, oyun.Rsorular.resim.sprite);
    }

    [Fact]
    public void YanlisCevap_YanlisResmiSonrakiHarf_ParaAlinmaz()
    {
        Ac();
        Baslat();
        Cevapla(oyun.Asorular.cevap());
        Cevapla("yanlis");
        Assert.Same(oyun.yanlıs, oyun.Bsorular.resim.sprite);
        Assert.Equal(oyun.Csorular.soru(), oyun.SoruText.text);
        Assert.Equal("₺ 50", oyun.ParaT.text);
        Assert.Contains("yanlıss plays", cikti.ToString());
    }

    [Fact]
    public void Pas_PasResmiSonrakiHarf_ZdenSonraPasGecilenTekrarSorulur()
    {
        Ac();
        Baslat();
        oyun.PasTus();
        Kare();
        Assert.Same(oyun.pas, oyun.Asorular.resim.sprite);
        Assert.Equal(oyun.Bsorular.soru(), oyun.SoruText.text);
        Cevapla(oyun.Bsorular.cevap());
        // After B is answered the round is on C, slot 3; 19 passes cover C to Z and wrap to A,
        // which was only passed, so A is asked again.
        for (int i = 0; i < 19; i++)
        {
            oyun.PasTus();
            Kare();
        }
        Assert.Equal(1, oyun.harfsayisi);
        Assert.Equal(oyun.Asorular.soru(), oyun.SoruText.text);
        // The answered B is stepped over on the way to C.
        oyun.PasTus();
        Kare();
        Assert.Equal(oyun.Csorular.soru(), oyun.SoruText.text);
    }

    [Fact]
    public void SureBitince_OyunBitti_1SnSonraKasayaBirKez_2SnSonraCikisPaneli()
    {
        PlayerPrefs.SetInt("toplampara", 300);
        Ac(2);
        Baslat();
        Cevapla(oyun.Asorular.cevap());
        // The round is 2 s long, so 2.5 s of frames end it. The payout to the store has not
        // happened yet, hence the 300.
        Kareler(2.5f);
        Assert.Equal("Oyun Bitti!", oyun.SoruText.text);
        Assert.Equal("50 ₺", oyun.KparaT.text);
        // The "would show" line needs a load that answered on an earlier frame.
        Assert.Contains("INTERSTITIAL_AD_UNIT_ID would show", cikti.ToString());
        Assert.Equal(300, PlayerPrefs.GetInt("toplampara"));
        Kareler(1);
        // One second later the 50 earned is paid in: 300 + 50 = 350, and that total is reported as
        // the score.
        Assert.Equal(350, PlayerPrefs.GetInt("toplampara"));
        Assert.Contains("Kasaya", GameObject.FindGameObjectWithTag("Ttext").GetComponent<Text>().text);
        Assert.Contains("score 350", cikti.ToString());
        Assert.False(oyun.cikpanel.activeSelf);
        Kareler(1);
        // The exit panel opens about two seconds after the end.
        Assert.True(oyun.cikpanel.activeSelf);
        Kareler(2);
        Assert.Equal(350, PlayerPrefs.GetInt("toplampara"));
        // Two more seconds pass with no second payout or score report.
        Assert.Single(cikti.ToString().Split('\n'), satir => satir.Contains("score 350"));
    }

    [Fact]
    public void CikisPaneli_TekrarOynaSahneyiYenidenKurar_AnaMenuyuIster()
    {
        Ac(1);
        Baslat();
        // The clue A asked is remembered, so after the rebuild the saved array marks it and a
        // different clue is picked.
        int sorulan = oyun.Asorular.secenek;
        Cevapla(oyun.Asorular.cevap());
        Kareler(4);
        oyun.anamenutus();
        Assert.Equal("anamenu", Application.levelRequested);
        oyun.tekraroyna();
        Assert.Equal("oyunsahne", Application.levelRequested);

        Engine.DestroyAll();
        Ac(1);
        // The 50 paid in the first scene survives DestroyAll, because PlayerPrefs live outside the
        // scene.
        Assert.Equal("Kasa : ₺ 50", oyun.TparaT.text);
        Assert.Equal(1, PlayerPrefsX.GetIntArray("Asecenek")[sorulan]);
        Assert.NotEqual(sorulan, oyun.Asorular.secenek);
    }

    [Fact]
    public void Escape_3SnIcindeIkiKezCikar_3SnSonraSayacSifirlanir()
    {
        Ac();
        Input.PressKey(KeyCode.Escape);
        Kare();
        Assert.Contains("Çıkmak", GameObject.FindGameObjectWithTag("Ttext").GetComponent<Text>().text);
        // The second press comes 2.6 s after the first, inside the 3 s window, so it quits.
        Kareler(2.5f);
        Assert.False(Application.quitRequested);
        Input.PressKey(KeyCode.Escape);
        Kare();
        Assert.True(Application.quitRequested);

        Application.quitRequested = false;
        Engine.DestroyAll();
        Ac();
        Input.PressKey(KeyCode.Escape);
        Kare();
        // Here the second press comes 3.3 s after the first, after the count has reset, so it only
        // shows the toast again.
        Kareler(3.2f);
        Input.PressKey(KeyCode.Escape);
        Kare();
        Assert.False(Application.quitRequested);
    }

    [Fact]
    public void Reklamlar_BannerVeGecisReklamiKendiKimlikleriyleIstenir()
    {
        ReklamScript.BannerGoster();
        ReklamScript.InsterstitialGoster();
        // The interstitial's load answers on a frame, so the show line can only appear after this
        // frame runs.
        Kare();
        Assert.Contains("ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID", cikti.ToString());
        Assert.Contains("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID would show", cikti.ToString());
    }

    [Fact]
    public void TusSesiCalar()
    {
        Ac();
        oyun.tusses();
        Assert.Contains("tuss plays", cikti.ToString());
    }

    [Fact]
    public void CevapKurallari_BaslamadanYokSayilir_BuyukHarfKabul_BosCevapYanlis_RekorDusmez()
    {
        PlayerPrefs.SetInt("dogrusayisi", 5);
        Ac();
        // Before Baslat an answer changes nothing: no pay, no sprite, no slot change.
        Cevapla(oyun.Asorular.cevap());
        Assert.Equal("₺ 0", oyun.ParaT.text);
        Assert.Same(oyun.normal, oyun.Asorular.resim.sprite);
        Assert.Equal(1, oyun.harfsayisi);

        Baslat();
        // An upper-case answer still counts. The record stays 5, since one correct answer is below
        // it.
        Cevapla(oyun.Asorular.cevap().ToUpperInvariant());
        Assert.Same(oyun.dogru, oyun.Asorular.resim.sprite);
        Assert.Equal(5, PlayerPrefs.GetInt("dogrusayisi"));
        // An empty answer counts as wrong and pays nothing, so the total stays at 50.
        Cevapla("");
        Assert.Same(oyun.yanlıs, oyun.Bsorular.resim.sprite);
        Assert.Equal("₺ 50", oyun.ParaT.text);
    }

    [Fact]
    public void HarfSeti_YalnizSorulmamisiSecer_HepsiSoruluncaBastanBaslar()
    {
        PlayerPrefsX.SetIntArray("Usecenek", BiriHaricSoruldu(13, 7));
        int[] hepsi = Enumerable.Repeat(1, 18).ToArray();
        hepsi[0] = 0;
        PlayerPrefsX.SetIntArray("Vsecenek", hepsi);
        Ac();
        // U has 13 clues with only clue 7 left, so clue 7 must be chosen.
        Assert.Equal(7, oyun.Usorular.secenek);
        // All of V's clues were marked as asked, so its array is cleared to zeros and a fresh clue
        // is picked from 1 to 17.
        Assert.All(oyun.Vsorular.Vsecenek, x => Assert.Equal(0, x));
        Assert.InRange(oyun.Vsorular.secenek, 1, 17);
    }

    [Fact]
    public void Z_YanlisCevaptanSonraAyaDoner()
    {
        Ac();
        Baslat();
        // Twenty passes from A reach Z, slot 21; a wrong answer there wraps to A.
        for (int i = 0; i < 20; i++)
        {
            oyun.PasTus();
            Kare();
        }
        Assert.Equal(oyun.Zsorular.soru(), oyun.SoruText.text);
        Cevapla("yanlis");
        Assert.Equal(1, oyun.harfsayisi);
        Assert.Equal(oyun.Asorular.soru(), oyun.SoruText.text);
    }

    [Fact]
    public void HerHarfCevaplaninca_SureBitmedenOyunBiter()
    {
        Ac();
        Baslat();
        for (int i = 0; i < 21; i++)
        {
            // Even i answer correctly: i = 0, 2 … 20 gives 11 correct, 11 × 50 = 550. The wrong
            // ones still close their slots, so the round ends with time left.
            Cevapla(i % 2 == 0 ? Simdiki.cevap() : "yanlis");
        }
        Assert.Equal("Oyun Bitti!", oyun.SoruText.text);
        Assert.Equal("550 ₺", oyun.KparaT.text);
        Assert.False(oyun.sayacbasladı);
    }
}
