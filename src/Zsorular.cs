/*
 * Runs a word quiz of fifteen clues, picking at random a clue that has not been asked yet and
 * tracking asked clues in an int array saved through PlayerPrefsX. Start draws the clue index into
 * secenek, soru returns that clue's text and marks it as asked, and CevapKontrol compares the
 * player's input with cevap and records the outcome in durum. Update turns that outcome into a
 * correct or wrong sprite on resim every frame. When every clue has been marked, SilmeKontrol
 * clears the marks so a new round begins.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zsorular : MonoBehaviour {

    /// <summary>
    /// secenek is the current clue index, and 0 means none has been drawn, so soru and cevap return
    /// empty strings; durum is 0 while unanswered, 1 after a correct answer and -1 after a wrong
    /// one.
    /// </summary>
    public int secenek=0, durum = 0;

    public sorugonder_sc sorugonder;
    public Image resim;

    //zsecenek.length = sorusayisi + 1
    public int[] Zsecenek = new int[16];

    //Diziyi PlayerPrefs ile kaydetmek için name kullandığım değer
    private string name = "Zsecenek";

    //Soru sayısı
    private int sorusayisi = 15;
    /// <summary>
    /// The SilmeKontrol call here sees only the all-zero array from the field initializer, because
    /// the saved array is loaded afterwards; Start repeats the check on the loaded data.
    /// </summary>
    void Awake()
    {
        // Yeniden yüklemde kontrol
        SilmeKontrol();
        //PlayerPrefs'te kayıtlı bilgiler varsa onları diziye yükler
        if (PlayerPrefsX.GetIntArray(name).Length != 0)
        {
            // The saved array replaces the field entirely, so the array length after loading is
            // whatever was saved.
            Zsecenek = PlayerPrefsX.GetIntArray(name);
        }
    }
    
    void Start () {
        // Clearing a fully marked array before drawing keeps sonrakisoru's retry loop from running
        // with no unmarked index left.
        SilmeKontrol();
        
        secenek = sonrakisoru();
       
    }
	
	/// <summary>
	/// Runs every frame; while durum is 0 the sprite stays as soru set it.
	/// </summary>
	void Update () {
        SilmeKontrol();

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
    /// Returns true only while the current clue is still unanswered.
    /// </summary>
    public bool durumkontrol()
    {
        if(durum == 0)
        {
            return true;
        }
        else
        {
            return false;
        }    
    }
    /// <summary>
    /// The clue is marked and the whole array saved as soon as its text is requested, before any
    /// answer, so a clue that was shown but not answered still counts as asked in later sessions.
    /// </summary>
    public string soru()
    {
        SilmeKontrol();
        resim.sprite = sorugonder.basılı;
        switch (secenek)
        {
            case 1:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Savaşta kazanılan başarı";
            case 2:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Fiyat artışı ";
            case 3:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Dördüncü boyut ";
            case 4:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Bir balık çeşidi ";
            case 5:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Cehennem meleği";
            case 6:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Akıl";
            case 7:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Parası malı çok olan varlıklı ";
            case 8:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Çok küçük parçacık";
            case 9:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Bir çakmak markası";
            case 10:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Tarım çiftçilik";
            case 11:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Doruk tepe";
            case 12:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Kömür madenleri ile ünlü ilimiz ";
            case 13:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Hayvanları inceleyen bilim dalı ";
            case 14:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "İkrah ";
            case 15:
                Zsecenek[secenek] = 1;
                PlayerPrefsX.SetIntArray(name, Zsecenek);
                return "Argoda kaçak ve yasak şeylerin saklandığı gizli yer ";

            // Reached when secenek is 0 or outside 1..15; nothing is marked or saved in that case.
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Index 0 is never counted. With a length of 16, indices 1..15 are checked, and only when all
    /// 15 hold 1 (a == 15) are they reset to 0; 14 marks leave the array as it is.
    /// </summary>
    private void SilmeKontrol()
    {
        int a = 0;
        for(int i = 1; i < Zsecenek.Length; i++)
        {
            if (Zsecenek[i] == 1)
            {
                a++;
            }
        }

        if(a == Zsecenek.Length - 1)
        {
            for (int i = 1; i < Zsecenek.Length; i++)
            {
                Zsecenek[i] = 0;
            }
        }
        
    }

    /// <summary>
    /// Random.Range with int arguments excludes its upper bound, so passing sorusayisi + 1 gives
    /// 1..15 inclusive. Marking is left to soru, so calling this twice without soru can return the
    /// same index.
    /// </summary>
    public int sonrakisoru()
    {
        //1.sorudan sorusayisinakadarki arasından bir rastgele sayı seçer
        int sayi = Random.Range(1, sorusayisi + 1);

        //Eğer sayı önceden sorulmuşsa tekrar rastgele sayı seçer
        while (Zsecenek[sayi] == 1)
        {
            // Keeps redrawing until an unmarked index comes up, which ends only while at least one
            // index in 1..sorusayisi is still 0.
            sayi = Random.Range(1, sorusayisi + 1);
        }

        return sayi;
    }

    /// <summary>
    /// Gives the lowercase answer for the same index that soru uses for its clue.
    /// </summary>
    public string cevap()
    {
        switch (secenek)
        {
            case 1:
                return "zafer";
            case 2:
                return "zam";
            case 3:
                return "zaman";
            case 4:
                return "zargana";
            case 5:
                return "zebani";
            case 6:
                return "zeka";
            case 7:
                return "zengin";
            case 8:
                return "zerre";
            case 9:
                return "zippo";
            case 10:
                return "ziraat";
            case 11:
                return "zirve";
            case 12:
                return "zonguldak";
            case 13:
                return "zooloji";
            case 14:
                return "zorlama";
            case 15:
                return "zula";
            default:
                return string.Empty;
        }
    }

    public bool CevapKontrol(string Gelencevap)
    {
        // The string comparison is exact and case-sensitive, so the input has to match the
        // lowercase answer character for character.
        if (Gelencevap == cevap())
        {
            // Update reads this value on the next frame to show the feedback sprite.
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
