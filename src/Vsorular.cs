/*
 * Runs the v-word set of a quiz: seventeen questions, shown once each per round in random order.
 * Vsecenek flags shown questions by number and is stored through PlayerPrefsX under the key in
 * name, so a round continues across sessions. Start draws secenek. soru shows the prompt, flags
 * and saves it, and CevapKontrol checks input against cevap's word for the same number, recording
 * the result in durum for Update's sprite swap. SilmeKontrol starts a new round when all seventeen
 * are flagged.
 */
using UnityEngine;

using UnityEngine.UI;
public class Vsorular : MonoBehaviour {
	
	/// <summary>
	/// Question number for soru and cevap, valid 1 to 17.
	/// </summary>
	public int secenek;
	/// <summary>
	/// Set only by CevapKontrol: 1 correct, -1 wrong. Stays 0 until then.
	/// </summary>
	public int durum;
	public sorugonder_sc sorugonder;

	public Image resim;

	/// <summary>
	/// 18 slots for 17 questions, since index 0 is skipped.
	/// </summary>
	public int[] Vsecenek = new int[18];
	string name = "Vsecenek";
	int sorusayisi = 17;
	

	
	/// <summary>
	/// Loads saved flags after the reset check. An empty stored array keeps the fresh zeroed one.
	/// </summary>
	void Awake()
	{
		SilmeKontrol ();
		if (PlayerPrefsX.GetIntArray (name).Length != 0) {
			Vsecenek = PlayerPrefsX.GetIntArray(name);
		}
	}
	/// <summary>
	/// Clearing a finished round first ensures the draw loop has a free slot to land on.
	/// </summary>
	void Start () {
		SilmeKontrol ();
		secenek = sonrakisoru ();
	}
	
	/// <summary>
	/// Right or wrong sprite each frame by durum; durum 0 keeps the pressed sprite.
	/// </summary>
	void Update () {
		SilmeKontrol ();
		if(durum==1)
		{
			resim.sprite = sorugonder.dogru;
			
		}else if(durum==-1)
		{
			resim.sprite = sorugonder.yanlıs;
		}
	}
	/// <summary>
	/// True while no answer has been checked for the current question.
	/// </summary>
	public bool durumkontrol()
	{
		if (durum == 0) {
			return true;
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// The question is recorded as used and saved as soon as its prompt is requested.
	/// </summary>
	public string soru()
	{
		SilmeKontrol ();
		resim.sprite = sorugonder.basılı;
		switch (secenek) {
		case 1:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Olay ";
		case 2:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Barbarlık";
		case 3:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Bir deniz taşıtı";
		case 4:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Papalığın merkezinin bulunduğu şehir devlet ";
		case 5:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Bir bağlaç";
		case 6:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Eski dilde bakan ";
		case 7:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Gondolları ile ünlü italyan kenti ";
		case 8:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Mirasda hak sahibi olmak ";
		case 9:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Diyagonal köşegen ";
		case 10:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Randıman ";
		case 11:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Belge ";
		case 12:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Satrançta bir taş ";
		case 13:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Burgulu çivi ";
		case 14:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Bir yolun kıvrıldığı yer dönemeç ";
		case 15:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Harabe ";
		case 16:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Kemana benzer kemandan büyük bir çalgı ";
		case 17:
			Vsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Vsecenek);
			return "Olanlar olan bitenler ";
		// Out-of-range numbers neither flag nor save.
		default:
			return string.Empty;
		}
	}
	/// <summary>
	/// Needs a == 17, every slot from 1 to 17 flagged, before zeroing. A partial round is left as
	/// is.
	/// </summary>
	void SilmeKontrol()
	{
		int a = 0;
		for (int i = 1; i < Vsecenek.Length; i++) {
			if(Vsecenek[i]==1)
			{
				a = a + 1;
			}
		}
		if(a==Vsecenek.Length-1)
		{
			for(int i = 1;i<Vsecenek.Length;i++)
			{
				Vsecenek[i] = 0;
			}
		}
	}
	
	/// <summary>
	/// Range is 1 to 17 inclusive because the int Random.Range excludes its upper bound. Flagged
	/// numbers are redrawn.
	/// </summary>
	public int sonrakisoru()
	{
		int sorusecim = Random.Range (1, sorusayisi+1);
		while (Vsecenek [sorusecim] == 1) {
			sorusecim = Random.Range (1, sorusayisi+1);
		}
		return sorusecim;
	}
	
	/// <summary>
	/// Answers follow the same numbering as the prompts in soru.
	/// </summary>
	public string cevap()
	{
		switch (secenek) {
		case 1:
			return "vaka";
		case 2:
			return "vandalizm";
		case 3:
			return "vapur";
		case 4:
			return "vatikan";
		case 5:
			return "ve";
		case 6:
			return "vekil";
		case 7:
			return "venedik";
		case 8:
			return "veraset";
		case 9:
			return "verev";
		case 10:
			return "verim";
		case 11:
			return "vesika";
		case 12:
			return "vezir";
		case 13:
			return "vida";
		case 14:
			return "viraj";
		case 15:
			return "viran";
		case 16:
			return "viyola";
		case 17:
			return "vukuat";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Plain string equality, so "Vapur" does not match "vapur".
	/// </summary>
	public bool CevapKontrol(string Gelencevap)
	{
		if (Gelencevap == cevap()) {
			durum = 1;
			return true;
		} else {
			durum = -1;
			return false;
		}
	}
}
