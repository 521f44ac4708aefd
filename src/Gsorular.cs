/*
 * Handles twenty-one G-answer quiz questions, drawn at random and not repeated until every one has
 * been shown, with the seen flags kept in PlayerPrefsX. Gsecenek maps indices 1 to 21 to 0/1
 * flags. Awake loads it, Start chooses secenek, soru shows and records the question, and
 * CevapKontrol checks the reply against cevap and sets durum for Update to draw. SilmeKontrol
 * clears the flags when all are set.
 */
using UnityEngine;
using UnityEngine.UI;
public class Gsorular : MonoBehaviour {
    /// <summary>
    /// Question number from 1 to 21, shared by soru and cevap.
    /// </summary>
    public int secenek;
    /// <summary>
    /// 0 before checking, then 1 or -1 as set by CevapKontrol.
    /// </summary>
    public int durum;
    public sorugonder_sc sorugonder;
    public Image resim;
    /// <summary>
    /// 22 slots for 21 questions, because indexing starts at 1.
    /// </summary>
    public int[] Gsecenek = new int[22];
    string name = "Gsecenek";
    /// <summary>
    /// Controls the draw range. It must match the 21 cases.
    /// </summary>
    int sorusayisi = 21;
    void Awake()
    {
        // Runs before the load below, so it only inspects the default array.
        SilmeKontrol();
        if (PlayerPrefsX.GetIntArray(name).Length > 0)
        {
            // Replaces the default only when something was stored.
            Gsecenek = PlayerPrefsX.GetIntArray(name);
        }
    }
    void Start () {
        // Ensures the next draw has an unflagged index to land on.
        SilmeKontrol();
        secenek = sonrakisoru();
    }
	
    void Update()
    {
        // Resets only the in-memory flags. soru writes them out later.
        SilmeKontrol();
        // With durum at 0, the sprite is left as soru set it.
        if (durum == 1)
            resim.sprite = sorugonder.dogru;
        else if (durum == -1)
            resim.sprite = sorugonder.yanlıs;
    }
    public bool durumkontrol()
    {
        // True only before any answer check.
        if (durum == 0)
            return true;
        else
            return false;
    }

    public string soru()
    {
        // A full set is cleared before the current question is marked.
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
        // For secenek 3, slot 3 is flagged, the array is saved, and case 3's text is returned.
        switch (secenek)
        {
            case 1:Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Acıması olmayan başkalarına kıymaktan çekinmeyen";
            case 2: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Bir filmin ilk gösterimi";
            case 3: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "İlk kozmonot";
            case 4: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Birleşik krallığı oluşturan ülkelerden biri";
            case 5: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Kader dert elem";
            case 6: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Zenginlik sahibi";
            case 7: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Kalıtım Bilimi";
            case 8: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Çok konuşan herkese laf yetiştiren";
            case 9: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "İnternette bir arama motoru";
            case 10: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Asya'daki en büyük çöl hangisidir?";
            case 11: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Tiroid bezi şişmesiyle boyunda görülen hastalık";
            case 12: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Su üstünde dengede durabilen büyük deniz taşıtı";
            case 13: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Ağızda lafı döndürmek";
            case 14: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Burun ve ağız boşluğunun arkasındaki kısım";
            case 15: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "İyot eksikliğinde olan hastalık";
            case 16: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "15.yüzyılda matbaayı icat eden kimdir?";
            case 17: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Bir yarımada";
            case 18: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Baklavası ile ünlü ilimiz";
            case 19: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Sıcak su ve buhar fışkırtan kaynak";
            case 20: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Bir malı sahbinin izni ve haberi olmadan zorla alma";
            case 21: Gsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Gsecenek);
                return "Otomobil vagon gibi taşıtların konulduğu yer";
        }
        // No case, no flag, empty text.
        return string.Empty;
    }
    private void SilmeKontrol()
    {
        // Tally of shown questions among slots 1 to 21.
        int gecen = 0;
        for (int i = 1; i < Gsecenek.Length; i++)
        {
            if (Gsecenek[i] == 1) { gecen++; }
        }
        // Triggers when gecen is 21, i.e. all shown.
        if (gecen == Gsecenek.Length - 1)
        {
            for (int i = 1; i < Gsecenek.Length; i++)
            {
                Gsecenek[i] = 0;
            }
        }
    }
    public int sonrakisoru()
    {
        // Yields 1 to 21 since the upper bound is exclusive.
        int sonuc = UnityEngine.Random.Range(1, sorusayisi + 1);
        // Loops until it finds an unflagged index. It relies on the reset so that one always
        // exists.
        while (Gsecenek[sonuc] == 1)
        {
            sonuc = UnityEngine.Random.Range(1, sorusayisi + 1);
        }
        return sonuc;
    }

    public string cevap()
    {
        // Indexed like soru. Answers are lowercase.
        switch (secenek)
        {
            case 1: return "gaddar";
            case 2: return "gala";
            case 3: return "gagarin";
            case 4: return "galler";
            case 5: return "gam";
            case 6: return "gani";
            case 7: return "genetik";
            case 8: return "geveze";
            case 9: return "google";
            case 10: return "gobi";
            case 11: return "guatr";
            case 12: return "gemi";
            case 13: return "gevelemek";
            case 14: return "geniz";
            case 15: return "guatr";
            case 16: return "gutenberg";
            case 17: return "gelibolu";
            case 18: return "gaziantep";
            case 19: return "gayzer";
            case 20: return "gasp";
            case 21: return "garaj";

        }

        // Empty answer when secenek matches no case.
        return string.Empty;
    }

    public bool CevapKontrol(string Gelencevap)
    {
        // Ordinal, case-sensitive comparison with no trimming.
        if (Gelencevap == cevap())
        {
            durum = 1;
            return true;
        }
        else
        {
            durum = -1;
            return false;
        }
    }
}
