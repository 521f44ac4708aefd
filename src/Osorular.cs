/*
 * Keeps a word quiz of 27 clue-and-answer pairs going, choosing clues at random and never
 * repeating one until the set is used up. The Osecenek flag array carries that state: Awake loads
 * it from PlayerPrefsX, soru flags and saves the current index, and SilmeKontrol clears it when
 * every flag is set. Start chooses secenek once through the private sonrakisoru. cevap supplies
 * the answer for that index, and Update turns the verdict CevapKontrol leaves in durum into a
 * sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class Osorular : MonoBehaviour
{
/// <summary>
/// 28 slots for 27 clues: index 0 is never drawn, and index i turns 1 once clue i has been shown.
/// </summary>
public int[] Osecenek = new int[28];
    /// <summary>
    /// secenek selects both the clue and the answer. durum is 0 before a check, 1 or -1 after.
    /// </summary>
    public int secenek, durum;

    public sorugonder_sc sorugonder;
    public Image resim;
    /// <summary>
    /// Key for reading and writing Osecenek through PlayerPrefsX.
    /// </summary>
    string name="Osecenek";
    /// <summary>
    /// Largest index sonrakisoru returns. It must equal the flag array length minus one and the top
    /// case number in soru and cevap.
    /// </summary>
    int sorusayisi=27;

 void Awake()
    {
        SilmeKontrol();
        // With nothing stored, an empty array comes back and the all-zero default stays.
        if(PlayerPrefsX.GetIntArray(name).Length != 0)
        {
            Osecenek = PlayerPrefsX.GetIntArray(name);
        }
    }

 void Start ()
    {
        // Done before the draw so a saved array with every flag set is emptied first; otherwise no
        // index would be free.
        SilmeKontrol();
        secenek = sonrakisoru();
    }
 
  void Update ()
    {
        // Per-frame check, so the flags reset one frame after the last clue is flagged.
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
    /// True while no guess has been checked. Once CevapKontrol runs it stays false, since this
    /// class never puts durum back to 0.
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
    /// resim is set to basılı first, clearing any earlier verdict sprite. Each case then flags and
    /// saves before returning, so clues count as used when shown, not when answered.
    /// </summary>
    public string soru()
    {
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
 // Example: secenek 7 flags Osecenek[7], stores the array, and returns the clue that cevap pairs
 // with ohm.
 switch(secenek)
      {
          case 1:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Bir kaç veya daha fazla çadırdan oluşan göçebe topluluk ";
             }

            case 2:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Dikilitaş";
            }
            case 3:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Nesne";
            }

            case 4:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Bir ay adı";
            }

            case 5:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Yılın ilk ayı";
            }
           case 6:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Ateşin eski Türkçe'deki adı nedir ";
            }

            case 7:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Elektrik direnç birimi";
            }

            case 8:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Petrolde bulunan renksiz hidrokarbonlu sıvı ";
            }
    
            case 9:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Öğrenim görmek için yapılmış bina";
            }
           case 10:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Kemiklerin toparlak ucu ";
            }

            case 11:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Omurgayı oluşturan kemiklerden her biri ";
            }

                        case 12:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Felsefenin varlıkla uğraşan kısmı";
            }

            case 13:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Fiziğin ışık olaylarını inceleyen konu ";
            }

            case 14:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Japon kağıt katlama sanatı ";
            }

            case 15:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Kuş bilimi ";
            }
            
            case 16:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "İki uçtan eşit uzaklıkta olan yer ";
            }
        
            case 17:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Hrisyanlığın üç büyük mezheblerinden biri ";
            }

            case 18:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Doğuya özgü olan ";
            }

            case 19:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Doğu bilimcilik ";
            }

            case 20:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Kemik erimesinin tıptaki adı ";
            }
          
            case 21:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Dişilik hormonu ";
            }

            case 22:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Hızlı bir trafik akımı sağlamak amacıyla yapılan çift yönlü geniş yol ";
            }

            case 23:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Kendi kendini yöneten alet ";
            }

            case 24:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Ölüm nedenini araştırmak için yapılan inceleme ";
            }
            
            case 25:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Celse";
            }
           
            case 26:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Düz ve geniş arazi ";
            }

             case 27:
            {
                Osecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Osecenek);
                return "Meşgul etmek";
            }
            


      }
        // Reached when secenek is outside 1 to 27; nothing is flagged or saved.
        return string.Empty;
      


    }

    /// <summary>
    /// Clears indices 1 to Length-1 only when all of them are 1; with 28 slots that is a count of
    /// 27. The stored copy keeps the old flags until soru saves again.
    /// </summary>
    void SilmeKontrol()
    {
        int a=0;
        for(int i=1;i<Osecenek.Length;i++)
        {
            if(Osecenek[i]==1)
            {
                a++;
            }
        }

        if(a==Osecenek.Length-1)
        {
            for(int i=1;i<Osecenek.Length;i++)
            {
                Osecenek[i]=0;
            }
        }
    }

    /// <summary>
    /// Private and called only from Start, so within this class secenek is assigned only there.
    /// Range(1, 28) with ints yields 1 to 27; flagged draws are thrown away and redrawn until a
    /// free index comes up.
    /// </summary>
    int sonrakisoru()
    {
        int sorusecim = Random.Range(1,sorusayisi+1);
        while(Osecenek[sorusecim] == 1)
        {
            sorusecim = Random.Range(1,sorusayisi+1);
        }
        return sorusecim;
    }
    /// <summary>
    /// Answers in lowercase, numbered to match soru; the case numbers in the two switches must
    /// agree.
    /// </summary>
    public string cevap()
    {
        switch(secenek)
      {
         
            case 1: 
            {
                return "oba";
            }
          
            case 2:
            {
                return "obelisk";
            }
            case 3:
            {
                return "obje";
            }
            case 4:
            {
                // Cases 4 and 5 share the answer ocak, so two clues accept the same word.
                return "ocak";
            }
             case 5:
            {
                return "ocak";
            }
            case 6:
            {
                return "od";
            }
            case 7:
            {
                return "ohm";
            }
            case 8:
            {
                return "oktan";
            }
            case 9:
            {
                return "okul";
            }
            case 10:
            {
                return "om";
            }
            case 11:
            {
                return "omur";
            }
            case 12:
            {
                return "ontoloji";
            }
            case 13:
            {
                return "optik";
            }
            case 14:
            {
                return "origami";
            }
            case 15:
            {
                return "ornitoloji";
            }
            case 16:
            {
                return "orta";
            }
            case 17:
            {
                return "ortodoks";
            }
            case 18:
            {
                return "oryantal";
            }
            case 19:
            {
                return "oryantalizm";
            }
            case 20:
            {
                return "osteoporoz";
            }
            case 21:
            {
                return "ostrojen";
            }
            case 22:
            {
                return "otoban";
            }
            case 23:
            {
                return "otomatik";
            }
            case 24:
            {
                return "otopsi";
            }
            case 25:
            {
                return "oturum";
            }
            case 26:
            {
                return "ova";
            }
            case 27:
            {
                return "oyalamak";
            }

              
            // secenek outside 1 to 27 maps to an empty string.
            default:
                return string.Empty;
      }
      
        
    }
    /// <summary>
    /// String == is ordinal and case-sensitive, so with secenek 7 only ohm passes, not Ohm. An
    /// out-of-range secenek makes cevap return an empty string, which only an empty guess matches.
    /// </summary>
    public bool CevapKontrol(string Gelencevap)
    {    
        if(Gelencevap == cevap()) 
        {
            durum = 1;
            return true;
        }
    
    
        // Every mismatch, null included, leaves durum at -1 for Update to show yanlıs.
        durum=-1;

        return false;
    }



}
