/*
 * Runs a word quiz over 29 clue-and-answer pairs, each drawn at random and not shown again until
 * the whole set has been seen. Flags in Nsecenek record which clues have appeared; Awake loads
 * them and soru saves them under the Nsecenek key. Start picks the first clue index into secenek.
 * cevap maps that same index to the expected lowercase answer, CevapKontrol stores the result of a
 * guess in durum, and Update shows a sprite on resim from it. SilmeKontrol empties the flags once
 * all are set so a new cycle can begin.
 */
using UnityEngine;
using UnityEngine.UI;

public class Nsorular : MonoBehaviour
{
    /// <summary>
    /// Slot 0 is unused, so 30 entries give flags for clues 1 to 29; a 1 means the clue has been
    /// shown.
    /// </summary>
    public int[] Nsecenek = new int[30];
    /// <summary>
    /// secenek picks the case in soru and cevap. durum moves from 0 to 1 or -1 when CevapKontrol
    /// runs.
    /// </summary>
    public int secenek, durum;

    public sorugonder_sc sorugonder;
    public Image resim;
    /// <summary>
    /// Storage key passed to every PlayerPrefsX call in this class.
    /// </summary>
    string name="Nsecenek";
    /// <summary>
    /// Upper bound for the draw in sonrakisoru. It must stay one less than the flag array length,
    /// and each value from 1 to it needs a case in soru and cevap.
    /// </summary>
    int sorusayisi=29;

    void Awake()
    {
        SilmeKontrol();
        // Only a non-empty stored array replaces the default, so a first run starts with every
        // clue unshown.
        if(PlayerPrefsX.GetIntArray(name).Length != 0)
        {
            Nsecenek = PlayerPrefsX.GetIntArray(name);
        }
    }

    void Start ()
    {
        // Clearing a fully set array first keeps the redraw loop in sonrakisoru from spinning with
        // no free index.
        SilmeKontrol();
        secenek = sonrakisoru();
    }

  void Update ()
    {
        // Checked each frame, so a fully flagged array is emptied one frame after soru flags the
        // last clue.
        SilmeKontrol();
        // Only a checked guess changes the sprite; while durum is 0, resim keeps whatever soru
        // last set.
        if(durum == 1)
        {
            resim.sprite = sorugonder.dogru;
        }
        else if(durum==-1)
        {
            resim.sprite = sorugonder.yanlıs;
        }
    }

    /// <summary>
    /// Lets callers see whether the current clue is still unanswered. Nothing in this class resets
    /// durum, so once CevapKontrol sets it this stays false.
    /// </summary>
    public bool durumkontrol()
    {
        if(durum == 0)
        {
            return true;
        }
    return false;
    }
   

