/*
 * Runs a quiz of twenty-eight E-answer questions without repeats until all have been shown,
 * keeping the seen set in PlayerPrefsX between sessions. Esecenek flags seen questions at indices
 * 1 to 28. Awake restores the flags, and Start picks an unseen question into secenek. soru shows
 * it, marks it and saves the flags, while CevapKontrol checks a reply against cevap and records
 * the result in durum, which Update renders as a sprite. SilmeKontrol empties the flags whenever
 * all twenty-eight are set, so drawing can continue.
 */
using UnityEngine;
using UnityEngine.UI;

public class Esorular : MonoBehaviour {
    /// <summary>
    /// Current question index in 1 to 28. It is the shared key that soru and cevap both switch on.
    /// </summary>
    public int secenek;
    /// <summary>
    /// 0 means unchecked, 1 correct and -1 wrong. Update and durumkontrol read it, and CevapKontrol
    /// sets it.
    /// </summary>
    public int durum;
    public sorugonder_sc sorugonder;
    public Image resim;
    /// <summary>
    /// Length 29 so that indices 1 to 28 map directly to question numbers. Index 0 stays unused.
    /// </summary>
    public int[] Esecenek = new int[29];
    string name = "Esecenek";
    /// <summary>
    /// Must match the 28 switch cases. A larger value would let sonrakisoru pick an index with no
    /// question.
    /// </summary>
    int sorusayisi = 28;

    void Awake()
    {
        // Runs against the default array, before the stored flags replace it. The Start call is
        // what clears a fully used stored set.
        SilmeKontrol();
        // A non-empty stored array replaces the field wholesale, taking whatever length it was
        // saved with.
        if (PlayerPrefsX.GetIntArray(name).Length > 0)
        {
            Esecenek = PlayerPrefsX.GetIntArray(name);
        }
    }
    void Start () {
        // Guarantees an unflagged slot exists before drawing, since the draw loop has no exit
        // otherwise.
        SilmeKontrol();
        secenek = sonrakisoru();
    }
	
    void Update()
    {
        // Polling each frame means the in-memory flags reset as soon as the last question is
        // marked. The stored copy is only rewritten by soru.
        SilmeKontrol();
        // Leaves the sprite unchanged while durum is 0. Once an answer is checked, this wins over
        // basılı on every frame.
        if (durum == 1)
            resim.sprite = sorugonder.dogru;
        else if (durum == -1)
            resim.sprite = sorugonder.yanlıs;
    }
    public bool durumkontrol()
    {
        // Acts as a not-yet-answered test. Any checked answer moves durum away from 0.
        if (durum == 0)
            return true;
        else
            return false;
    }

    public string soru()
    {
        // Resets the flags if needed before marking, so the set being saved never has all 28 flags
        // set after a reset.
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
        // For secenek 12, slot 12 is set to 1, the full array is saved, and case 12's question
        // text is returned.
        switch (secenek)
        {
            case 1:Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Anne baba";
            case 2: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "İlk Halife";
            case 3: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Ekonomik işbirliği teşkilatı";
            case 4: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Pek faziletli derecesi yüksek ";
            case 5: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Meryem ana türbesi nerededir?";
            case 6: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Devlet adlı eseriyle tanınan antik yunan filozofu";
            case 7: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Deve güreşleri hangi bölgemizde daha yaygın olarak yapılır?";
            case 8: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Kendi menfaatini düşünen bencil";
            case 9: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Galler bayrağındaki hayvan";
            case 10: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Ele giyilen giysi";
            case 11: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Keder dert üzüntü sıkıntı acı";
            case 12: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "İki erkek kardeşin eşleri";
            case 13: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Kağıt para ve senet çıkarma işlemi";
            case 14: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Benzer eşit denk yaşıt";
            case 15: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Aldatılan ya da kandırılması kolay kimse için kullanılan bir sıfat";
            case 16: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Dünyanın en kalabalık Müslüman ülkesi";
            case 17: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Ekonomide genel fiyat atış süreci";
            case 18: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Genellikle tek parçalı kadın giysisi";
            case 19: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Edebi bir eserin sonuç bölümüne verilen ad";
            case 20: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Katı durumdan sıvı hale gelme";
            case 21: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Hem x hem y kromozomu bulunan cinsiyet";
            case 22: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Notada duraklama işareti";
            case 23: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "İlham";
            case 24: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Malın üstüne konan fiyat";
            case 25: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Bir kelimenin nereden geldiğini veya oluş şeklini bulma işi";
            case 26: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Avrupa birliğinin para birimi ";
            case 27: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Dünyanın en yüksek dağı";
            case 28: Esecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Esecenek);
                return "Kuruntular kuşkular";

        }
        // Indices without a case fall through to an empty string with no flag set or saved.
        return string.Empty;
    }
    private void SilmeKontrol()
    {
        // Counts flags equal to exactly 1 across slots 1 to 28.
        int gecen = 0;
        for (int i = 1; i < Esecenek.Length; i++)
        {
            if (Esecenek[i] == 1) { gecen++; }
        }
        // With length 29, the threshold is 28, so all questions must be seen. For example, 27
        // flags set means no reset.
        if (gecen == Esecenek.Length-1)
        {
            for (int i = 1; i < Esecenek.Length; i++)
            {
                Esecenek[i] = 0;
            }
        }
    }
    public int sonrakisoru()
    {
        // The exclusive upper bound of Random.Range makes the range 1 to 28.
        int sonuc = UnityEngine.Random.Range(1, sorusayisi + 1);
        // Rejection sampling: slower as more flags are set, but it always stops while at least one
        // slot is unflagged.
        while (Esecenek[sonuc] == 1)
        {
            sonuc = UnityEngine.Random.Range(1, sorusayisi + 1);
        }
        return sonuc;
    }

    public string cevap()
    {
        // Same numbering as soru. Returned strings are lowercase and unaccented.
        switch (secenek)
        {
            case 1: return "ebeveyn";
            case 2: return "ebubekir";
            case 3: return "eco";
            case 4: return "efdal";
            case 5: return "efes";
            case 6: return "eflatun";
            case 7: return "ege";
            case 8: return "egoist";
            case 9: return "ejderha";
            case 10: return "eldiven";
            case 11: return "elem";
            case 12: return "elti";
            case 13: return "emisyon";
            case 14: return "emsal";
            case 15: return "enayi";
            case 16: return "endonezya";
            case 17: return "enflasyon";
            case 18: return "entari";
            case 19: return "epilog";
            case 20: return "erime";
            case 21: return "erkek";
            case 22: return "es";
            case 23: return "esin";
            case 24: return "etiket";
            case 25: return "etimoloji";
            case 26: return "euro";
            case 27: return "everest";
            case 28: return "evham";

        }

        // An unknown index yields an empty answer.
        return string.Empty;
    }

    public bool CevapKontrol(string Gelencevap)
    {
        // Exact ordinal comparison: case, spaces and accents must match cevap character for
        // character.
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
