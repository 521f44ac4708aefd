/*
 * Serves a shuffled quiz of thirty questions whose answers start with D, and remembers across
 * sessions which ones have already been shown. Dsecenek holds a 0/1 flag per question at indices 1
 * to 30, loaded from PlayerPrefsX in Awake. SilmeKontrol clears every flag once all thirty are
 * set. Start draws an unflagged index into secenek. soru returns that question's text while
 * flagging and saving it, and CevapKontrol compares a typed answer with cevap for the same index
 * and stores the outcome in durum. Update turns durum into the matching sprite on resim.
 */
using UnityEngine;
using UnityEngine.UI;

public class Dsorular : MonoBehaviour {
    /// <summary>
    /// Index of the current question, 1 to 30. soru and cevap both switch on it, so changing it
    /// between the two calls pairs one question with another question's answer.
    /// </summary>
    public int secenek;
    /// <summary>
    /// Answer state: 0 before any check, 1 after a correct answer and -1 after a wrong one. In this
    /// class only CevapKontrol writes it.
    /// </summary>
    public int durum;
    /// <summary>
    /// Source of the three sprites basılı, dogru and yanlıs that are shown on resim.
    /// </summary>
    public sorugonder_sc sorugonder;
    public Image resim;

    /// <summary>
    /// One flag per question. Slot 0 is never counted, cleared or drawn, which is why the length is
    /// sorusayisi plus one: 31 slots for 30 questions.
    /// </summary>
    public int[] Dsecenek=new int[31];
    /// <summary>
    /// PlayerPrefsX key under which the flag array is saved and loaded.
    /// </summary>
    string name = "Dsecenek";
    /// <summary>
    /// Upper bound for random draws. It must equal the number of switch cases and stay below the
    /// array length.
    /// </summary>
    int sorusayisi = 30;


    void Awake()
    {
        // This check runs on the field's initial array, before the saved flags are read. A saved
        // array with every flag set is therefore only cleared by the call in Start.
        SilmeKontrol();
        // If the result is empty, the fresh all-zero array stays in place and nothing counts as
        // seen.
        if (PlayerPrefsX.GetIntArray(name).Length > 0)
        {
            Dsecenek = PlayerPrefsX.GetIntArray(name);
        }
    }
    void Start () {
        // Clearing first guarantees at least one unflagged index; without it, sonrakisoru could
        // loop forever.
        SilmeKontrol();
        secenek = sonrakisoru();
    }
	
    void Update()
    {
        // Runs every frame, but a reset here changes only the in-memory array. The saved copy
        // catches up at the next soru call.
        SilmeKontrol();
        // A durum of 0 leaves the sprite alone, so the basılı sprite set by soru stays visible
        // until an answer is checked. After a check, this line overwrites any later basılı on the
        // next frame.
        if(durum==1)
            resim.sprite = sorugonder.dogru;
        else if(durum==-1)
            resim.sprite = sorugonder.yanlıs;
    }
    public bool durumkontrol()
    {
        // True only while no answer has been checked, because CevapKontrol sets durum to either 1
        // or -1.
        if (durum == 0)
            return true;
        else
            return false;
    }

