/*
 * Handles the C round of the word quiz: 28 questions whose stored answers all start with c. Start
 * draws a number whose flag in Csecenek is 0. soru returns that clue and marks and saves the flag,
 * cevap returns the answer for the same number, and CevapKontrol compares a typed answer with it
 * and records the outcome in durum. The flags are written through PlayerPrefsX under the key
 * Csecenek and read back in Awake. SilmeKontrol, called from Awake, Start, Update and soru,
 * empties them once all 28 are set.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class Csorular : MonoBehaviour
{

    /// <summary>
    /// Question number in use. It stays 0 until Start, and with 0 both soru and cevap fall to their
    /// default cases.
    /// </summary>
    public int secenek;
    /// <summary>
    /// Answer state: 0 unchecked, 1 correct, -1 wrong. Only CevapKontrol sets it here, and Update
    /// maps 1 and -1 to sprites.
    /// </summary>
    public int durum;
    public sorugonder_sc sorugonder;
    public Image resim;



    /// <summary>
    /// 29 slots for 28 questions. Numbers run from 1, so slot 0 is never drawn, counted or set.
    /// </summary>
    public int[] Csecenek = new int[29];
    string name = "Csecenek";
    /// <summary>
    /// Must stay equal to Csecenek.Length - 1, because sonrakisoru indexes the array with every
    /// number up to this value.
    /// </summary>
    int sorusayisi = 28;


    void Awake()
    {
        // Works on the freshly initialized all-zero array, so nothing is cleared here. The loaded
        // flags get their check in Start.
        SilmeKontrol();
        // GetIntArray gives an empty array for an unsaved key, which keeps the 29 zero flags. Any
        // saved array replaces the field whole.
        if (PlayerPrefsX.GetIntArray(name).Length != 0)
        {

            Csecenek = PlayerPrefsX.GetIntArray(name);

        }
    }








    // Use this for initialization
    void Start()
    {
        // Clears a loaded set with all 28 flags at 1 before drawing, since sonrakisoru only stops
        // on a 0.
        SilmeKontrol();
        secenek = sonrakisoru();
    }



    void Update()
    {
        // Called every frame. After soru marks the 28th question, the next frame resets all flags
        // in memory, while the saved copy stays full until soru saves again. On a later launch,
        // the check in Start clears that full copy.
        SilmeKontrol();
        // With durum 0 neither branch runs and the pressed sprite set by soru stays. After a
        // check, the sprite is set again on every frame.
        if (durum == 1)
        {
            resim.sprite = sorugonder.dogru;
        }
        else if (durum == -1)
        {
            resim.sprite = sorugonder.yanlıs;
        }

    }


    /// <summary>
    /// True only while durum is 0, that is, before CevapKontrol has run for this component.
    /// </summary>
    public bool durumkontrol()
    {
        if (durum == 0)
        {
            return true;
        }
        else return false;


    }
    /// <summary>
    /// Each call first runs SilmeKontrol, then puts the pressed sprite on resim, then flags and
    /// saves the current number and returns the clue.
    /// </summary>
    public string soru()
    {
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;

        // For example, secenek 20 sets Csecenek[20] = 1, writes all 29 flags as a '|'-joined
        // string under "Csecenek", and returns the clue whose answer in cevap is "cezayir".
        switch (secenek)
        {
            case (1):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Çok konuşan huysuz kadın";
                }
            case (2):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Gösteriş fiyaka";
                }
            case (3):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Çölü andıran bir sigara markası";
                }
            case (4):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Ajan";
                }
            case (5):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Bilgisizlik ";
                }
            case (6):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Ölüm cezasını yerine getiren kimse";
                }

            case (7):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Yüz güzelliği";
                }

            case (8):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Kibar erkek";
                }
            case (9):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Savaş bölgesi";

                }
            case (10):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Başkası tarafından yapılan zararı karşılamak";

                }
            case (11):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Akım";

                }
            case (12):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Avrupa nükleer araştırma konseyi";

                }
            case (13):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Dünyada ilk romanı yazan kişi";

                }
            case (14):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Cüret";

                }
            case (15):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Ölü vücut";

                }
            case (16):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Yürekli yiğit";

                }
            case (17):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Değerli süs taşları";

                }
            case (18):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Cömert eli açık";

                }
            case (19):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Bir terlik markası";

                }
            case (20):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Cezayir'in başkenti";

                }
            case (21):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Dünya alem";

                }
            case (22):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Bilyelerle oynanan bir tür çocuk oyunu";

                }
            case (23):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "İşve";

                }
            case (24):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Eli sıkı";

                }
            case (25):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "At koşturup birbirine değnek atarak topluca oynanan oyun";

                }
            case (26):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Genç yakışıklı";

                }
            case (27):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Ayvalık adalarının toplu adı";

                }
            case (28):
                {
                    Csecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Csecenek);
                    return "Bağrışma gürültü şamata";

                }
            // Numbers outside 1 to 28 leave the flags and the save untouched and return an empty
            // string.
            default:
                return string.Empty;
        }

    }
    /// <summary>
    /// Counts the 1s from slot 1 to 28. Only a full count of 28 (Length - 1) resets those slots to
    /// 0. With 27 marked nothing changes, so sonrakisoru can still find the last free question.
    /// </summary>
    void SilmeKontrol()
    {
        int kacto = 0;
        for (int i = 1; i < Csecenek.Length; i++)
        {
            if (Csecenek[i] == 1)
            {
                kacto++;

            }

        }

        if (kacto == Csecenek.Length - 1)
        {
            for (int i = 1; i < Csecenek.Length; i++)
            {
                
                Csecenek[i] = 0;
            }

        }
    }


    /// <summary>
    /// Draws with Random.Range(1, 29), whose int form excludes 29, and redraws while the flag is 1.
    /// With 27 of 28 flags set, each draw has a 1-in-28 chance of hitting the free number, so it
    /// can take many tries. The number is returned unmarked.
    /// </summary>
    public int sonrakisoru()
    {
        int sorusecim = Random.Range(1, sorusayisi + 1);
        while (Csecenek[sorusecim] == 1)
        {

            sorusecim = Random.Range(1, sorusayisi + 1);
        }

        return sorusecim;
    }

    /// <summary>
    /// Lowercase answer keyed by the same numbers as soru. Unknown numbers give an empty string.
    /// </summary>
    public string cevap()
    {
        switch (secenek)
        {
            case (1):
                {
                    return "cadaloz";

                }
            case (2):
                {
                    return "caka";

                }
            case (3):
                {
                    return "camel";

                }
            case (4):
                {
                    return "casus";

                }
            case (5):
                {
                    return "cehalet";

                }
            case (6):
                {
                    return "cellat";

                }
            case (7):
                {
                    return "cemal";

                }
            case (8):
                {
                    return "centilmen";

                }

            case (9):
                {
                    return "cephe";

                }
            case (10):
                {
                    return "cereme";

                }
            case (11):
                {
                    return "cereyan";

                }
            case (12):
                {
                    return "cern";

                }
            case (13):
                {
                    return "cervantes";

                }
            case (14):
                {
                    return "cesaret";

                }
            case (15):
                {
                    return "ceset";

                }
            case (16):
                {
                    return "cesur";

                }
            case (17):
                {
                    return "cevahir";

                }
            case (18):
                {
                    return "cevat";

                }
            case (19):
                {
                    return "ceyo";

                }
            case (20):
                {
                    return "cezayir";

                }
            case (21):
                {
                    return "cihan";

                }
            case (22):
                {
                    return "cicoz";

                }
            case (23):
                {
                    return "cilve";

                }
            case (24):
                {
                    return "cimri";

                }
            case (25):
                {
                    return "cirit";

                }
            case (26):
                {
                    return "civan";

                }
            case (27):
                {
                    return "cunda";

                }
            case (28):
                {
                    return "curcuna";

                }
            default:
                return string.Empty;
        }



    }


    /// <summary>
    /// Uses ordinal, case-sensitive string equality, so input must match the lowercase answer
    /// exactly; "Cunda", for example, fails against "cunda". Sets durum to 1 or -1 before returning
    /// the same result.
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
