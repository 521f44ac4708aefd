/*
 * Handles the u-word questions of a quiz: twelve prompts and answers, asked in random order
 * without repeats. Start chooses secenek from the numbers not yet flagged in Usecenek. soru
 * returns the prompt and flags it, saving the array through PlayerPrefsX under the key in name,
 * and CevapKontrol compares input with cevap's answer for the same number. Once all twelve are
 * flagged, SilmeKontrol clears them for a new round.
 */
using UnityEngine;

using UnityEngine.UI;
public class Usorular : MonoBehaviour {
	
	/// <summary>
	/// Chosen question, 1 to 12. Other values give empty prompt and answer.
	/// </summary>
	public int secenek;
	/// <summary>
	/// 0 unanswered, 1 right, -1 wrong.
	/// </summary>
	public int durum;
	public sorugonder_sc sorugonder;

	public Image resim;

	/// <summary>
	/// Thirteen slots: index 0 unused, indexes 1 to 12 flag asked questions.
	/// </summary>
	public int[] Usecenek = new int[13];
	string name = "Usecenek";
	int sorusayisi = 12;
	

	
	/// <summary>
	/// Saved flags replace the initial array after the reset check, unless the stored array is
	/// empty.
	/// </summary>
	void Awake()
	{
		SilmeKontrol ();
		if (PlayerPrefsX.GetIntArray (name).Length != 0) {
			Usecenek = PlayerPrefsX.GetIntArray(name);
		}
	}
	/// <summary>
	/// Reset first, so at least one of the twelve slots is zero when sonrakisoru starts its search.
	/// </summary>
	void Start () {
		SilmeKontrol ();
		secenek = sonrakisoru ();
	}
	
	/// <summary>
	/// Keeps the image in line with durum every frame once an answer has been checked.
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
	/// Flags and saves at display time, then returns the prompt.
	/// </summary>
	public string soru()
	{
		SilmeKontrol ();
		resim.sprite = sorugonder.basılı;
		switch (secenek) {
		case 1:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "Bilinmeyen uçan cisimler";
		case 2:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "Kendini beğenmiş";
		case 3:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "Haberci ";
		case 4:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "Bilginler ";
		case 5:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "Millet ";
		case 6:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "Akıl ";
		case 7:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "İkaz etme";
		case 8:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "İnsan vucudunda kalça ile diz arasındaki bacak bölgesine verilen ad ";
		case 9:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "Ahenk ";
		case 10:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "Kaşındırıcı ve bulaşıcı bir deri hastalığı ";
		case 11:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "Belli bir işte belli bir konuda bilgili olan ";
		case 12:
			Usecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Usecenek);
			return "Kısa karşıtı ";
		default:
			return string.Empty;
		}
	}
	/// <summary>
	/// Zeroes slots 1 to 12 only when a equals 12, every question flagged.
	/// </summary>
	void SilmeKontrol()
	{
		int a = 0;
		for (int i = 1; i < Usecenek.Length; i++) {
			if(Usecenek[i]==1)
			{
				a = a + 1;
			}
		}
		if(a==Usecenek.Length-1)
		{
			for(int i = 1;i<Usecenek.Length;i++)
			{
				Usecenek[i] = 0;
			}
		}
	}
	
	/// <summary>
	/// Int Random.Range excludes its maximum, so the draw covers 1 to 12. It repeats while the
	/// drawn slot is flagged.
	/// </summary>
	public int sonrakisoru()
	{
		int sorusecim = Random.Range (1, sorusayisi+1);
		while (Usecenek [sorusecim] == 1) {
			sorusecim = Random.Range (1, sorusayisi+1);
		}
		return sorusecim;
	}
	
	public string cevap()
	{
		switch (secenek) {
		case 1:
			return "ufo";
		case 2:
			return "ukala";
		case 3:
			return "ulak";
		case 4:
			return "ulema";
		case 5:
			return "ulus";
		case 6:
			return "us";
		case 7:
			return "uyarma";
		case 8:
			return "uyluk";
		case 9:
			return "uyum";
		case 10:
			return "uyuz";
		case 11:
			return "uzman";
		case 12:
			return "uzun";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Exact, case-sensitive comparison. Sets durum before returning.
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
