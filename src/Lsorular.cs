/*
 * Holds 28 quiz questions for one letter as parallel switches: soru gives the prompt for a number
 * and cevap its expected answer. Lsecenek flags asked numbers and is saved and loaded through
 * PlayerPrefsX. Start draws an unflagged number, soru flags and saves it, and CevapKontrol grades
 * the player's text into durum, which Update maps to a sprite. Once all 28 are flagged,
 * SilmeKontrol clears them so questions can repeat. Questions 20 and 21 accept the same answer.
 */
using UnityEngine;
using UnityEngine.UI;
public class Lsorular : MonoBehaviour {

	/// <summary>
	/// Question in play, 1 to 28; other values yield empty prompt and answer strings.
	/// </summary>
	public int secenek;
    public int durum;
    public sorugonder_sc sorugonder;
    public Image resim;
    /// <summary>
    /// 29 entries: index 0 is left alone and indexes 1 to 28 flag asked questions.
    /// </summary>
    public int[] Lsecenek=new int[29];
    string name = "Lsecenek";
    /// <summary>
    /// Has to match Lsecenek.Length - 1, or sonrakisoru could index past the array or skip
    /// questions.
    /// </summary>
    int sorusayisi =28;

	// Use this for initialization
	 void Awake()
	{
        SilmeKontrol();

        // The saved array replaces the default only when it is non-empty, and it must then have 29
        // or more entries.
        if(PlayerPrefsX.GetIntArray(name).Length!=0)
        {
        Lsecenek=PlayerPrefsX.GetIntArray(name);

        }
        
	}   
	void Start () {
	 	// Resets a saved array with every flag set before drawing, so the draw can end.
	 	SilmeKontrol();
        secenek=sonrakisoru();
	}
	
	// Update is called once per frame
	void Update () {
     SilmeKontrol();
     // durum 0 keeps the current sprite.
     if(durum==1)
        {
            resim.sprite=sorugonder.dogru;
        }
        else if(durum==-1)
        {
            resim.sprite=sorugonder.yanlıs;
        }
	}

	 /// <summary>
	 /// True exactly while durum is 0, before any answer is graded.
	 /// </summary>
	 public bool durumkontrol()
    {
        if(durum==0)
        {

        return true;

        }
        return false;
        
    }
    public string soru()
    {
       	SilmeKontrol();
        resim.sprite=sorugonder.basılı;

        // Each case flags its number and saves the array before returning the prompt.
        switch (secenek)
        {

            //L
            case 1:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Bir nota";
            case 2:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Söz lakırdı ";
            case 3:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Din ile devlet işlerinin birbiriniden ayrılması ";
            case 4:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Ama fakat ";
            case 5:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Değerli bir taş ";
            case 6:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Soğanlı süs bitkisi";
            case 7:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Gül bahçesi";
            case 8:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Tırtıl kurtçuk";
            case 9:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Bir geminin alabildiği yük miktarı ";
            case 10:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Dar ve kalınca tahta ";
            case 11:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "El yüz bulaşık yıkamaya yarar yer ";
            case 12:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Güney kafkasyalı bir halk ve bu halktan olan kimse ";
            case 13:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Bir çeşit italyan makarnası ";
            case 14:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Çok güclü sapmayan bir ışık kaynağı ";
            case 15:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Denize bakan deniz kenarı ";
            case 16:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Eski Romalılarda Piyade ve suvarinin oluşturduğu askeri birlik ";
            case 17:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Parayı bulan uygarlık ";
            case 18:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Açık leylak rengi";
            case 19:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Nicelik bakımından en son nokta ";
            case 20:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Limon şerbeti ";
            case 21:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Su şeker limon suyundan yapılan şerbet ";
            case 22:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Köleliğe son veren ABD başkanın soyadı ";
            case 23:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Alt alta yazılmış şeylerin bütünü ";
            case 24:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Otel girişi";
            case 25:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Dünyada ilk yeraltı metrosu hangi şehirde kurulmuştur? ";
            case 26:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Ayakkabı boyama";
            case 27:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Borsada bin hisseye verilen isim ";
            case 28:
            Lsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Lsecenek);
            return "Limited(kısaltması)";
            // Unknown numbers return an empty prompt with nothing flagged.
            default:

            return string.Empty;

            //L harfi bitiş
        }
    }
    /// <summary>
    /// If all 28 flags in slots 1 to 28 are set, each is reset to 0; the reset reaches storage only
    /// when soru saves again.
    /// </summary>
    void SilmeKontrol()
    {
        int say=0;
        for (int i = 1; i < Lsecenek.Length; i++)
        {
            if(Lsecenek[i]==1)
            {
                say++;
            }
        }
        if(say==Lsecenek.Length-1)
        {
            for (int i = 1; i < Lsecenek.Length; i++)
            {
                Lsecenek[i]=0;
            }
        }

    }
    public int sonrakisoru()
    {   
        
        // Int Random.Range excludes the maximum, so picks fall in 1 to 28.
        var sayi=Random.Range(1,sorusayisi+1);
        // Loops until an unflagged number turns up, which needs at least one 0 among slots 1 to
        // 28.
        while(Lsecenek[sayi]==1)
           {
               sayi=Random.Range(1,sorusayisi+1);
           }
        return sayi ; 
    }
    public string cevap()
    {
        switch (secenek)
        {
          
            //L
            case 1:
            return "la";
            case 2:
            return "laf";
            case 3:
            return "laiklik";
            case 4:
            return "lakin";
            case 5:
            return "lal";
            case 6:
            return "lale";
            case 7:
            return "lalezar";
            case 8:
            return "larva";
            case 9:
            return "lasta";
            case 10:
            return "lata";
            case 11:
            return "lavabo";
            case 12:
            return "laz";
            case 13:
            return "lazanya";
            case 14:
            return "lazer";
            case 15:
            return "lebiderya";
            case 16:
            return "lejyon";
            case 17:
            return "lidya";
            case 18:
            return "lila";
            case 19:
            return "limit";
            case 20:
            return "limonata";
            // Question 21 shares question 20's answer, so "limonata" is correct for both.
            case 21:
            return "limonata";
            case 22:
            return "lincoln";
            case 23:
            return "liste";
            case 24:
            return "lobi";
            case 25:
            return "londra";
            case 26:
            return "lostra";
            case 27:
            return "lot";
            case 28:
            return "ltd";
            
            

            default:

            return string.Empty;
            //L harfi bitiş
        }
    }
    /// <summary>
    /// An ordinal, case-sensitive match sets durum to 1, and any other input sets it to -1. An
    /// empty input matches when secenek is outside 1 to 28.
    /// </summary>
    public bool CevapKontrol(string Gelencevap)
    {
        if (Gelencevap==cevap())
        {
            durum=1;
            return true;
        }
        durum=-1;
        return false;
        
    }
}
