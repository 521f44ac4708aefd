/*
 * Drives a clue-and-answer word quiz over 34 entries, drawing them at random without repeats until
 * all have been shown. Awake restores the shown-flags array from PlayerPrefsX, and Start picks a
 * free index into secenek. soru returns that clue, flags it and saves. cevap gives its expected
 * answer, and CevapKontrol records the outcome in durum, which Update turns into a sprite on
 * resim. SilmeKontrol, called from Awake, Start, Update and soru, clears all flags once each one
 * is set, which keeps the random draw able to finish.
 */
using UnityEngine;
using UnityEngine.UI;

public class Msorular : MonoBehaviour
{
    /// <summary>
    /// One flag per clue: index i holds 1 once clue i has been shown and 0 before that. Slot 0 is
    /// never drawn or counted, so the length is sorusayisi plus one, here 35 for 34 clues.
    /// </summary>
    public int[] Msecenek = new int[35];
    /// <summary>
    /// secenek is the current clue index, 1 to 34, and selects the case in both soru and cevap.
    /// durum is 0 until a guess is checked, then 1 for a correct guess and -1 for a wrong one.
    /// </summary>
    public int secenek, durum;

    /// <summary>
    /// Holds the basılı, dogru and yanlıs sprites that soru and Update place on resim.
    /// </summary>
    public sorugonder_sc sorugonder;
    public Image resim;
    /// <summary>
    /// PlayerPrefsX key under which the Msecenek flags are saved and read back.
    /// </summary>
    string name="Msecenek";
    /// <summary>
    /// Highest clue index that sonrakisoru can draw. Adding a clue means raising this, growing
    /// Msecenek by one, and adding a case with the same number to both soru and cevap.
    /// </summary>
    int sorusayisi=34;

  void Awake()
    {
        SilmeKontrol();
        // An empty result is taken as nothing saved yet, so the newly allocated array stays and
        // every clue starts out unshown.
        if(PlayerPrefsX.GetIntArray(name).Length != 0)
        {
            // The stored array replaces the allocated one, so Msecenek.Length is now the stored
            // length. sonrakisoru indexes up to sorusayisi, so that length needs to be at least
            // sorusayisi plus one.
            Msecenek = PlayerPrefsX.GetIntArray(name);
        }
    }

   void Start ()
    {
        // Clearing before the draw matters: if every flag was saved as set, no index would pass
        // the check in sonrakisoru and its loop would not end.
        SilmeKontrol();
        secenek = sonrakisoru();
    }
  
  void Update ()
    {
        // Running every frame means that once soru flags the last unshown clue, all flags are
        // cleared on the following frame.
        SilmeKontrol();
        // At durum 0 the sprite is left as soru set it, so basılı stays up until a guess is
        // checked.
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
    /// True only while durum is 0. Within this class that holds until CevapKontrol first runs,
    /// since nothing here sets durum back to 0.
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
    /// Every case flags its own index and writes the whole array before returning the clue text, so
    /// a shown clue stays shown across restarts even if it is never answered.
    /// </summary>
    public string soru()
    {
        SilmeKontrol();
        // Fetching a clue resets resim to basılı, replacing any dogru or yanlıs sprite left from
        // an earlier check.
        resim.sprite = sorugonder.basılı;
 // Example: with secenek 2, Msecenek[2] becomes 1, the array is saved under the Msecenek key, and
 // the clue whose answer in cevap is macun is returned.
 switch(secenek)
      {
          case 1:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Serüvenci ";
             }

            case 2:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Hamur kıvamına getirilmiş madde ";
            }
            case 3:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Hesabına sayılmak üzere ";
            }