    /// <summary>
    /// Sets resim to basılı, flags secenek as shown, saves all flags and returns the text. Flagging
    /// happens here rather than on a correct answer, so a skipped or wrongly answered clue is not
    /// drawn again in this cycle.
    /// </summary>
    public string soru()
    {
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
       // Example: secenek 11 flags Nsecenek[11], saves, and returns the clue that cevap pairs with
       // nba.
       switch(secenek)
      {
          case 1:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Seyrek az bulunur";
             }

            case 2:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "2.Dünya Savaşı'nda ikinci kez atom bombası atılan şehir hagisidir? ";
            }
            case 3:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Bir şarkıda her kıtadan sonra tekrarlanan ve bestesi değişmeyen bölüm ";
            }

            case 4:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Para akça ";
            }

            case 5:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Nakit yoluyla ";
            }
           case 6:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Bir yerden başka bir yere geçirme iletme aktarım ";
            }

            case 7:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Ev yapım eşyaları satan kimse ";
            }

            case 8:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Kendi kendini sevmek ";
            }
    case 9:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Bir kimsenin maddi manevi elde edebileceği şey kısmet ";
            }
            case 10:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Nükleer enerjiyle çalışan ilk denizaltı ";
            }

            case 11:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "ABD Profesyonel basketbol ligi ";
            }

            case 12:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Soluk ";
            }
            case 13:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Batı düğünlerinde gelinin arkdaşlarının üstendikleri görev ";
            }
            case 14:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Böbrek iltihabı hastalığına ne ad verilir ";
            }

            case 15:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Rutubet ";
            }

            case 16:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Everest tepesi hangi ülkededir? ";
            }


             case 17:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Edebiyatta düz yazı ";
            }
            case 18:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Torba biçiminde yorgan çarşafı ";
            }
            case 19:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "İlk televizyon istasyon hangi şehirde kurulmuştur? ";
            }

            case 20:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Ney çalan sanatçıya ne ad verilir ";
            }
            case 21:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Hiçlik ";
            }
            case 22:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Sigarada zararlı olan madde ";
            }
            case 23:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Parlak beyaz renkte katı element";
            }
            case 24:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "İkiyüzlülük ve ara bozuculuk";
            }
            case 25:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Bir ay adı ";
            }
            case 26:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Barışa katkıda bulananlara verilen ödül ";
            }
            case 27:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Örneklik ";
            }

            case 28:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "Çeşitli belge ve işlemlere geçerlilik kazandıran kamu görevlisi ";
            }

            case 29:
            {
                Nsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Nsecenek);
                return "İlahi yardım zafer ";
            }
            

        // Any secenek outside 1 to 29 returns an empty string before anything is flagged or saved.
        default:
            return string.Empty;
      }

   
    }

    /// <summary>
    /// Resets the flag array once indices 1 to Length-1 are all 1. With 30 slots that means a count
    /// of 29; a count of 28 leaves the array as is. Slot 0 plays no part.
    /// </summary>
    void SilmeKontrol()
    {
        int a=0;
        for(int i=1;i<Nsecenek.Length;i++)
        {
            if(Nsecenek[i]==1)
            {
                a++;
            }
        }

        // Only the in-memory flags are cleared here; PlayerPrefsX sees the cleared array the next
        // time soru saves.
        if(a==Nsecenek.Length-1)
        {
            for(int i=1;i<Nsecenek.Length;i++)
            {
                Nsecenek[i]=0;
            }
        }
    }

    /// <summary>
    /// Random.Range(1, 30) with ints returns 1 to 29, never 30, matching the flag slots. Each draw
    /// that hits a flagged clue is retried, so near the end of a cycle it can take many tries.
    /// </summary>
    public int sonrakisoru()
    {
        int sorusecim = Random.Range(1,sorusayisi+1);
        while(Nsecenek[sorusecim] == 1)
        {
            sorusecim = Random.Range(1,sorusayisi+1);
        }
        return sorusecim;
    }
    /// <summary>
    /// Lowercase answers keyed by the same numbers as soru; a guess must match these exactly.
    /// </summary>
    public string cevap()
    {
        switch(secenek)
      {
         
            case 1: 
            {
                return "nadir";
            }
          
            case 2:
            {
                return "nagasaki";
            }
            case 3:
            {
                return "nakarat";
            }
            case 4:
            {
                return "nakit";
            }
             case 5:
            {
                return "naklen";
            }
            case 6:
            {
                return "nakliye";
            }
            case 7:
            {
                return "nalbur";
            }
            case 8:
            {
                return "narsisizm";
            }
            case 9:
            {
                return "nasip";
            }
            case 10:
            {
                return "nautilus";
            }
            case 11:
            {
                return "nba";
            }
            case 12:
            {
                return "nefes";
            }
            case 13:
            {
                return "nedimelik";
            }
            case 14:
            {
                return "nefrit";
            }
            case 15:
            {
                return "nem";
            }
            case 16:
            {
                return "nepal";
            }
            case 17:
            {
                return "nesir";
            }
            case 18:
            {
                return "nevresim";
            }
            case 19:
            {
                // Multi-word names are stored joined, so case 19 expects newyork as one word and
                // new york fails.
                return "newyork";
            }
            case 20:
            {
                return "neyzen";
            }
            case 21:
            {
                return "nihilizm";
            }
            case 22:
            {
                return "nikotin";
            }
            case 23:
            {
                return "nikel";
            }
            case 24:
            {
                return "nifak";
            }
            case 25:
            {
                return "nisan";
            }
            case 26:
            {
                return "nobel";
            }
            case 27:
            {
                return "numunelik";
            }
            case 28:
            {
                return "noter";
            }
            case 29:
            {
                return "nusret";
            }
            

              
            // An out-of-range secenek gives an empty string.
            default:
                return string.Empty;
      }
      
        
    }
    /// <summary>
    /// Plain == on strings is ordinal and case-sensitive: with secenek 11, nba passes and NBA
    /// fails. Sets durum before returning so Update can show dogru or yanlıs on the next frame.
    /// </summary>
    public bool CevapKontrol(string Gelencevap)
    {    
        if(Gelencevap == cevap()) 
        {
            durum = 1;
            return true;
        }
    
    
        // Reached for any mismatch, null included.
        durum=-1;

        return false;
    }



    
    }
