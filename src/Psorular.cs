/*
 * Runs a word quiz over 19 clue-and-answer pairs, showing clues in random order and not repeating
 * one until all 19 have appeared. Awake loads the Psecenek flags, soru flags and saves them, and
 * SilmeKontrol clears them when full. Start picks the clue index into secenek. cevap and
 * CevapKontrol check a guess against that index and leave the verdict in durum, which Update shows
 * as a sprite on resim.
 */
using UnityEngine;
using UnityEngine.UI;

public class Psorular : MonoBehaviour
{
    /// <summary>
    /// Index 0 is never used, so 20 entries flag clues 1 to 19; 1 means shown.
    /// </summary>
    public int[] Psecenek = new int[20];
    public int secenek, durum;

    public sorugonder_sc sorugonder;
    public Image resim;
    string name="Psecenek";
    /// <summary>
    /// Upper bound of the draw. Keep it at the array length minus one, matched by the last case in
    /// soru and cevap.
    /// </summary>
    int sorusayisi=19;

    void Awake()
    {
        SilmeKontrol();
        // Only a non-empty saved array replaces the default all-zero one.
        if(PlayerPrefsX.GetIntArray(name).Length != 0)
        {
            Psecenek = PlayerPrefsX.GetIntArray(name);
        }
    }

    void Start ()
    {
        // Emptying a fully flagged array before drawing ensures sonrakisoru has a free index to
        // find.
        SilmeKontrol();
        secenek = sonrakisoru();
    }

  void Update ()
    {
        // Called every frame, so the flags clear on the frame after the last clue is flagged.
        SilmeKontrol();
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
    /// True until CevapKontrol first sets durum; this class never sets it back to 0.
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
    /// Switches resim to basılı, then flags the current clue as shown and saves all flags before
    /// returning its text.
    /// </summary>
    public string soru()
    {
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
       // Example: secenek 4 flags Psecenek[4], saves, and returns the clue that cevap pairs with
       // paris.
       switch(secenek)
      {
          case 1:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Açıkoturum";
             }

            case 2:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Petrolden elde edilen hidrokarbon ";
            }
            case 3:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Yüksek yapıları yıldırımdan koruyan alet ";
            }

            case 4:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Louvre Müzesi hangi şehirdedir?";
            }

            case 5:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Bir şeye karşı tepki göstermeyen";
            }
           case 6:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Kaymak için kullanılan ayakkabı";
            }

            case 7:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Alışveriş yapılan büyük alan";
            }

            case 8:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Bisikleti ilerletmeye yarayan kısım";
            }

            case 9:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Dayanıklı bir ekmek türü";
            }
                        case 10:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Bir tür antibiyotik ";
            }

            case 11:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Amerika Savunma Bakanlığı ";
            }

            case 12:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Toptan satış karşıtı kelime";
            }

            case 13:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Masa tenisi ";
            }
           case 14:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Satrançta bir taş ";
            }

            case 15:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Bir işi önceden tasarlama";
            }

            case 16:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Çok katlı iş merkezi ";
            }

            case 17:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Kutup yıldızı";
            }
                        case 18:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Bir top ve sopa ile yapılan atlı spor ";
            }

             case 19:
            {
                Psecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Psecenek);
                return "Zarfın üzerine yapıştırılır";
            }
            

      }
        // secenek outside 1 to 19 returns an empty string with nothing flagged.
        return string.Empty;
      


    }

    /// <summary>
    /// Clears indices 1 to Length-1 once every one is 1; with 20 slots that is a count of 19. Only
    /// the in-memory array changes until soru saves again.
    /// </summary>
    void SilmeKontrol()
    {
        int a=0;
        for(int i=1;i<Psecenek.Length;i++)
        {
            if(Psecenek[i]==1)
            {
                a++;
            }
        }

        if(a==Psecenek.Length-1)
        {
            for(int i=1;i<Psecenek.Length;i++)
            {
                Psecenek[i]=0;
            }
        }
    }

    /// <summary>
    /// Range(1, 20) with ints returns 1 to 19; flagged draws are repeated until an unflagged index
    /// turns up.
    /// </summary>
    public int sonrakisoru()
    {
        int sorusecim = Random.Range(1,sorusayisi+1);
        while(Psecenek[sorusecim] == 1)
        {
            sorusecim = Random.Range(1,sorusayisi+1);
        }
        return sorusecim;
    }
    public string cevap()
    {
        switch(secenek)
      {
         
            case 1: 
            {
                return "panel";
            }
          
            case 2:
            {
                return "parafin";
            }
            case 3:
            {
                return "paratoner";
            }
            case 4:
            {
                return "paris";
            }
             case 5:
            {
                return "pasif";
            }
            case 6:
            {
                return "paten";
            }
            case 7:
            {
                return "pazar";
            }
            case 8:
            {
                return "pedal";
            }
            case 9:
            {
                return "peksimet";
            }
            case 10:
            {
                return "penisilin";
            }
            case 11:
            {
                return "pentagon";
            }
            case 12:
            {
                return "perakende";
            }
            case 13:
            {
                return "pinpon";
            }
            case 14:
            {
                return "piyon";
            }
            case 15:
            {
                return "planlama";
            }
            case 16:
            {
                return "plaza";
            }
            case 17:
            {
                return "polaris";
            }
            case 18:
            {
                return "polo";
            }
             case 19:
            {
                return "pul";
            }
            

              
            default:
                return string.Empty;
      }
      
        
    }
    /// <summary>
    /// Ordinal, case-sensitive comparison: with secenek 4, paris passes and Paris fails. Sets durum
    /// to 1 or -1 for Update to show.
    /// </summary>
    public bool CevapKontrol(string Gelencevap)
    {    
        if(Gelencevap == cevap()) 
        {
            durum = 1;
            return true;
        }
    
    
        durum=-1;

        return false;
    }
}
