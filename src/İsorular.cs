/*
 * Runs a word quiz of twenty-six clues whose answers start with i. It draws a random clue index
 * that has not been asked yet, and soru returns that clue and records it in an int array kept in
 * PlayerPrefsX under its own key. CevapKontrol checks the player's typed word against cevap,
 * stores the outcome in durum, and Update shows a matching sprite on resim. Asked clues come up
 * again only after all twenty-six have been marked, at which point SilmeKontrol clears the marks.
 */
using UnityEngine;
using UnityEngine.UI;

public class İsorular : MonoBehaviour
{

    /// <summary>
    /// secenek holds the drawn clue index in 1..26, and while it is 0 soru and cevap both return
    /// empty strings; durum is 0 before an answer, 1 when it matched and -1 when it did not.
    /// </summary>
    public int secenek = 0, durum = 0;

    public sorugonder_sc sorugonder;
    public Image resim;

    //isecenek.length = sorusayisi + 1
    public int[] İsecenek = new int[27];

    //Diziyi PlayerPrefs ile kaydetmek için name kullandığım değer
    private string name = "İsecenek";

    //Soru sayısı
    private int sorusayisi = 26;
    /// <summary>
    /// SilmeKontrol runs here on the fresh zero-filled array, before the saved marks are loaded, so
    /// at this point it has nothing to clear.
    /// </summary>
    void Awake()
    {
        // Yeniden yüklemde kontrol
        SilmeKontrol();
        //PlayerPrefs'te kayıtlı bilgiler varsa onları diziye yükler
        if (PlayerPrefsX.GetIntArray(name).Length != 0)
        {
            // The loaded array takes the place of the field, so its length comes from the saved
            // data and not from the initializer.
            İsecenek = PlayerPrefsX.GetIntArray(name);
        }
    }

    void Start()
    {
        // A fully marked array is cleared before the draw, otherwise sonrakisoru would find no
        // index to accept.
        SilmeKontrol();

        // The clue is chosen once per Start; showing another one needs a new call to sonrakisoru
        // assigned to secenek.
        secenek = sonrakisoru();

    }

    /// <summary>
    /// Checks for a full round and refreshes the feedback sprite on every frame.
    /// </summary>
    void Update()
    {
        SilmeKontrol();

        // Nonzero durum overwrites the pressed sprite that soru set, starting from the next frame.
        if (durum == 1)
        {
            resim.sprite = sorugonder.dogru;
        }
        if (durum == -1)
        {
            resim.sprite = sorugonder.yanlıs;
        }
    }

    /// <summary>
    /// True means no answer has been checked yet for the current clue.
    /// </summary>
    public bool durumkontrol()
    {
        if (durum == 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Requesting a clue marks it as asked and writes the whole array to PlayerPrefsX at once, so a
    /// clue only viewed still counts as used after a restart. The sprite is set to basılı first.
    /// </summary>
    public string soru()
    {
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
        switch (secenek)
        {
            case 1:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Ayin";
            case 2:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Düşünce fikir";
            case 3:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Artık maddelerin vücuttan atılmasında en önemli yol ";
            case 4:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Eksimoların buzdan inşaa ettikleri evleri";
            case 5:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Japon çiçek düzenleme sanatı ";
            case 6:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Kanun dışı yasal olmayan";
            case 7:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Kinaye";
            case 8:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Ham madde üretme ";
            case 9:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Köy yardımlaşması ";
            case 10:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Patlama";
            case 11:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Başlangıç meridyeni hangi ülkeden geçmektedir? ";
            case 12:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Sanayi devriminin başladığı ülke";
            case 13:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "İlk Türk edebi roman ";
            case 14:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Dünya ile ilgiyi kesip kendi kabuğuna çekilme  ";
            case 15:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Gözün renkli bölümü";
            case 16:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "En Kalabalık ilimiz";
            case 17:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Talep ";
            case 18:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Ferrari hangi ülkenin arabasıdır? ";
            case 19:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Güven";
            case 20:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Acil olarak ";
            case 21:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Karşılık beklenmeden yapılan yardım ";
            case 22:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Deniz suyundan bulunur";
            case 23:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Açıklama";
            case 24:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Aşırı kalabalığın yığılması ";
            case 25:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                return "Takip ";
            case 26:
                İsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, İsecenek);
                // Index 26 is the last valid one, matching an array length of 27 with index 0
                // unused.
                return "Artemis tapınağı hangi ilimizdedir? ";

            // Covers secenek 0 and any value above 26; no mark is written and nothing is saved.
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Counts the marks at indices 1..26 and clears them all only when the count reaches Length -
    /// 1, which is 26 for a 27-slot array; one unmarked clue keeps every mark in place.
    /// </summary>
    private void SilmeKontrol()
    {
        int a = 0;
        for (int i = 1; i < İsecenek.Length; i++)
        {
            if (İsecenek[i] == 1)
            {
                a++;
            }
        }

        if (a == İsecenek.Length - 1)
        {
            for (int i = 1; i < İsecenek.Length; i++)
            {
                İsecenek[i] = 0;
            }
        }

    }

    /// <summary>
    /// Because the int overload of Random.Range leaves out its maximum, passing sorusayisi + 1
    /// gives 1..26. The result is not marked here; marking happens in soru.
    /// </summary>
    public int sonrakisoru()
    {
        //1.sorudan sorusayisinakadarki arasından bir rastgele sayı seçer
        int sayi = Random.Range(1, sorusayisi + 1);

        //Eğer sayı önceden sorulmuşsa tekrar rastgele sayı seçer
        while (İsecenek[sayi] == 1)
        {
            // Draws again after each hit on a marked index; the loop can finish only while some
            // index from 1 to sorusayisi is still 0.
            sayi = Random.Range(1, sorusayisi + 1);
        }

        return sayi;
    }

    /// <summary>
    /// Maps the same index soru uses to its expected lowercase answer.
    /// </summary>
    public string cevap()
    {
        switch (secenek)
        {
            case 1:
                return "ibadet";
            case 2:
                return "ide";
            case 3:
                return "idrar";
            case 4:
                return "igloo";
            case 5:
                return "ikebana";
            case 6:
                return "illegal";
            case 7:
                return "ima";
            case 8:
                return "imal";
            case 9:
                return "imece";
            case 10:
                return "infilak";
            case 11:
                // Indices 11 and 12 expect the same word, so both clues accept that one answer.
                return "ingiltere";
            case 12:
                return "ingiltere";
            case 13:
                return "intibah";
            case 14:
                return "inziva";
            case 15:
                return "iris";
            case 16:
                return "istanbul";
            case 17:
                return "istek";
            case 18:
                return "italya";
            case 19:
                return "itimat";
            case 20:
                return "ivedilikle";
            case 21:
                return "iyilik";
            case 22:
                return "iyot";
            case 23:
                return "izahat";
            case 24:
                return "izdiham";
            case 25:
                return "izleme";
            case 26:
                return "izmir";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Compares with == on strings, which is ordinal and case-sensitive, so the input has to match
    /// the lowercase answer exactly.
    /// </summary>
    public bool CevapKontrol(string Gelencevap)
    {
        if (Gelencevap == cevap())
        {
            // Setting durum makes durumkontrol return false from now on and makes Update show the
            // correct sprite.
            durum = 1;
            return true;
        }
        else
        {
            // A mismatch sets -1, which Update turns into the wrong sprite on the next frame.
            durum = -1;
            return false;
        }
    }
}
