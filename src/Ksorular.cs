/*
 * Runs a 29-question quiz for one letter. Each number pairs a prompt from soru with an answer from
 * cevap, and Ksecenek records which numbers have been asked, saved under a PlayerPrefsX key. Awake
 * builds the flag array and loads saved flags. Start draws an unasked number. soru flags and saves
 * that number, and CevapKontrol sets durum, which Update shows as a right or wrong sprite.
 * SilmeKontrol resets all flags once every question has been used.
 */
using UnityEngine;
using UnityEngine.UI;
public class Ksorular : MonoBehaviour {

	/// <summary>
	/// Slot 0 is unused; slots 1 to 29 each hold 1 once their question has been shown.
	/// </summary>
	public int[] Ksecenek;
    public int secenek;
    /// <summary>
    /// 1 for a correct check, -1 for a wrong one, 0 while unchecked.
    /// </summary>
    public int durum;
    public sorugonder_sc sorugonder;
    public Image resim;
    string name = "Ksecenek";
    /// <summary>
    /// Sets both the array size in Awake and the range in sonrakisoru, so adding a question means
    /// raising this and adding matching cases to soru and cevap.
    /// </summary>
    int sorusayisi =29;

	// Use this for initialization
	void Awake () {
          // Gives 30 slots, so every question number from 1 to 29 has room before anything reads
          // the array.
          Ksecenek=new int[sorusayisi+1];
        SilmeKontrol();


        // Saved flags, when present, replace the fresh array. They need at least 30 entries, since
        // sonrakisoru indexes up to 29.
        if(PlayerPrefsX.GetIntArray(name).Length!=0)
        {
        Ksecenek=PlayerPrefsX.GetIntArray(name);

        }
	}
	
	void Start () {
	 	// A loaded array with every flag set is reset here first; otherwise the draw in
	 	// sonrakisoru would never finish.
	 	SilmeKontrol();
        secenek=sonrakisoru();
	}
	void Update()
	{
		SilmeKontrol();
		 // Only the two checked states change the image; 0 keeps whatever sprite is showing.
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
	 /// Reports whether the current question still awaits a check, meaning durum is 0.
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
        // Shows the pressed sprite while a prompt is fetched; a later CevapKontrol and Update
        // replace it.
        resim.sprite=sorugonder.basılı;

        // Flagging and saving happen inside each case, so a number counts as used the moment its
        // prompt is returned.
        switch (secenek)
        {


            //K
            case 1:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Afganistan'ın başkenti ";
            case 2:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Alışverişlerde peşin alınan %18,%8 oranlarındaki vergi ";
            case 3:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Bir tür etli büyük zeytin";
            case 4:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Gemilerde hizmetçi olarak çalışan erkek görevli ";
            case 5:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Gizlenme amaçlı örtünme ";
            case 6:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "İnsanların damalarını dolduran önemli sıvı ";
            case 7:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "İkna olmuş kimse";
            case 8:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Türk sanat müziğinde bir çalgı ";
            case 9:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "karışıklık karmaşa ";
            case 10:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Olaylara kötü yönünden bakan ";
            case 11:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Tıbbın kalp hastalıkarıyla ilgili dalının adı nedir? ";
            case 12:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Japon kökenli bir dövüş sanatı ";
            case 13:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Bir türk başlık ";
            case 14:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Enli çember";
            case 15:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Toplu öldürme";
            case 16:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Dahil etmek ";
            case 17:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Olmamış kavun";
            case 18:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Bir sıcaklık birimi";
            case 19:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Ağzı sıkı sır saklayan";
            case 20:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Defa sefer";
            case 21:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Nefret duygusu";
            case 22:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Küçük ve orta boy işletmeleri simgeleyen harfler ";
            case 23:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "5 duyumuzdan birisidir";
            case 24:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Gözün en önündeki saydam tabaka ";
            case 25:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Metallerde hava ve su etkisiyle oluşan kimyasal değişiklik ";
            case 26:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Bir tür savaş gemisi";
            case 27:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Buhran bunalım";
            case 28:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Ortaya para konularak oyanan talih oyunu ";
            case 29:
            Ksecenek[secenek]=1;
            PlayerPrefsX.SetIntArray(name,Ksecenek);
            return "Herhangi bir olayın eldeki verilere göre açıklanış tarzı ";
           
            // No flag is set for numbers outside 1 to 29.
            default:

            return string.Empty;

            //K harfi bitiş
        }
    }
    /// <summary>
    /// With 30 slots, all flags are set when the count reaches 29. Then slots 1 to 29 return to 0,
    /// and they are saved only when soru next runs.
    /// </summary>
    void SilmeKontrol()
    {
        int say=0;
        for (int i = 1; i < Ksecenek.Length; i++)
        {
            if(Ksecenek[i]==1)
            {
                say++;
            }
        }
        if(say==Ksecenek.Length-1)
        {
            for (int i = 1; i < Ksecenek.Length; i++)
            {
                Ksecenek[i]=0;
            }
        }
       
    }
    public int sonrakisoru()
    {   
        
        // The int overload of Random.Range excludes its upper bound, giving 1 to 29.
        var sayi=Random.Range(1,sorusayisi+1);
        // Keeps drawing while the number is flagged, so at least one slot from 1 to 29 must be 0
        // or this never returns.
        while(Ksecenek[sayi]==1)
           {
               sayi=Random.Range(1,sorusayisi+1);
           }
        return sayi ; 
    }
    /// <summary>
    /// Lowercase answers, indexed like the prompts in soru.
    /// </summary>
    public string cevap()
    {
        switch (secenek)
        {
          
            //K
            case 1:
            return "kabil";
            case 2:
            return "kdv";
            case 3:
            return "kalamata";
            case 4:
            return "kamarot";
            case 5:
            return "kamuflaj";
            case 6:
            return "kan";
            case 7:
            return "kani";
            case 8:
            return "kanun";
            case 9:
            return "kaos";
            case 10:
            return "karamsar";
            case 11:
            return "kardiyoloji";
            case 12:
            return "karate";
            case 13:
            return "kasket";
            case 14:
            return "kasnak";
            case 15:
            return "katliam";
            case 16:
            return "katmak";
            case 17:
            return "kelek";
            case 18:
            return "kelvin";
            case 19:
            return "ketum";
            case 20:
            return "kez";
            case 21:
            return "kin";
            case 22:
            return "kobi";
            case 23:
            return "koklama";
            case 24:
            return "kornea";
            case 25:
            return "korozyon";
            case 26:
            return "korvet";
            case 27:
            return "kriz";
            case 28:
            return "kumar";
            case 29:
            return "kuram";
           

            default:

            return string.Empty;

             //K harfı bitiş
        }
    }
    /// <summary>
    /// Needs an exact, case-sensitive match: "Kabil" fails where "kabil" passes. The result goes
    /// into durum so Update can show it.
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
