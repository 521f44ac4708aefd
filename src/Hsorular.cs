/*
 * Runs one letter's quiz questions. Each number from 1 to 28 pairs a prompt in soru with an
 * expected answer in cevap, and Hsecenek flags which numbers have been asked; PlayerPrefsX saves
 * those flags so they survive restarts. Start picks an unasked number with sonrakisoru, soru marks
 * and saves it and returns the prompt, and CevapKontrol compares the player's text with cevap and
 * sets durum. Update turns durum into the right or wrong sprite on resim each frame. SilmeKontrol
 * clears every flag once all questions have been asked, so the cycle starts over.
 */
using UnityEngine;
using UnityEngine.UI;
public class Hsorular : MonoBehaviour  {

	/// <summary>
	/// Current question number, 1 to 28; any other value makes both soru and cevap return an empty
	/// string.
	/// </summary>
	public int secenek;
    /// <summary>
    /// Result of the last check: 1 after a correct answer, -1 after a wrong one, 0 before any
    /// check. Update and durumkontrol read it.
    /// </summary>
    public int durum;
    public sorugonder_sc sorugonder;
    public Image resim;
    /// <summary>
    /// Slot 0 is never touched by the loops or the switch, so slots 1 to 28 hold one flag per
    /// question, where 1 means already asked.
    /// </summary>
    public int[] Hsecenek=new int[29];
    string name = "Hsecenek";
    /// <summary>
    /// Must stay equal to Hsecenek.Length - 1, because sonrakisoru indexes the array with numbers
    /// up to this value.
    /// </summary>
    int sorusayisi =28;


	// Use this for initialization
	 private void Awake()
	{
        SilmeKontrol();

        // An empty stored array means nothing was saved yet, so the default array stays. Otherwise
        // the saved flags replace it, and they need at least 29 entries for sonrakisoru's
        // indexing.
        if(PlayerPrefsX.GetIntArray(name).Length!=0)
        {
        Hsecenek=PlayerPrefsX.GetIntArray(name);

        }
        
	}   
	void Start () {
	 	// Clears a loaded array whose flags are all set before picking; otherwise sonrakisoru
	 	// would find no free number.
	 	SilmeKontrol();
        secenek=sonrakisoru();
	}
	
	// Update is called once per frame
	void Update () {
     SilmeKontrol();
     // A durum of 0 leaves the sprite unchanged, for example the pressed sprite that soru sets.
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
	 /// True only while no answer has been checked, that is while durum is still 0.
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

        // Each numbered case marks its question and saves the whole array at once, so a question
        // counts as used as soon as its prompt is fetched, even if it is never answered.
        switch (secenek)
        {

            //H
            case 1:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Bir organizmanın doğal olarak yaşadığı ve üreyebildiği yer";
            case 2:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Sahte olmayan şey";
            case 3:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Güneydoğuda hem ırak hem iranla sınır olan tek ilimiz ";
            case 4:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Babanın kızkardeşine verilen ad";
            case 5:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Kadınların ayak bileklerine taktıkların bilezik ";
            case 6:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Hükümdar ya da devlet büyüğü gibi bir kişiye dayanan soy ";
            case 7:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "At üretilen çiftlik ";
            case 8:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Japonlara özgü intahar türü ";
            case 9:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Özlem";
            case 10:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "İkizler terazi ve kova burçlarının oluşturduğu element grubu";
            case 11:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Posta gönderisi";
            case 12:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Sürekli hayal kuran";
            case 13:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Dünyadaki en büyük göl hangisidir? ";
            case 14:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Acıklı dokunaklı";
            case 15:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Kana rengini veren protein ";
            case 16:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Basur";
            case 17:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Karaciğer iltihabı hastalıklarına verilen isim ";
            case 18:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Tarihin babası";
            case 19:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Suya yapının üst katlarına çıkacak basıncı veren depo ";
            case 20:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Gandi hangi ülkenin bağımsızlık hareketini başlatan lider";
            case 21:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Hintli ";
            case 22:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Doktorların ettikleri yemin ";
            case 23:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "5 duyumuzdan biri";
            case 24:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Derviş selamı";
            case 25:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Yunan mitologia'sı kiminle başlar? ";
            case 26:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Laleri ve peyniriyle ünlü bir iskandinavya ülkesi ";
            case 27:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "Çin adalarında bulunan büyük kuş";
            case 28:
            Hsecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Hsecenek);
            return "İlk orduyu kuran devlet hangisidir?";
            
            // Out-of-range numbers are neither flagged nor saved.
            default:

            return string.Empty;

            //H harfi bitiş
        }
    }
    /// <summary>
    /// Counts the set flags in slots 1 to Length-1. When all are set, for example 28 of 28 in the
    /// 29-slot array, every flag goes back to 0. The cleared state stays in memory until the next
    /// soru call saves the array.
    /// </summary>
    void SilmeKontrol()
    {
        int say=0;
        for (int i = 1; i < Hsecenek.Length; i++)
        {
            if(Hsecenek[i]==1)
            {
                say++;
            }
        }
        if(say==Hsecenek.Length-1)
        {
            for (int i = 1; i < Hsecenek.Length; i++)
            {
                Hsecenek[i]=0;
            }
        }

    }
    public int sonrakisoru()
    {   
        
        // Random.Range with int arguments excludes the upper bound, so this draws from 1 to 28.
        var sayi=Random.Range(1,sorusayisi+1);
        // Redraws until it lands on an unflagged number. The loop ends only if at least one of
        // slots 1 to 28 is 0, which Start secures by calling SilmeKontrol first.
        while(Hsecenek[sayi]==1)
           {
               sayi=Random.Range(1,sorusayisi+1);
           }
        return sayi ; 
    }
    /// <summary>
    /// Gives the lowercase answer for secenek, numbered the same way as the prompts in soru.
    /// </summary>
    public string cevap()
    {
        switch (secenek)
        {
          
            //H
            case 1:
            return "habitat";
            case 2:
            return "hakiki";
            case 3:
            return "hakkari";
            case 4:
            return "hala";
            case 5:
            return "halhal";
            case 6:
            return "hanedan";
            case 7:
            return "hara";
            case 8:
            return "harakiri";
            case 9:
            return "hasret";
            case 10:
            return "hava";
            case 11:
            return "havale";
            case 12:
            return "hayalperest";
            case 13:
            return "hazar";
            case 14:
            return "hazin";
            case 15:
            return "hemoglobin";
            case 16:
            return "hemoroid";
            case 17:
            return "hepatit";
            case 18:
            return "heredot";
            case 19:
            return "hidrofor";
            case 20:
            return "hindistan";
            case 21:
            return "hindu";
            case 22:
            return "hipokrat";
            case 23:
            return "hissetme";
            case 24:
            return "hu";
            case 25:
            return "homeros";
            case 26:
            return "hollanda";
            case 27:
            return "huma";
            case 28:
            return "hunlar";
            

            default:

            return string.Empty;
            //H harfi bitiş
        }
    }
    /// <summary>
    /// The == comparison is an exact ordinal match, so "Habitat" or "habitat " with a trailing
    /// space counts as wrong for question 1. When secenek is outside 1 to 28, cevap returns an
    /// empty string and only an empty input matches.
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
