/*
 * Presents twenty-six F-answer questions in random order, without showing one twice until the
 * whole set is done, and keeps progress in PlayerPrefsX under the key Fsecenek. Fsecenek stores a
 * 0/1 seen flag at indices 1 to 26. After Awake loads it, Start picks an unflagged index into
 * secenek. soru returns and marks that question, CevapKontrol sets durum from a comparison with
 * cevap, and Update maps durum onto a sprite. SilmeKontrol, called from several entry points,
 * clears the flags once all twenty-six are set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Fsorular : MonoBehaviour {
    /// <summary>
    /// Current question number, 1 to 26. soru and cevap both rely on it being unchanged between
    /// asking and checking.
    /// </summary>
    public int secenek;
    /// <summary>
    /// Holds 0 until CevapKontrol runs, then 1 or -1 depending on the match.
    /// </summary>
    public int durum;
    public sorugonder_sc sorugonder;
    public Image resim;
    /// <summary>
    /// Indexed directly by question number, so the 26 questions need 27 slots. Slot 0 is ignored.
    /// </summary>
    public int[] Fsecenek = new int[27];
    string name = "Fsecenek";
    /// <summary>
    /// Ties the random range to the 26 cases. It has to change together with the array length and
    /// the switches.
    /// </summary>
    int sorusayisi = 26;

    void Awake()
    {
        // Checks the default array, not the saved one, because loading happens afterwards.
        SilmeKontrol();
        // Only a non-empty stored array replaces the default, so a missing key keeps all questions
        // unseen.
        if (PlayerPrefsX.GetIntArray(name).Length > 0)
        {
            Fsecenek = PlayerPrefsX.GetIntArray(name);
        }
    }
    void Start()
    {
        // A full set of flags would make sonrakisoru spin forever, so the reset is applied first.
        SilmeKontrol();
        secenek = sonrakisoru();
    }

    void Update()
    {
        // Each frame: first a possible reset, then the result sprite.
        SilmeKontrol();
        // Nothing changes while durum is 0, which is how basılı from soru stays on screen before a
        // check.
        if (durum == 1)
            resim.sprite = sorugonder.dogru;
        else if (durum == -1)
            resim.sprite = sorugonder.yanlıs;
    }
    public bool durumkontrol()
    {
        // Returns true exactly when durum is 0, i.e. no CevapKontrol call has changed it.
        if (durum == 0)
            return true;
        else
            return false;
    }

    public string soru()
    {
        // The reset check comes before marking, so a new cycle starts from cleared flags rather
        // than a full array.
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
        // Example: secenek 17 sets Fsecenek[17] to 1, saves all 27 slots, and returns case 17's
        // text.
        switch (secenek)
        {
            case 1: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Etkinlik";
            case 2: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Aşırı derecede tutkuyla bağlanma";
            case 3: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Ölüm gelip geçici";
            case 4: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Büyük Türk İslam filozofu";
            case 5: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "İlaçların tesirleriyle ve özellikleriyle ilgili bilim dalı";
            case 6: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Deniz derinliğini ölçen alet";
            case 7: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Latin alfabesinin temelini atan medeniyet";
            case 8: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Kimi haklarindan kendi isteğiyle vazgeçme";
            case 9: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Mayalanma";
            case 10: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Kelebekler vadisi nerededir";
            case 11: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Bereket,bolluk ";
            case 12: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Körpe,fidan ";
            case 13: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Bir kitabın içindekilerini gösterir";
            case 14: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Satrançta bir taş";
            case 15: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Bir komuta altında bulunan uçak gemileri türü";
            case 16: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Motora giren havayı süzerek toz ve pisliklerden arındırır";
            case 17: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Dünyada en çok göle sahip olan ülke";
            case 18: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Kaçma ";
            case 19: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Eski çağda Mısır krallarına verilen isim";
            case 20: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Mavi renkli değerli taş";
            case 21: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Duvara yağlı ve kuru şekilde yapılan boya ";
            case 22: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Bitki ve hayvan kalıntılarının katman arasındaki taşlanmış hali";
            case 23: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Fotoğrafta güzel görünen kişiye ne denir";
            case 24: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Cezayir hangi ülkenin sömürgesi idi?";
            case 25: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Duvarlara alçı üzerine yapılan boyalı resim";
            case 26: Fsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Fsecenek);
                return "Psikanaliz'in kurucusu kimdir?";

        }
        // Reached only when secenek has no case, leaving the flags unchanged.
        return string.Empty;
    }
    private void SilmeKontrol()
    {
        // Number of questions already shown, counting slots 1 to 26 that equal 1.
        int gecen = 0;
        for (int i = 1; i < Fsecenek.Length; i++)
        {
            if (Fsecenek[i] == 1) { gecen++; }
        }
        // Fires at 26 of 26. Clearing from 1 keeps slot 0 as it is.
        if (gecen == Fsecenek.Length - 1)
        {
            for (int i = 1; i < Fsecenek.Length; i++)
            {
                Fsecenek[i] = 0;
            }
        }
    }
    public int sonrakisoru()
    {
        // Gives 1 to 26 because the int overload of Random.Range excludes its maximum.
        int sonuc = UnityEngine.Random.Range(1, sorusayisi + 1);
        // Each rejected draw repeats the roll. Termination relies on the reset keeping at least
        // one flag at 0.
        while (Fsecenek[sonuc] == 1)
        {
            sonuc = UnityEngine.Random.Range(1, sorusayisi + 1);
        }
        return sonuc;
    }

    public string cevap()
    {
        // Answer table in the same order as the questions in soru.
        switch (secenek)
        {
            case 1: return "faaliyet";
            case 2: return "fanatizm";
            case 3: return "fani";
            case 4: return "farabi";
            case 5: return "farmakoloji";
            case 6: return "fatometre";
            case 7: return "fenikeliler";
            case 8: return "feragat";
            case 9: return "fermantasyon";
            case 10: return "fethiye";
            case 11: return "feyza";
            case 12: return "fide";
            case 13: return "fihrist";
            case 14: return "fil";
            case 15: return "filo";
            case 16: return "filtre";
            case 17: return "finlandiya";
            case 18: return "firar";
            case 19: return "firavun";
            case 20: return "firuze";
            case 21: return "fleks";
            case 22: return "fosil";
            case 23: return "fotojenik";
            case 24: return "fransa";
            case 25: return "fresk";
            case 26: return "freud";

        }

        // Unknown index: the empty answer.
        return string.Empty;
    }

    public bool CevapKontrol(string Gelencevap)
    {
        // Case-sensitive exact match, so a capitalised or padded reply counts as wrong.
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