    public string soru()
    {
        // A question is marked when it is shown, not when it is answered, so it counts as seen
        // even after a wrong answer.
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
        // Each case flags its own index and writes the whole array to PlayerPrefsX before
        // returning the text. For secenek 5, Dsecenek[5] becomes 1, the array is saved, and case
        // 5's text is returned.
        switch (secenek)
        {
            case 1:Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Bir şeye tadından dolayı alışmak";
            case 2: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Kırmızı ile yeşili ayırt edememe göz hastalığı";
            case 3: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Canlı varlıklarda kanın ve besleyici sıvıların dolaştığı kanal";
            case 4: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Hak aramak gayesiyle mahkemeye yapılan başvuru";
            case 5: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Çağrı kağıdı";
            case 6: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Bir bağlaç";
            case 7: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Firmaların ürünlerini sergiledikleri şov ";
            case 8: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Atları yürütmek için kullanılan bir deyim";
            case 9: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Doğru yoldan ayrılma sapıklık";
            case 10: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Fe simgesiyle gösterilen element";
            case 11: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Bütün Yönleriyle nüfusun konu alındığı bilim";
            case 12: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Bir yazın türü";
            case 13: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Doğada doğumu erkeğin yaptığı yegane hayvan";
            case 14: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Pamukkale hangi ilimizdedir?";
            case 15: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Zelzelede zarar gören kimse";
            case 16: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Deri ile uğraşan bilim dalı";
            case 17: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Halk arasında şeker hastalığı adıyla bilinen hastalık";
            case 18: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "İçinde haşhaş dövmekte kullanılan kütüğün adı";
            case 19: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Öğretici şiir";
            case 20: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Kuş palazı";
            case 21: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Okuma güçlüğü";
            case 22: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Göğüs boşluğunu karın boşluğundan ayrılan kas ve kirişten zar";
            case 23: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Diyet uzmanı";
            case 24: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Mensucat tekstil";
            case 25: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Suç ve Ceza adlı dünyaca ünlü romanın yazarı kimdir?";
            case 26: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "İnsanda 47 kromozom bulunması hangi sendroma neden olur";
            case 27: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Acıklı olay";
            case 28: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Büyük şamandıra";
            case 29: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "Birleşik arap emirliklerinin başkenti";
            case 30: Dsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Dsecenek);
                return "His";
        }
        // A secenek outside 1 to 30 returns an empty string and flags nothing.
        return string.Empty;
    }

    private void SilmeKontrol()
    {
        // Counts only slots 1 to 30 that hold exactly 1. Any other nonzero value is neither
        // counted nor treated as unseen by sonrakisoru.
        int gecen = 0;
        for (int i = 1; i < Dsecenek.Length; i++)
        {
            if (Dsecenek[i] == 1) { gecen++; }
        }
        // With 31 slots, the reset fires when gecen reaches 30, meaning every question has been
        // seen.
        if (gecen == Dsecenek.Length - 1)
        {
           for (int i = 1; i < Dsecenek.Length; i++)
            {
                Dsecenek[i] = 0;
            }
        }
    }
    public int sonrakisoru()
    {
        // Random.Range with int arguments excludes the upper bound, so sorusayisi + 1 yields 1 to
        // 30 inclusive.
        int sonuc = UnityEngine.Random.Range(1, sorusayisi + 1);
        // Redraws until it hits an unflagged index. With 29 flags set, this takes about 30 draws
        // on average.
        while (Dsecenek[sonuc] == 1)
        {
            sonuc = UnityEngine.Random.Range(1, sorusayisi + 1);
        }
        return sonuc;
    }

    public string cevap()
    {
        // Answers are lowercase and keyed by the same index as soru, so case 10 here answers case
        // 10 there.
        switch (secenek)
        {
            case 1: return "dadanmak";
            case 2: return "daltonizm";
            case 3: return "damar";
            case 4: return "dava";
            case 5: return "davetiye";
            case 6: return "de";
            case 7: return "defile";
            case 8: return "deh";
            case 9: return "delalet";
            case 10: return "demir";
            case 11: return "demografi";
            case 12: return "deneme";
            case 13: return "denizatı";
            case 14: return "denizli";
            case 15: return "depremzede";
            case 16: return "dermatoloji";
            case 17: return "diabet";
            case 18: return "dibek";
            case 19: return "didaktik";
            case 20: return "difteri";
            case 21: return "disleksi";
            case 22: return "diyafram";
            case 23: return "diyetisyen";
            case 24: return "dokuma";
            case 25: return "dostoyevski";
            case 26: return "down";
            case 27: return "dram";
            case 28: return "duba";
            case 29: return "dubai";
            case 30: return "duygu";
        }

        // When no case matches, the result is an empty string, which an empty typed answer would
        // then match.
        return string.Empty;
    }

    public bool CevapKontrol(string Gelencevap)
    {
        // String equality is ordinal and case-sensitive, with no trimming, so Demir fails where
        // demir passes.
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
