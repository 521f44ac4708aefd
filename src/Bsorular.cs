/*
 * Serves the B round of the word quiz: 20 questions whose stored answers start with b. Start picks
 * a number whose flag in Bsecenek is still 0. soru returns that clue and marks and saves the flag,
 * cevap gives the matching answer, and CevapKontrol compares a typed answer and records the result
 * in durum. The flags persist through PlayerPrefsX under the key Bsecenek and are reloaded in
 * Awake. Update shows the right or wrong sprite each frame and, through SilmeKontrol, empties the
 * flags once all 20 are set.
 */
using UnityEngine;
using UnityEngine.UI;




public class Bsorular : MonoBehaviour
{

    /// <summary>
    /// Current question number, set by Start from sonrakisoru. soru and cevap both read it, so it
    /// must be set before either is called.
    /// </summary>
    public int secenek;
    /// <summary>
    /// 0 until CevapKontrol runs, then 1 for a match and -1 otherwise.
    /// </summary>
    public int durum;
    public sorugonder_sc sorugonder;
    public Image resim;


    /// <summary>
    /// Slot 0 stays unused. Slots 1 to 20 hold 1 for a question already shown and 0 otherwise.
    /// </summary>
    public int[] Bsecenek = new int[21];
    string name = "Bsecenek";
    /// <summary>
    /// Must equal the last question case and Bsecenek.Length - 1 (21 - 1 = 20), since sonrakisoru
    /// indexes the array with numbers up to it.
    /// </summary>
    int sorusayisi = 20;
    void Awake()
    {
        SilmeKontrol();
        // A missing key reads as an empty array, which keeps the initialized all-zero flags.
        // Otherwise the saved array replaces them, after the SilmeKontrol call above has already
        // run on the old one.
        if (PlayerPrefsX.GetIntArray(name).Length != 0)
        {

            Bsecenek = PlayerPrefsX.GetIntArray(name);

        }
    }








    // Use this for initialization
    void Start()
    {
        // Checks the loaded flags before picking, so a save with all 20 marked is cleared and
        // sonrakisoru has a 0 to land on.
        SilmeKontrol();
        secenek = sonrakisoru();
    }



    void Update()
    {
        // Called every frame. If soru has just marked the last free question, the flags are
        // emptied here in memory, while PlayerPrefs keeps the full set until the next soru call
        // saves.
        SilmeKontrol();
        if (durum == 1)
        {
            resim.sprite = sorugonder.dogru;
            return;
        }
        else if (durum == -1)
        {
            resim.sprite = sorugonder.yanlıs;
            return;
        }

    }


    public bool durumkontrol()
    {
        if (durum == 0)
        {
            return true;
        }
        else return false;


    }

    /// <summary>
    /// Sets the pressed sprite, flags the current question, saves the whole flag array and returns
    /// the clue. For example, secenek 10 sets Bsecenek[10] = 1 and returns the clue whose answer in
    /// cevap is "beddua".
    /// </summary>
    public string soru()
    {
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
        switch (secenek)
        {
            case (1):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Kayak sopası";
                }
            case (2):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Atlayarak oynanan çocuk oyunu";
                }
            case (3):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Yeşil unvanıyla anılan şehrimiz";
                }
            case (4):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Boğazın iç yanlarında bulunan badem şeklinde iki bez";
                }
            case (5):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Ağzı geniş yayvan su kabı";
                }
            case (6):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Dost başa düşman ayağa _____";
                }

            case (7):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "En büyük memeli balık";
                }

            case (8):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "İri ve ağır çekiç";
                }
            case (9):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Dört telli batı müziğin de kullanılan bir çalgı";

                }
            case (10):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Ah";

                }
            case (11):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Bariz";

                }
            case (12):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Olabilir muhtemel";

                }
            case (13):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Bir sesin yarım ton inceldiğini gösterme işareti";

                }
            case (14):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Yüz rengi";

                }
            case (15):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Evlatlık olarak alınıp ev işlerinde çalıştırılan kız";

                }
            case (16):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Kristal";

                }
            case (17):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Organlardan parça alınarak tetkik etme";

                }
            case (18):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Doğrudan doğruya";

                }
            case (19):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Hisse senetlerinin alınıp satıldığı yer";

                }
            case (20):
                {
                    Bsecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Bsecenek);
                    return "Eklem bağları ve yüzeylerinin zedelenmesi";

                }
            // Numbers outside 1 to 20 leave the flags untouched and yield an empty clue.
            default:
                return string.Empty;
        }

    }
    /// <summary>
    /// Resets slots 1 to 20 only when every one of them is 1: 20 flags counted against Length - 1 =
    /// 20. A partial set is left as it is.
    /// </summary>
    void SilmeKontrol()
    {
        int kacto = 0;
        for (int i = 1; i < Bsecenek.Length; i++)
        {
            if (Bsecenek[i] == 1)
            {
                kacto++;

            }

        }

        if (kacto == Bsecenek.Length - 1)
        {
            for (int i = 1; i < Bsecenek.Length; i++)
            {
                Bsecenek[i] = 0;
            }

        }
    }


    /// <summary>
    /// Retries random draws from 1 to 20 until a free slot turns up. The int Random.Range excludes
    /// its upper bound, so 21 is never drawn. The slot is not marked here; that is left to soru.
    /// </summary>
    public int sonrakisoru()
    {
        int sorusecim = Random.Range(1, sorusayisi + 1);
        while (Bsecenek[sorusecim] == 1)
        {

            sorusecim = Random.Range(1, sorusayisi + 1);
        }

        return sorusecim;
    }

    /// <summary>
    /// Uses the same numbering as soru. An unknown number returns an empty string.
    /// </summary>
    public string cevap()
    {
        switch (secenek)
        {
            case (1):
                {
                    return "baton";

                }
            case (2):
                {
                    return "birdirbir";

                }
            case (3):
                {
                    return "bursa";

                }
            case (4):
                {
                    return "bademcik";

                }
            case (5):
                {
                    return "badya";

                }
            case (6):
                {
                    return "bakar";

                }
            case (7):
                {
                    return "balina";

                }
            case (8):
                {
                    return "balyoz";

                }

            case (9):
                {
                    return "basgitar";

                }
            case (10):
                {
                    return "beddua";

                }
            case (11):
                {
                    return "belirgin";

                }
            case (12):
                {
                    return "belki";
                }
            case (13):
                {
                    return "bemol";

                }
            case (14):
                {
                    return "beniz";

                }
            case (15):
                {
                    return "besleme";

                }
            case (16):
                {
                    return "billur";

                }
            case (17):
                {
                    return "biopsi";

                }
            case (18):
                {
                    return "bizzat";

                }
            case (19):
                {
                    return "borsa";

                }
            case (20):
                {
                    return "burkulma";

                }
            default:
                return string.Empty;
        }



    }




    /// <summary>
    /// Exact, case-sensitive comparison with cevap(), so the caller must pass lowercase text with
    /// no spaces; "bas gitar", for example, fails against "basgitar".
    /// </summary>
    public bool CevapKontrol(string Gelencevap)
    {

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
