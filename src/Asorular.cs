/*
 * Runs the A round of a word quiz, in which every stored answer starts with a. It picks a random
 * unused question number, returns that question's clue, and checks a typed answer against the
 * answer stored under the same number. Numbers 1 to 19 index Asecenek, where 1 marks a question
 * already shown. soru sets that flag and saves the array through PlayerPrefsX, and Awake loads it
 * back, so shown questions stay skipped across sessions. Start must run before soru or cevap,
 * because it sets secenek.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class Asorular : MonoBehaviour
{

    /// <summary>
    /// Current question number, 1 to 19 after Start. soru and cevap both switch on it, so a clue
    /// and its answer always share one number.
    /// </summary>
    public int secenek;
    /// <summary>
    /// 0 until CevapKontrol runs, then 1 for a match or -1 for a miss. Update and durumkontrol read
    /// it.
    /// </summary>
    public int durum;
    public sorugonder_sc sorugonder;
    public Image resim;


    /// <summary>
    /// One flag per question number. Index 0 is never touched by the loops, the draw or the switch,
    /// so the length is the 19 questions plus one.
    /// </summary>
    public int[] Asecenek = new int[20];
    string name = "Asecenek";
    /// <summary>
    /// Upper end of the draw in sonrakisoru. It has to equal Asecenek.Length - 1 and the last case
    /// in soru and cevap.
    /// </summary>
    int sorusayisi = 19;
    void Awake()
    {
        // This call sees the array from the field initializer, before the saved one replaces it.
        // The loaded array is checked by the call in Start.
        SilmeKontrol();
        if (PlayerPrefsX.GetIntArray(name).Length != 0)
        { 
            Asecenek = PlayerPrefsX.GetIntArray(name);

        }
    }








    // Use this for initialization
    void Start()
    {
        // Checks the loaded flags before drawing, so a save with all 19 set is cleared before
        // sonrakisoru looks for a 0.
        SilmeKontrol();
        secenek = sonrakisoru();
    }



    void Update()
    {
        // Because this runs every frame, the flags are cleared in memory on the frame after soru
        // marks the last free question. PlayerPrefs keeps the full set until soru saves again.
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
    /// Puts the pressed sprite on resim, flags the current question and returns its clue. With
    /// secenek 3, for example, it sets Asecenek[3] = 1 and SetIntArray saves the 20 flags as one
    /// string such as "0|0|0|1|0|...".
    /// </summary>
    public string soru()
    {
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
        switch (secenek)
        {
            case (1):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Kıymadan yapılan acılı kebap";
                }
            case (2):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Türkiye'nin en iyi yerli muzlarının yetiştiği ilçe";
                }
            case (3):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Altın Portakal Film Festivalinin yapıldı il";
                }
            case (4):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Judoya benzer bir savunma sistemi?";
                }
            case (5):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Uzay adamı";
                }
            case (6):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Başka yere tayin etmek ";
                }

            case (7):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Altının simgesi";
                }

            case (8):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Kaymağı ile ünlü şehrimiz";
                }
            case (9):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Nevşehirin çömlek yapımıyla ünlü ilçesi neresidir?";

                }
            case (10):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Bakü Hangi Devletin Başkentidir?";

                }
            case (11):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Endonezya Devleti Hangi Kıtadadır? ";

                }
            case (12):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Genellikle Yeni İsmi İle Anılan Hatay İlimizin Eski İsmi Nedir?";

                }
            case (13):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Toros Dağları Türkiye’nin Hangi Bölgesindedir?";

                }
            case (14):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Hollanda’nın Başkenti Nedir?";

                }
            case (15):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Aya ilk ayak basan astronotun soyadı?";

                }
            case (16):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Askeri Üniformada Omuzda Bulunan Parçanın Takıldığı Yere Ne Denir?";

                }
            case (17):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Dünyada en fazla nüfusa sahip olan kıta hangisidir ?";

                }
            case (18):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Geleneksel boğa güreşlerinin yapıldığı ilimiz hangisidir?";

                }
            case (19):
                {
                    Asecenek[secenek] = 1;
                    PlayerPrefsX.SetIntArray(name, Asecenek);
                    return "Gümüş elementinin sembolü";

                }
            // Any number outside 1 to 19, such as 0 before Start has run, marks nothing and gives
            // an empty clue.
            default:
                return string.Empty;
        }

    }

    /// <summary>
    /// Counts the 1s in slots 1 to Length - 1. Only when all of them are 1 (19 of 19 here) does it
    /// set them back to 0. A partial set is left alone, and slot 0 is ignored.
    /// </summary>
    void SilmeKontrol()
    {
        int kacto = 0;
        for (int i = 1; i < Asecenek.Length; i++)
        {
            if (Asecenek[i] == 1)
            {
                kacto++;
               

            }

        }


        if (kacto == Asecenek.Length - 1)
        {
            for (int i = 1; i < Asecenek.Length; i++)
            {
                
                Asecenek[i] = 0;
            }
           
        }


    }

    /// <summary>
    /// Retries random numbers until one has flag 0. The int overload of Random.Range excludes its
    /// upper bound, so Range(1, 20) gives 1 to 19. The loop ends only if some flag in that range is
    /// 0. The returned number is not marked here; soru marks it.
    /// </summary>
    public int sonrakisoru()
    {
        int sorusecim = Random.Range(1, sorusayisi + 1);
        while (Asecenek[sorusecim] == 1)
        {

            sorusecim = Random.Range(1, sorusayisi + 1);
        }

        return sorusecim;
    }

    /// <summary>
    /// Lowercase answer for secenek, numbered like the cases in soru. A number outside 1 to 19
    /// gives an empty string.
    /// </summary>
    public string cevap()
    {
        switch (secenek)
        {
            case (1):
                {
                    return "adana";

                }
            case (2):
                {
                    return "anamur";

                }
            case (3):
                {
                    return "antalya";

                }
            case (4):
                {
                    return "aikido";

                }
            case (5):
                {
                    return "astronot";

                }
            case (6):
                {
                    return "atama";

                }
            case (7):
                {
                    return "au";

                }
            case (8):
                {
                    return "afyon";

                }

            case (9):
                {
                    return "avanos";

                }
            case (10):
                {
                    return "azerbaycan";

                }
            case (11):
                {
                    return "asya";

                }
            case (12):
                {
                    return "antakya";

                }
            case (13):
                {
                    return "akdeniz";

                }
            case (14):
                {
                    return "amsterdam";

                }
            case (15):
                {
                    return "armstrong";

                }
            case (16):
                {
                    return "apolet";

                }
            case (17):
                {
                    return "asya";

                }
            case (18):
                {
                    return "artvin";

                }
            case (19):
                {
                    return "ag";

                }
            default:
                return string.Empty;
        }


    }


    /// <summary>
    /// C# string equality is ordinal and case-sensitive, so "Adana" or "adana " fails against
    /// "adana". The result is returned and also kept in durum for Update.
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