            case 4:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Gazete yazısı ";
            }

            case 5:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Delikli silindir";
            }
           case 6:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Oltaya yerleştirilen düzenek ";
            }

            case 7:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return " Manda yavrusu ";
            }

            case 8:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Akdeniz bölgesi bitki örtüsü ";
            }

            case 9:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Parasal";
            }
                        case 10:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Bir tekel sigarası ";
            }

            case 11:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Anlam";
            }

            case 12:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Sebze meyve satan";
            }

            case 13:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Mesir macunuyla ünlü olan ilimiz ";
            }
           case 14:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Şeker karıştırılarak pişirilen meyve ezmesi ";
            }

            case 15:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Kulağa hoş gelen ses dizini ";
            }

            case 16:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Devlet hizmetlerinde aylık ile çalışan kimse ";
            }

            case 17:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Dalgakıran ";
            }
                        case 18:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Hayvan otlatılan hiç ekilmemiş arazi ";
            }

            case 19:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Derece";
            }

            case 20:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "İkametgah";
            }
           case 21:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Sorumlu ";
            }

            case 22:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Fizikötesi ";
            }

            case 23:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Hayvan kesim yeri ";
            }
          
      case 24:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Dicle ile Fırat ırmakları arasindaki bölgenin adı ";
            }
            case 25:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Atmoseferdeki olayları inceleyen bilim dalına ne ad verilir? ";
            }

            case 26:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Litrenin binde biri ";
            }

            case 27:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Yüz el kol hareketleriyle düşünceyi anlatma sanatı ";
            }

            

            case 29:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Çok uyuşuk olan kimse ";
            }

            case 30:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Yorgunluğu gidermek için duraklama";
            }

            case 31:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Cesetlerin muhafaza edildiği soğuk hava odası ";
            }
            
            case 32:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Uzağı göremeyen göz kusuru ";
            }
           case 33:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Bir patlıcan yemeği ";
            }

             // Case labels match by value, so 28 sitting after 33 changes nothing.
             case 28:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Efsane masal";
            }
               

                    case 34:
            {
                Msecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Msecenek);
                return "Şaka yapmaktan hoşlanan ";
            }


      }
        // Reached only when secenek is outside 1 to 34, such as 0 before Start has run. Nothing is
        // flagged or saved in that case.
        return string.Empty;
      


    }

    /// <summary>
    /// Counts the set flags over indices 1 to Length-1 and clears them all only when every one is
    /// set, starting a fresh cycle. With 35 slots the reset happens at a count of 34; at 33 nothing
    /// changes.
    /// </summary>
    void SilmeKontrol()
    {
        int a=0;
        for(int i=1;i<Msecenek.Length;i++)
        {
            if(Msecenek[i]==1)
            {
                a++;
            }
        }

        // The reset touches only the in-memory array; the saved copy is rewritten the next time
        // soru stores the flags.
        if(a==Msecenek.Length-1)
        {
            for(int i=1;i<Msecenek.Length;i++)
            {
                Msecenek[i]=0;
            }
        }
    }

    /// <summary>
    /// Draws until it lands on an unflagged index. Random.Range with int arguments excludes the
    /// upper bound, so Range(1, 35) yields 1 to 34 and slot 0 is never picked. With only one clue
    /// left, the loop needs about 34 draws on average.
    /// </summary>
    public int sonrakisoru()
    {
        int sorusecim = Random.Range(1,sorusayisi+1);
        while(Msecenek[sorusecim] == 1)
        {
            sorusecim = Random.Range(1,sorusayisi+1);
        }
        return sorusecim;
    }
    /// <summary>
    /// Gives the expected answer for secenek. Every answer is lowercase with no spaces, and each
    /// case number must match the clue with the same number in soru.
    /// </summary>
    public string cevap()
    {
        switch(secenek)
      {
         
            case 1: 
            {
                return "maceraperest";
            }
          
            case 2:
            {
                return "macun";
            }
            case 3:
            {
                return "mahsuben";
            }
            case 4:
            {
                return "makale";
            }
             // Cases 5 and 6 both expect makara, so two different clues accept the same word.
             case 5:
            {
                return "makara";
            }
            case 6:
            {
                return "makara";
            }
            case 7:
            {
                return "malak";
            }
            case 8:
            {
                return "maki";
            }
            case 9:
            {
                return "mali";
            }
            case 10:
            {
                return "maltepe";
            }
            case 11:
            {
                return "mana";
            }
            case 12:
            {
                return "manav";
            }
            case 13:
            {
                return "manisa";
            }
            case 14:
            {
                return "marmelat";
            }
            case 15:
            {
                return "melodi";
            }
            case 16:
            {
                return "memur";
            }
            case 17:
            {
                return "mendirek";
            }
            case 18:
            {
                return "mera";
            }
            case 19:
            {
                return "mertebe";
            }
            case 20:
            {
                return "mesken";
            }
            case 21:
            {
                return "mesul";
            }
            case 22:
            {
                return "metafizik";
            }
            case 23:
            {
                return "mezbaha";
            }
            case 24:
            {
                return "mezopotamya";
            }
            case 25:
            {
                return "meteoroloji";
            }
            case 26:
            {
                return "mililitre";
            }
            case 27:
            {
                return "mimik";
            }
             case 28:
            {
                return "mit";
            }
                 case 29:
            {
                return "miskin";
            }
            case 30:
            {
                return "mola";
            }
            case 31:
            {
                return "morg";
            }
            case 32:
            {
                return "miyop";
            }

              case 33:
            {
                return "musakka";
            }

              case 34:
            {
                return "muzip";
            }

            // secenek outside 1 to 34 gives an empty string.
            default:
                return string.Empty;
      }
      
        
    }
    /// <summary>
    /// Uses C# string equality, which is ordinal and case-sensitive: with secenek 2, macun passes
    /// while Macun, or macun with a trailing space, fails. When secenek is out of range, cevap
    /// returns an empty string, so only an empty guess matches.
    /// </summary>
    public bool CevapKontrol(string Gelencevap)
    {    
        if(Gelencevap == cevap()) 
        {
            durum = 1;
            return true;
        }
    
    
        // Any mismatch, a null guess included, sets durum to -1 so Update shows yanlıs.
        durum=-1;

        return false;
    }



    
    }
